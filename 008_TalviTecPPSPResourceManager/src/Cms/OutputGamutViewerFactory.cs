/*
 * Opens the output gamut viewer dialog for one selected profile item. The constructor casts the
 * item and sets the title, height and close button. ShowDialog creates and loads the model, and
 * builds the view model and view only when the load succeeds.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// OutputGamutViewer dialog factory.
    /// </summary>
    public class OutputGamutViewerFactory : DialogFactory<OutputGamutViewerModel, OutputGamutViewerVM, OutputGamutViewerView>
    {
        private ProFileItemModel _selectedItem;

        public OutputGamutViewerFactory(ItemModel selectedItem)
        {
            // The cast throws InvalidCastException for any other non-null item type; null passes
            // through.
            _selectedItem = (ProFileItemModel)selectedItem;
            // Pen tablets get the NoSpot title, other pointing devices the standard title.
            Title = SystemConfiguration.Current.PointingDevice == PointingDeviceType.PenTablet ? ApplicationStrings.outputGamutViewer_NoSpot_title : ApplicationStrings.outputGamutViewer_title;
            Height = 275;
            Buttons = (int)DialogViewButtons.Close;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, no model is created and callerback is never called.
            if (StartOpening())
            {
                return;
            }

            var model = new OutputGamutViewerModel(this);
            model.SelectedItem = _selectedItem;
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new OutputGamutViewerVM(model);

                    CloseHandler = vm.OutputGamutViewerClose;
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // On failure callerback is not called.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
