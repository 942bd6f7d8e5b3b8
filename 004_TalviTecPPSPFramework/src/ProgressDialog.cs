/*
 * Wraps one ProgressView that is created on first use and then reused. Each Start clears the
 * view's earlier settings, applies messages, title and indeterminate mode, and shows it. End
 * closes it by setting DialogResult. Apart from OKButtonVisibleButDisable, the other methods do
 * not create the view, so Start must have been called before them.
 */
using System;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework
{
    public class ProgressDialog
    {
        private ProgressView view;

        private void Init()
        {
            if (view == null)
            {
                view = new ProgressView();
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        public void Start()
        {
            Start(null, null, null, true);
        }

        /// <summary>
        /// Shows the dialog with no messages or title and a determinate bar, for use with
        /// CurrentProgress.
        /// </summary>
        public void StartDetarminate()
        {
            Start(null, null, null, false);
        }

        public void Start(string pre, string post, string title, bool isIndeterminate)
        {
            Init();

            view.ClearSetting();
            view.SetMessage(pre, post);
            view.SetTitle(title);
            view.IsIndeterminate(isIndeterminate);

            view.Show(false, null);
        }

        /// <summary>
        /// 消去
        /// </summary>
        public void End()
        {
            // メッセージ消去
            try
            {
                // Any exception is logged at debug level and swallowed, including the
                // NullReferenceException thrown when Start was never called.
                view.DialogResult = true;
                view.ClearSetting();
            }
            catch(Exception ex)
            {
                Logger.Debug(ex.Message);
            }
        }
        public void SetPreMessage(string msg)
        {
            view.SetMessagePre(msg);
        }
        public void SetPostMessage(string msg)
        {
            view.SetMessagePost(msg);
        }

        public void OKButtonVisibleButDisable()
        {
            // Creates the view if needed, so unlike the other button and message methods this one
            // may run before Start.
            Init();
            view.okButton.Visibility = Visibility.Visible;
            view.okButton.IsEnabled = false;
        }

        public void OKButtonEnabled(bool b)
        {
            view.okButton.IsEnabled = b;
        }

        public void CurrentProgress(double value)
        {
            view.SetProgressValue(value);
        }
    }
}
