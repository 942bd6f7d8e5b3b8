/*
 * Touch dialog whose buttons close it and report the choice through the base class's
 * NotifyMessageReply. OK and Yes set DialogResult to true, while Cancel, No, Ignore, Retry and
 * Stop set it to false. DialogResult is always set before the reply callback runs.
 */
using System.Windows;

namespace TalviTec.PPSP.Framework.Views
{
    public partial class AsyncMessageTouchView : AsyncMessageViewBase
    {
        public AsyncMessageTouchView()
        {
            InitializeComponent();
        }

        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            NotifyMessageReply(AsyncMessageResult.OK);
        }

        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Cancel);
        }

        protected void YesButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            NotifyMessageReply(AsyncMessageResult.Yes);
        }

        protected void NoButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.No);
        }

        protected void IgnoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Ignore);
        }

        protected void RetryButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Retry);
        }

        protected void StopButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            NotifyMessageReply(AsyncMessageResult.Stop);
        } 
    }
}
