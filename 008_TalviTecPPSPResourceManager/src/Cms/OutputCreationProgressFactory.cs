/*
 * Opens the progress dialog for creating an output profile. The constructor builds the model at
 * once, so TicketId and AutoClose can be written through to it before or after ShowDialog.
 * ShowDialog returns early when StartOpening reports true. Otherwise it asks the model to load,
 * and only on success creates the view model and dialog view; on failure it shows the
 * serviceCall_error message and cancels the opening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 出力プロファイル：進行状況画面のファクトリ
    /// （閉じるボタンのない進行状況ダイアログ。結果はモデルが SetFactoryProps で返す）
    /// </summary>
    public class OutputCreationProgressFactory : DialogFactory<OutputCreationProgressModel, OutputCreationProgressVM, OutputCreationProgressView>
    {
        /// <summary>
        /// Only the width is fixed; no height is set here.
        /// </summary>
        private const int WIDTH = 310;

        private OutputCreationProgressModel _model;

        /// <summary>
        /// チケットID（作成開始後に呼び出し側が設定する）
        /// </summary>
        public uint TicketId
        {
            // Write-only: the value goes straight to the model's TickedId and cannot be read back
            // through this factory.
            set { this._model.TickedId = value; }
        }

        /// <summary>
        /// オートクローズ指定
        /// </summary>
        public bool AutoClose
        {
            get { return this._model.AutoClose; }
            set { this._model.AutoClose = value; }
        }

        public OutputCreationProgressFactory(uint iotId, string profileName)
        {
            this.Title = ApplicationStrings.deviceLink_Progress_Title;
            this.Width = WIDTH;
            // Cancel is the only button this dialog gets.
            this.Buttons = (int)DialogViewButtons.Cancel;
            this._model = new OutputCreationProgressModel(this, iotId, profileName);
        }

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
                    var vm = new OutputCreationProgressVM(this._model);
                    this.CreateDialogView(vm, callerback);
                    // Comes after CreateDialogView so the close button is turned off on the dialog
                    // view that call has just made.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    this.CancelOpening();
                }
            });
        }
    }
}
