/*
 * Opens the calibration print confirmation dialog for one calibration file and printer. ShowDialog
 * loads a CalibConfirmModel first and builds the view model and view only when loading succeeds.
 * On failure it logs, shows an error and cancels the opening begun by StartOpening.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using CalibConfirmModel = TalviTec.PPSP.ResourceManager.Cms.Models.CalibConfirmModel;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class CalibConfirmFactory : DialogFactory<CalibConfirmModel, CalibConfirmVM, CalibConfirmView>
    {
        private CalibFileItemModel selectedItem;
        private string printer = string.Empty;
        /// <summary>
        /// Defaults to the first device's ID; the constructor replaces it with its argument.
        /// </summary>
        private uint iotId = Framework.Printer.DeviceInfo.Items[0].Id;
        /// <sumary>
        /// CalibConfirmFactory Ctor
        /// </sumary>
        /// <param name="_selectedItem">Calib file</param>
        /// <param name="_printer">Printer name</param>
        /// <param name="_iotId">Printer IOT id</param>
        public CalibConfirmFactory(CalibFileItemModel _selectedItem,string _printer,uint _iotId)
        {
            this.Title = ApplicationStrings.calib_confirm_title;
            // The dialog offers only START and CANCEL.
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.selectedItem = _selectedItem;
            this.printer = _printer;
            this.iotId = _iotId; 
        }

        /// <sumary>
        /// Show confirm dialog
        /// </sumary>
        /// <param name="callerback">Callerback</param>
        public override void ShowDialog(Action<string, object> callerback)
        {

            // When StartOpening returns true, nothing else is done.
            if (base.StartOpening())
            {
                return;
            }

            // Besides the file, printer and IOT ID, the model receives this factory.
            var model = new CalibConfirmModel(this.selectedItem,this.printer,iotId,this);
            model.Load(result =>
            {
                if (result)
                {
                    var viewModel = new CalibConfirmVM(model);
                    CreateDialogView(viewModel, callerback);
                    // Set after the view exists; hiding the close button leaves START and CANCEL
                    // as the ways to end the dialog.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibConfirmModel load failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibConfirm_error");
                    CancelOpening();
                }
            });
        }
      
        /// <sumary>
        /// Show confirm dialog
        /// </sumary>
        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
        }
    }
}
