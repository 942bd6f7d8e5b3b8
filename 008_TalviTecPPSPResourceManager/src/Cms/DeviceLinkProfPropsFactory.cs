/*
 * Builds and shows the device-link profile properties dialog. The constructor sets the size, title
 * and buttons, and keeps the isFromProfile flag, which ShowDialog passes to the model it creates.
 * ShowDialog stops when StartOpening returns true. Otherwise it asks the model to Load. Only when
 * Load reports success does it wrap the model in a view model and give it, with the caller's
 * callback, to CreateDialogView. On failure it shows the serviceCall_error message and calls
 * CancelOpening.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// ファイル情報ダイアログの呼び出し用Factory 
    /// </summary>
    public class DeviceLinkProfPropsFactory : DialogFactory<DeviceLinkProfPropsModel, DeviceLinkProfPropsVM, DeviceLinkProfPropsView>
    {
        /// <summary>
        /// Starts as false, but the constructor always sets it from its argument before ShowDialog
        /// can read it.
        /// </summary>
        private bool _isFromProfile = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfPropsFactory(bool isFromProfile)
        {
            _isFromProfile = isFromProfile;
            // Touch devices get an 820 by 770 dialog; any other pointing device gets 980 by 768.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 820;
                this.Height = 770;
            }
            else
            {
                this.Width = 980;
                this.Height = 768;
            }
            this.Title = ApplicationStrings.deviceLinkProp_New_title_lbl;

            // ボタン
            this.Buttons = (int)(Framework.Views.DialogViewButtons.Close | Framework.Views.DialogViewButtons.OK);
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog(System.Action<string, object> callerback)
        {
            // StartOpening must run first; when it returns true the method returns at once and no
            // model is created.
            if (this.StartOpening())
            {
                return;
            }

            DeviceLinkProfPropsModel model = new DeviceLinkProfPropsModel(this,_isFromProfile);
            // The view model and view are built only inside this callback, after Load has reported
            // its result.
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    DeviceLinkProfPropsVM vm = new DeviceLinkProfPropsVM(model);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    // エラー発生
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // On the failure path no view model or view exists, and CancelOpening is
                    // called after the error message.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示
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
