/*
 * Code-behind for the message dialog, where each button sets DialogResult and then reports one
 * AsyncMessageResult through the base class's NotifyMessageReply. OK and Yes set DialogResult to
 * true, while Cancel, No, Ignore, Retry and Stop all set it to false. A caller that needs to tell
 * those five apart must therefore use the reported result rather than DialogResult.
 */
namespace TalviTec.PPSP.Framework.Views
{
    using System.Windows;

    /// <summary>
    /// AsyncMessageView.xaml の相互作用ロジック
    /// </summary>
    public partial class AsyncMessageView : AsyncMessageViewBase
    {

        #region コンストラクタ

        public AsyncMessageView()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        ///  OK-Button Click Event
        /// </summary>
        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            NotifyMessageReply(AsyncMessageResult.OK);
        }

        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Cancel);
        }

        protected void YesButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            NotifyMessageReply(AsyncMessageResult.Yes);
        }

        protected void NoButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.No);
        }

        protected void IgnoreButton_Click(object sender, RoutedEventArgs e)
        {
            // Ignore, Retry and Stop count as a negative DialogResult. The actual choice is
            // carried only by the reported result.
            DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Ignore);
        }

        protected void RetryButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Retry);
        }

        protected void StopButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Stop);
        }
    }
}
