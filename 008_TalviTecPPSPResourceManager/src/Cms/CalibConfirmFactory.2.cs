/*
 * Opens the calibration confirmation dialog for one selected calibration file, printer and device
 * id. The constructor stores these and sets the title and the OK and Cancel buttons. ShowDialog
 * builds a CalibConfirmModel from them and this factory, and creates the view model and a dialog
 * view without a close button only after the model's Load succeeds. On failure it logs, shows the
 * calibConfirm_error message and calls CancelOpening.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 校验确认FACTORY
    /// </summary>
    public class CalibConfirmFactory : DialogFactory<CalibConfirmModel, CalibConfirmVM, CalibConfirmView>
    {
        private CalibFileItemModel selectedItem;
        private string printer = string.Empty;
        /// <summary>
        /// The first device id is read whenever an instance is built, but the constructor then
        /// always replaces it with _iotId.
        /// </summary>
        private uint iotId = DeviceInfo.Items[0].Id;
        
        public CalibConfirmFactory(CalibFileItemModel _selectedItem, string _printer, uint _iotId)
        {
            this.Title = ApplicationStrings.calib_confirm_title;
            this.Buttons = DialogButton.OK | DialogButton.Cancel;
            
            selectedItem = _selectedItem;
            printer = _printer;
            iotId = _iotId;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is created.
            if (StartOpening())
            {
                return;
            }

            var model = new CalibConfirmModel(selectedItem, printer, iotId, this);
            model.Load(result =>
            {
                if (result)
                {
                    //Show view
                    CalibConfirmVM vm = new CalibConfirmVM(model);
                    this.CreateDialogView(vm, callerback, false);
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibConfirmModel load failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibConfirm_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
