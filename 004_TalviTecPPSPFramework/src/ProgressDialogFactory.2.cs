/*
 * Builds and drives a progress dialog. It owns one model and one view model, and
 * ProgressDialogView binds to that view model. The constructor starts the bar as indeterminate,
 * with a default message, title and a width of 400. Setters change the view model while the dialog
 * is open. ShowDialog creates the view through the DialogFactory base and watches its Closed
 * event. Close removes the cancel handler and closes the window only if it is not already closed.
 */
using System;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Configuration;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// プログレスダイアログ生成用クラス
    /// </summary>
    public class ProgressDialogFactory :
        DialogFactory<ProgressDialogModel, ProgressDialogViewModel, ProgressDialogView>
    {
        /// <summary>
        /// プログレスダイアログDIALOGクラス
        /// </summary>
        private ProgressDialogModel _model;

        /// <summary>
        /// プログレスダイアログVMクラス
        /// </summary>
        private ProgressDialogViewModel _vm;

        /// <summary>
        /// プログレスダイアログクローズ状態
        /// </summary>
        private Boolean _isClosed;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressDialogFactory()
        {
            // Buttons starts empty, and the *ButtonsVisibility methods add flags to it one at a
            // time.
            Buttons = 0;
            _model = new ProgressDialogModel();
            // The view model wraps the model created on the line above, so both live as long as
            // this factory does.
            _vm = new ProgressDialogViewModel(_model);
            // 初期表示時はindeterminate表示
            _vm.IsIndeterminate = true;
            // ダイアログ表示メッセージテキスト
            _vm.preMessage = ApplicationStrings.progress_default_msg;
            // ダイアログのタイトル
            Title = ApplicationStrings.progress_title_msg;
            // ダイアログの横幅
            Width = 400;
        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        /// <summary>
        /// プログレスバーの　前　と　後　のメッセージテキストを表示する
        /// </summary>
        public void SetMessage(string pre, string post)
        {
            _vm.preMessage = pre;
            _vm.postMessage = post;
        }

        /// <summary>
        /// プログレスバーの　後　メッセージテキストを表示する
        /// </summary>
        /// <param name="msg"></param>
        public void SetMessagePost(string msg)
        {
            _vm.postMessage = msg;
        }

        /// <summary>
        /// プログレスバーの　前　メッセージテキストを表示する
        /// </summary>
        /// <param name="msg"></param>
        public void SetMessagePre(string msg)
        {
            _vm.preMessage = msg;
        }

        /// <summary>
        /// プログレスバーをindeterminateにする
        /// </summary>
        /// <param name="b"></param>
        public void IsIndeterminate(Boolean b)
        {
            _vm.IsIndeterminate = b;
        }

        /// <summary>
        /// パーセント値からでプログレスバーの値にする
        /// </summary>
        /// <param name="value"></param>
        public void SetProgressValue(Int64 value)
        {
            // The view's ProgressBar runs from 0 to 100, so 50 fills half of it. The value shows
            // only after IsIndeterminate(false), because an indeterminate WPF bar ignores Value.
            _vm.CurrentValue = value;
        }

        /// <summary>
        /// キャンセルボタンを表示
        /// </summary>
        /// <param name="b"></param>
        public void CancelButtonsVisibility(Boolean b)
        {
            if (b)
            {
                // Passing false leaves Buttons unchanged, so these methods can add a button but
                // never remove one.
                Buttons += (int)MessageBoxButton.Cancel;
            }
        }

        /// <summary>
        /// 終了ボタンを表示
        /// </summary>
        /// <param name="b"></param>
        public void CloseButtonsVisibility(Boolean b)
        {
            if (b)
            {
                Buttons += (int)MessageBoxButton.Stop;
            }
        }

        /// <summary>
        /// OKボタンを表示
        /// </summary>
        /// <param name="b"></param>
        public void OKButtonsVisibility(Boolean b)
        {
            if (b)
            {
                Buttons += (int)MessageBoxButton.Ok;
            }
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
            //直接プログレスバービューを生成し、CreateDialogViewを使って表示させる
            CreateDialogView(_vm, null, false, null);
            ((TalviTec.PPSP.Portability.Controls.ChildWindow)_dialogView).Closed += (sender, e) =>
            {
                // Any close, whether from the user or from Close, sets this flag. Close reads it
                // so it does not call Close on a window that has already closed.
                _isClosed = true;
            };
            // The handler is read once, at show time. CanceledHandler must be assigned before
            // ShowDialog, or the Closed event will never call it.
            if (CanceledHandler != null)
            {
                ((TalviTec.PPSP.Portability.Controls.ChildWindow)_dialogView).Closed +=
                    CanceledHandler;
            }
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public void Show()
        {
            ShowDialog();
        }

        /// <summary>
        /// ダイアログをクローズする
        /// </summary>
        public void Close()
        {
            // The handler is detached first so that closing from code does not run it as if the
            // user had cancelled.
            if (CanceledHandler != null)
            {
                ((TalviTec.PPSP.Portability.Controls.ChildWindow)_dialogView).Closed -=
                    CanceledHandler;
            }
            if (!_isClosed)
            {
                ((System.Windows.Window)_dialogView).Close();
            }
        }

        /// <summary>
        /// キャンセルボタンが表示かつクリック時のハンドラー
        /// キャンセルボタンを表示なしかつ*ハンドラーを登録と
        /// プログレスバー消えなくなる
        /// </summary>
        public EventHandler CanceledHandler;

    }
}
