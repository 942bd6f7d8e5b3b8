/*
 * Opens the common print settings dialog. The constructor fixes the title, the OK/Cancel buttons
 * and which sections the model shows. ShowDialog with a callback loads a CommonPrintModel before
 * building the view model and the frame. A failed load shows an error message and releases the
 * opening guard.
 */
using System;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using System.Windows;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 共通プリントモーダルファクトリ
    /// </summary>
    public class CommonPrintDialog : DialogFactory<CommonPrintModel, CommonPrintVM, CommonPrintView>
    {
        // 機能性IOT群の表示／非表示
        private bool _isIOTShow = true;
        // 設定の保存のカスタマイズExplan
        private bool _isSaveShow = true;
        // カスタムControl
        private TalviTec.PPSP.Controls.UserControl _customControl;

        /// <summary>
        /// 構造
        /// </summary>
        public CommonPrintDialog(string title, bool isIOTShow = true, bool isSaveShow = true, TalviTec.PPSP.Controls.UserControl control = null)
        {
            // A null title falls back to the standard print title.
            if (title != null)
            {
                this.Title = title;
            }
            else
            {
                this.Title = ApplicationStrings.print_title;
            }
            this.Buttons = ((int)DialogViewButtons.OKCancel);
            this._isIOTShow = isIOTShow;
            this._isSaveShow = isSaveShow;
            this._customControl = control;
        }

        /// <summary>
        /// ダイアログを表示（Modal）
        /// </summary>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // ファクトリのコール時に呼び出す処理
            if (this.StartOpening())
            {
                // Another open through this factory type is already in progress.
                return;
            }

            // ダイコメ処理に使われるModelを生成
            CommonPrintModel model = new CommonPrintModel(this, this._isIOTShow, this._isSaveShow, this._customControl);

            // 初期化きょりテェック
            model.Load(delegate(bool result)
            {
                // Runs when Load reports its result; the guard claimed by StartOpening stays set
                // until CreateDialogView or CancelOpening clears it.
                if (result)
                {
                    CommonPrintVM viewModel = new CommonPrintVM(model);
                    // The view model's WindowClose is handed to the factory, which attaches it to
                    // the new frame's close event.
                    this.CloseHandler = new EventHandler(viewModel.WindowClose);

                    // ダイアログデータの作成
                    this.CreateDialogView(viewModel, callerback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "print_start_fail");
                    // Clears the guard and the wait cursor so that a later open can proceed.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログを表示（Modal）
        /// </summary>
        public override void ShowDialog()
        {
            // ファクトリのコール時に呼び出す処理
            if (this.StartOpening())
            {
                return;
            }

            // 直接呼び出し禁止
            this.CancelOpening();
            throw new NotSupportedException();
        }
    }
}
