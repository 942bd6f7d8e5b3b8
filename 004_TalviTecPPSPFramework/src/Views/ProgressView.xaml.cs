/*
 * Drives a progress dialog whose title, two message lines, progress bar and OK/Cancel buttons are
 * set by callers through the public methods. The constructor starts the bar indeterminate,
 * captures the default title and first message, then calls ClearSetting, which restores those
 * defaults, empties the second message and hides both buttons. The OK and Cancel handlers set
 * DialogResult and then call ClearSetting, so the next showing starts from the defaults.
 */
using System;
using System.Resources;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Framework.Views
{
    public partial class ProgressView
    {
        private string defaultPreMsg;
        private string defaultTitle;

        public ProgressView()
        {
            InitializeComponent();

            progress.IsIndeterminate = true;

            // Captured once here so ClearMessage can restore them after callers replace the text.
            defaultTitle = ApplicationStrings.progress_title_msg;
            defaultPreMsg = ApplicationStrings.progress_default_msg;

            ShowOperationLog = false;

            // Init the display components.
            ClearSetting();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            // Clear the display
            ClearSetting();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            // Clear the display
            ClearSetting();
        }

        #region public

        /// <summary>
        /// A null argument leaves the current text unchanged; pass "" to blank the line.
        /// SetMessagePost and SetTitle follow the same rule.
        /// </summary>
        public void SetMessagePre(string pre)
        {
            if (pre != null)
            {
                this.preMessage.Text = pre;
            }
        }

        public void SetMessagePost(string post)
        {
            if (post != null)
            {
               this.postMessage.Text = post;
            }
        }

        public void SetMessage(string pre,string post)
        {
            SetMessagePre(pre);
            SetMessagePost(post);
        }

        public void SetTitle(string title)
        {
            if (title != null)
            {
                Title = title;
            }
        }

        public void ClearMessage()
        {
            // The second message is reset to "" rather than null, because null would be ignored
            // and keep the old text.
            SetMessage(defaultPreMsg, "");
            SetTitle(defaultTitle);
        }

        /// <summary>
        /// False collapses the buttons rather than hiding them, so they take no layout space.
        /// </summary>
        public void ButtonsVisibility(bool b)
        {
            Visibility v = b ? Visibility.Visible : Visibility.Collapsed;
            this.okButton.Visibility = v;
            this.cancelButton.Visibility = v;
        }

        public void OKButtonsVisibility(bool b)
        {
            Visibility v = b ? Visibility.Visible : Visibility.Collapsed;
            this.okButton.Visibility = v;
        }

        public void CancelButtonsVisibility(bool b)
        {
            Visibility v = b ? Visibility.Visible : Visibility.Collapsed;
            this.cancelButton.Visibility = v;
        }

        public void ClearSetting()
        {
            ClearMessage();
            ButtonsVisibility(false); // Make buttons invisible.
        }

        /// <summary>
        /// Switching to determinate fixes the range at 0 to 100 and resets the value to 0, so
        /// SetProgressValue then takes a percentage: 50 shows the bar half filled.
        /// </summary>
        public void IsIndeterminate(bool b)
        {
            this.progress.IsIndeterminate = b;

            if(false == b)
            {
                this.progress.Minimum = 0.0f;
                this.progress.Maximum = 100.0f;
                this.SetProgressValue(0.0f);
            }
        }

        /// <summary>
        /// Any exception from setting the value is caught and only its stack trace is logged at
        /// debug level, so callers never see it.
        /// </summary>
        public void SetProgressValue(double value)
        {
            try
            {
                this.progress.Value = value;
            }
            catch(Exception exp)
            {
                Logger.Debug(exp.StackTrace);
            }
        }
        #endregion public
    }
}
