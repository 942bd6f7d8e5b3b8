using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
	/// <summary>
	///		アプリケーションファクトリのクラス
	/// </summary>
    public class DenviceLinkConfirmNewPropsFactory : DialogFactory<DenviceLinkConfirmNewPropsModel, DenviceLinkConfirmNewPropsVM, DenviceLinkConfirmNewPropsView>
    {
        #region Fields & Constants

        /// <summary>
        /// Width
        /// </summary>
        private const int WIDTH = 550;

        /// <summary>
        /// Height
        /// </summary>
        private const int HEIGHT = 800;

        /// <summary>
        /// 遷移元の情報モデル
        /// </summary>
        private DialogModel _dialogModel;

        /// <summary>
        /// 呼出し元がフィードバック処理中かどうか
        /// </summary>
        private bool _isFromFeedBack;
        /// <summary>
        /// 呼出し元がフィードバック処理終了かどうか
        /// </summary>
        private bool _isFeedBackEnd;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dialogModel">遷移元の情報ダイアログのモデル。</param>
        /// <param name="isFromFeedBack">ダイアログ遷移元の種別。</param>
        /// <param name="isFeedBackEnd">作成フィードバック終了ダイアログからの遷移か</param>
        public DenviceLinkConfirmNewPropsFactory(DialogModel dialogModel, bool isFromFeedBack, bool isFeedBackEnd = false)
        {
            this._dialogModel = dialogModel;
            this._isFromFeedBack = isFromFeedBack;
            this._isFeedBackEnd = isFeedBackEnd;

            this.Width = DenviceLinkConfirmNewPropsFactory.WIDTH;
            // Non-touch pointing devices get a shorter dialog (750) than the default HEIGHT of
            // 800.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                this.Height = 750;
            }
            else
            {
                this.Height = DenviceLinkConfirmNewPropsFactory.HEIGHT;
            }
            // Only Run and Cancel are offered. Button 1 gets the custom Run label.
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            this.CustomizedButtonLabels(1, "deviceLink_ConfirmNewProps_Run_btn");
            this.Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
        }

        #endregion


        /// <summary>
        /// ダイアログの表示（オーバーライド）
        /// </summary>
        /// <param name="callerback">終了時のコールバック処理</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // StartOpening returning true means the dialog is already opening, so a second call
            // does nothing.
            if (StartOpening()) return;

            // The factory passes itself so the model can write its results back through the
            // factory.
            var model = new DenviceLinkConfirmNewPropsModel(this._dialogModel, this, this._isFromFeedBack, this._isFeedBackEnd);

            model.Load((result) =>
            {
                if (result)
                {
                    var viewModel = new DenviceLinkConfirmNewPropsVM(model);
                    CreateDialogView(viewModel, callerback);
                    // The close button is hidden, so the dialog can only be left through Run or
                    // Cancel.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // CancelOpening resets the opening state so the dialog can be opened again
                    // later.
                    CancelOpening();
                }
            });
        }
    }
}
