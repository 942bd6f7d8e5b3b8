using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework.Views
{
    public class AsyncMessageViewBase : ChildWindow
    {
        public delegate void NotifyEventHandler(object sender, AsyncMessageNotifyEventArgs e);

        protected NotifyEventHandler eventHandler;

        public AsyncMessageViewBase()
        {
            this.ShowOperationLog = false;
        }

        public object GetDataContext()
        {
            return this.DataContext;
        }

        public event NotifyEventHandler NotifyEvent;

        /// <summary>
        /// DataContext must be an AsyncMessageVM, otherwise the cast throws. Only the handler
        /// registered last is removed after notifying, so it fires once.
        /// </summary>
        public void NotifyMessageReply(AsyncMessageResult result)
        {
            AsyncMessageNotifyEventArgs e = new AsyncMessageNotifyEventArgs(result);
            e.sameway = ((AsyncMessageVM)this.DataContext).SameOption;
            if (NotifyEvent != null)
            {
                NotifyEvent(this, e);
                NotifyEvent -= eventHandler;
            }
        }

        /// <summary>
        /// A second call overwrites the stored handler, so the earlier one is never removed
        /// automatically.
        /// </summary>
        public void AddNotifyEventHandler(NotifyEventHandler handler)
        {
            eventHandler = new NotifyEventHandler(handler);
            this.NotifyEvent += eventHandler;
        }

        public void SetTitle(string title)
        {
            this.Title = title;
        }
    }
}
