/*
 * Builds the print-chart dialog for one device, identified by the iotId given to the constructor.
 * The dialog is 400 wide and gets a 320 height only for a continuous-sheet device; it has Close
 * and OK buttons. ShowDialog with a callback loads a DeviceLinkPrintChartModel for that device and
 * creates the view only if the load succeeds. A failed load is logged and the opening is
 * cancelled.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Linq;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkPrintChartFactory : DialogFactory<DeviceLinkPrintChartModel, DeviceLinkPrintChartVM, DeviceLinkPrintChartView>
    {   
        /// <summary>
        /// Defaults to the first listed device's id, but every constructor replaces it with the
        /// iotId passed in.
        /// </summary>
        private UInt32 _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceLinkPrintChartFactory(UInt32 iotId)
        {
            _iotId = iotId;
            this.Title = Foundation.Resources.Messages.ApplicationStrings.printChart_title;
            this.Width = 400;

            // The height is set only for continuous-sheet devices, and that check looks at
            // the device matching the iotId passed in.
            if (DeviceInfo.Items.Any(d => d.Id == iotId && d.IsContinuousSheet))
            {
                this.Height = 320;
            }

            // The two button values are combined by adding their integer values.
            this.Buttons = (int)DialogViewButtons.Close + (int)DialogViewButtons.OK;
        }

        /// <summary>
        /// ダイアログ生成
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The model receives this factory and the device id chosen in the constructor.
            var model = new DeviceLinkPrintChartModel(this, _iotId);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new DeviceLinkPrintChartVM(model);
                    CreateDialogView(vm, callerback);
                    // DialogView is set by CreateDialogView, so removing the close button must
                    // come after that call.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    // Cancelling clears the opening started by StartOpening, so no view is left
                    // half-built.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
