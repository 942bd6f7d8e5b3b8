/*
 * Opens the CMYK gamut viewer dialog for one chosen profile. The constructor fixes the title, the
 * height and a close-only button set. ShowDialog loads the profile's data through a model before
 * it builds the view model and the view.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    // CMYK gamut viewer dialog factory
    public class CmykGamutViewerFactory : DialogFactory<CmykGamutViewerModel, CmykGamutViewerVM, CmykGamutViewerView>
    {
        private ProFileItemModel _selectedItem;

        public CmykGamutViewerFactory(ItemModel selectedItem)
        {
            // The item passed in must be a ProFileItemModel, or the cast throws.
            this._selectedItem = (ProFileItemModel)selectedItem;
            Title = ApplicationStrings.cmykGamutViewer_title;
            Height = 275;
            Buttons = DialogButtons.Close;
        }

        // create dlgmodel-> dlgvm-> load -> createview -> return view
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening reports true, no second model or view is created.
            if (StartOpening())
            {
                return;
            }

            var model = new CmykGamutViewerModel(this);
            model.SelectedItem = _selectedItem;
            model.Load(result =>
            {
                if (result)
                {
                    var viewmodel = new CmykGamutViewerVM(model);
                    // Set before the view is created, so the handler is in place once the view
                    // exists.
                    CloseHandler = viewmodel.CmykGamutViewerClose;
                    CreateDialogView(viewmodel, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Pairs with StartOpening when the load fails and no view is created.
                    CancelOpening();
                }
            });
        }
    }
}
