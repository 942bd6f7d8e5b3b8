/*
 * Shows the high-definition device link dialog for one device. Touch devices get a 650x550 window;
 * all others get the 600x500 constants. Its only button is Close, relabelled with the common close
 * text. ShowDialog with a callback loads a DeviceLinkProfHighDefinitionModel for the stored iotId.
 * On success it installs the view model's close method as the factory's CloseHandler and creates
 * the view; on failure it shows a service-call error and cancels the opening.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 標準出力の高解像度版
    /// </summary>
    public class DeviceLinkProfHighDefinitionFactory : DialogFactory<DeviceLinkProfHighDefinitionModel, DeviceLinkProfHighDefinitionVM, DeviceLinkProfHighDefinitionView>
    {
        /// <summary>画面幅</summary>
        private const int WIDTH = 600;
        /// <summary>画面高さ</summary>
        private const int HEIGHT = 500;
        /// <summary>
        /// Device id from the constructor, passed to the model each time the callback overload
        /// runs.
        /// </summary>
        private int _iotId;
       

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfHighDefinitionFactory(int iotId)
        {
            _iotId = iotId;

            // Only a touch pointing device gets the larger size; any other type falls back to
            // WIDTH and HEIGHT.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 650;
                this.Height = 550;
            }
            else
            {
                this.Width = WIDTH;
                this.Height = HEIGHT;
            }

            this.Buttons = (int)DialogViewButtons.Close;
            // Only the Close button's label is replaced, with the "common_close_btn" text.
            this.CustomizedButtonLabels((int)DialogViewButtons.Close, "common_close_btn");
            this.Title = Foundation.Resources.Messages.ApplicationStrings.deviceLink_highDefinition_title;
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            var model = new DeviceLinkProfHighDefinitionModel(this, _iotId);
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new DeviceLinkProfHighDefinitionVM(model);
                    // Closing the dialog is routed to the view model's
                    // DeviceLinkProfHighDefinitionClose through the factory's CloseHandler.
                    CloseHandler = vm.DeviceLinkProfHighDefinitionClose;
                    this.CreateDialogView(vm, callerback);
                }
                else
                {
                    // Any failed load gets the same generic service-call error, with no detail
                    // code checked.
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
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
