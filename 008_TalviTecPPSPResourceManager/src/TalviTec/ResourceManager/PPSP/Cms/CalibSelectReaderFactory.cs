using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.ResourceManager.PPSP.Cms
{
    /// <summary>
    /// CalibSelectReaderFactory
    /// </summary>
    public class CalibSelectReaderFactory : DialogFactory<CalibSelectReaderModel, CalibSelectReaderVM, CalibSelectReaderView>
    {
        /// <summary>
        /// Field initializer reads the first device entry, so DeviceInfo.Items must hold at least
        /// one item when the factory is built, even though the constructor overwrites the value.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;

        /// <summary>
        /// CalibSelectReaderFactory
        /// </summary>
        /// <param name="iotId">iotId</param>
        /// <param name="printer">printer</param>
        public CalibSelectReaderFactory(uint iotId, string printer)
        {
            Title = ApplicationStrings.calibSelectReader_title;
            _iotId = iotId;
            _printer = printer;
            // Buttons is set after Title; the value 8 is passed through to the base dialog
            // unchanged.
            Buttons = 8;
        }

        /// <summary>
        /// ShowDialog
        /// </summary>
        /// <param name="callerback">callerback</param>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // A true result from StartOpening means this dialog is not opened again, so the call
            // returns without building a model.
            if (StartOpening())
            {
                return;
            }

            // Create Model
            var model = new CalibSelectReaderModel(this, _iotId, _printer);

            // Create VM and View
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new CalibSelectReaderVM(model);
                    CreateDialogView(vm, callerback, false);
                    // The handler is attached after CreateDialogView, because DialogView is
                    // assigned by that call.
                    DialogView.Closed += (sender, e) =>
                    {
                        vm.WindowClose(sender, e);
                    };
                    // The close button is hidden, so the dialog is closed through its own buttons.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibSelectReaderModel load failed.");
                    // A failed load cancels the opening state, so a later ShowDialog call can
                    // start again.
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            // This overload only calls StartOpening and never builds a model or view.
            if (StartOpening()) { return; }
        }
    }
}
