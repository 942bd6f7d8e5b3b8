/*
 * Code-behind for a message view whose button handlers each turn a click into a reply. Every
 * handler sets DialogResult, true for OK and Yes and false for every other button, and then passes
 * the matching AsyncMessageResult to the base class's NotifyMessageReply.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Framework.Views
{
    public partial class AsyncMessageView : AsyncMessageViewBase
    {
        public AsyncMessageView()
        {
            // Builds the elements declared in the view's markup; it must run before any button
            // there can raise these handlers.
            this.InitializeComponent();
        }

        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Only OK and Yes set true here.
            DialogResult = true;
            NotifyMessageReply(AsyncMessageResult.OK);
        }


        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel, No, Ignore, Retry and Stop all set false, so only the reply value tells them
            // apart.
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
