using System;
using System.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CMYK-Gamut viewer factory
    /// </summary>
    public class CmykGamutViewerFactory : DialogFactory<CmykGamutViewerModel, CmykGamutViewerVM, Views.CmykGamutViewerView>
    {
        /// <summary>
        /// Holds the item passed to the constructor; it is handed to the model before loading, so
        /// the model always sees it.
        /// </summary>
        private ProFileItemModel _selectedItem;

        /// <summary>
        /// Initializes a new instance of the CmykGamutViewerFactory class
        /// </summary>
        /// <param name="selectedItem">select item</param>
        public CmykGamutViewerFactory(ItemModel selectedItem)
        {
            // The cast throws InvalidCastException at construction if the item is not a
            // ProFileItemModel, before any dialog work starts.
            _selectedItem = (ProFileItemModel)selectedItem;
            this.Title = ApplicationStrings.cmykGamutViewer_title;
            this.Height = 275;
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// Initialize the dialog to be created
        /// </summary>
        /// <param name="callerback">Set the function to be notified when the dialog is closed</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // start opening (if we alrealdy opening, process is done)
            if (this.StartOpening())
            {
                // StartOpening returning true means an open is already in progress, so a second
                // request does nothing.
                return;
            }

            // create the Model object that is bound to the View
            CmykGamutViewerModel model = new CmykGamutViewerModel(this);
            model.SelectedItem = _selectedItem;
            // The view and view model are created only after the model reports a successful load,
            // inside the callback.
            model.Load((CheckCalibResultLoaded) =>
            {
                // If a LoadSuccessful
                if (CheckCalibResultLoaded)
                {
                    // create the ViewModel object
                    CmykGamutViewerVM viewModel = new CmykGamutViewerVM(model);

                    // create the dialog View
                    this.CloseHandler = viewModel.CmykGamutViewerClose;
                    // CloseHandler is set before the view is created so the view model's close
                    // routine is attached when the dialog exists.
                    this.CreateDialogView(viewModel, callerback, false);
                }
                else
                {
                    // On a failed load the caller's callback is never invoked; only an error
                    // message is shown and the opening is cancelled.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    // cancel the open operation
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Initialize the dialog to be created
        /// </summary>
        public override void ShowDialog()
        {

            if (this.StartOpening())
            {
                return;
            }
            // Only the overload taking a callback is supported; this one still honours an open
            // already in progress before throwing.
            this.CancelOpening();
            throw new NotSupportedException();
        }
    }
}
