/*
 * Sets up and opens the dialog that shows device link profile reference data. The constructor
 * picks the dialog size from the pointing device type and the title from the page that opened it.
 * ShowDialog stops early if StartOpening reports true, then builds the model with that source page
 * and loads it asynchronously. Only a successful load creates the view model, adds the default
 * extra button and builds the view; a failed load shows an error and calls CancelOpening.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using Resources = TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// DeviceLinkProfReferenceFactory ポート間差異対応
    /// </summary>
    public class DeviceLinkProfReferenceFactory : DialogFactory<DeviceLinkProfReferenceModel, ViewModels.DeviceLinkProfReferenceVM, Views.DeviceLinkProfReferenceView>
    {
        /// <summary>
        /// Passed to the model in ShowDialog so the model knows which page it was opened from; the
        /// parameterless constructor leaves it at the enum's default value.
        /// </summary>
        public CmsShowFromPage FromPage { get; set; }
        #region 定数
        /// <summary>
        /// 画面開く時のwidth
        /// </summary>
        private const int WIDTH = 820;

        /// <summary>
        /// 画面開く時のheight
        /// </summary>
        private const int HEIGHT = 650;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfReferenceFactory(CmsShowFromPage showFromPage)
        {
            // Touch: 820 by 660. Otherwise: 980 by 650.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = WIDTH;
                this.Height = HEIGHT + 10;
            }
            else
            {
                this.Width = WIDTH + 160;
                this.Height = HEIGHT;
            }

            FromPage = showFromPage;
            // Only DEVICELINKPROFILE gets the plain reference title; every other source page gets
            // the title for opening from system settings.
            if (FromPage == CmsShowFromPage.DEVICELINKPROFILE)
            {
                this.Title = Resources.Messages.ApplicationStrings.deviceLinkProp_Reference_title_lbl;
            }
            else
            {
                this.Title = Resources.Messages.ApplicationStrings.deviceLinkProp_Reference_From_SystemSetting_title_lbl;
            }

            //共通ボタン+デフオルトボタン+閉じる
            this.Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Cancel;
        }

        /// <summary>
        /// 落とし穴を避けするコンストラクタ
        /// </summary>
        public DeviceLinkProfReferenceFactory()
        {
            // This constructor ignores the pointing device and always uses 820 by 650, and
            // FromPage keeps its default value.
            this.Width = WIDTH;
            this.Height = HEIGHT;

            this.Title = Resources.Messages.ApplicationStrings.deviceLinkProp_Reference_title_lbl;

            //共通ボタン+デフオルトボタン+閉じる
            this.Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Cancel;
        }

        /// <summary>
        /// 情報表示の実装
        /// </summary>
        /// <param name="callerback">ダイアログハンドラ</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true, nothing is built and the callback is never invoked.
            if (StartOpening())
            {
                return;
            }

            DeviceLinkProfReferenceModel model = new DeviceLinkProfReferenceModel(this, FromPage);
            model.Load((result) =>
            {
                if (result)
                {
                    // ビューモデル生成
                    DeviceLinkProfReferenceVM viewModel = new DeviceLinkProfReferenceVM(model);
                    // The extra button is set before CreateDialogView so the view is created with
                    // it already in place; it is labelled with the default-button text and runs
                    // the view model's SetDefaultCommand.
                    viewModel.setFirstExtraButton(Resources.Messages.ApplicationStrings.common_default_btn, viewModel.SetDefaultCommand);
                    CreateDialogView(viewModel, "DeviceLinkProfReferenceSubView", callerback, false);
                }
                else
                {
                    // No view is created on this path, so CancelOpening is called to match the
                    // earlier StartOpening.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

    }
}
