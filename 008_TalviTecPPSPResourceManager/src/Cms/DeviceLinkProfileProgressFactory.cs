/*
 * Shows a progress dialog that has only a Cancel button, for a device link operation of the given
 * DEVICELINK_PROGRESS_TYPE. The model is created once, in the constructor, so TicketId can be set
 * on it at any time after construction. When the callback ShowDialog loads successfully, the view
 * is created without a close button, and its Opened event marks the model as opened. A failed load
 * shows a service-call error and cancels the opening.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfileProgressFactory : DialogFactory<DeviceLinkProfileProgressModel, DeviceLinkProfileProgressVM, DeviceLinkProfileProgressView>
    {
        /// <summary>
        /// Created in the constructor and shared by Load, the view model, TicketId and the Opened
        /// handler.
        /// </summary>
        DeviceLinkProfileProgressModel _model;
        const int WIDTH = 310;

        /// <summary>
        /// 印刷開始処理で使用するため
        /// </summary>
        public uint TicketId
        {
            // Write-only: the value goes straight into the model's TickedId and is not kept in the
            // factory.
            set { this._model.TickedId = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfileProgressFactory(int iotId, string profileName, DEVICELINK_PROGRESS_TYPE type = DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE)
        {
            this.Title = Foundation.Resources.Messages.ApplicationStrings.deviceLink_Progress_Title;
            this.Width = WIDTH;
            this.Buttons = (int)DialogViewButtons.Cancel;
            // Building the model here rather than in ShowDialog is what lets TicketId be set
            // before the dialog is shown.
            this._model = new DeviceLinkProfileProgressModel(this, iotId, profileName, type);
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
            this._model.Load(result =>
            {
                if (result)
                {
                    var vm = new DeviceLinkProfileProgressVM(this._model);
                    this.CreateDialogView(vm, callerback);
                    // Without the close button, Cancel is the only control left on the dialog.
                    this.DialogView.HasCloseButton = false;
                    // The handler is attached only after a successful load, so IsOpened stays
                    // false if the view was never created.
                    this.DialogView.Opened += this.DialogView_Opened;
                }
                else
                {
                    Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }

        private void DialogView_Opened(object sender, EventArgs e)
        {
            // Sets the model's IsOpened flag once the view raises Opened.
            this._model.IsOpened = true;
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
