/*
 * Base window for asynchronous message dialogs. A caller registers a reply callback with
 * AddNotifyEventHandler. When NotifyMessageReply runs, the callback receives the chosen result
 * together with the SameOption flag read from the AsyncMessageVM data context. The handler
 * registered last is then unsubscribed.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework.Views
{
    using TalviTec.PPSP.Framework.ViewModels;

    public class AsyncMessageViewBase : ChildWindow
    {
        protected NotifyEventHandler eventHandler;

        public delegate void NotifyEventHandler(object sender, AsyncMessageNotifyEventArgs e);

        public AsyncMessageViewBase()
            : base()
        {
        }

        public object GetDataContext()
        {
            return DataContext;
        }

        private NotifyEventHandler et;
        /// <summary>
        /// Both accessors swap the delegate in a compare-and-exchange loop that retries until no
        /// other thread changed et in between, so concurrent subscriptions and removals are not
        /// lost.
        /// </summary>
        public event NotifyEventHandler NotifyEvent
        {
            add
            {
                NotifyEventHandler handler = et;
                NotifyEventHandler h2;
                do
                {
                    h2 = handler;
                    NotifyEventHandler h3 = (NotifyEventHandler)System.Delegate.Combine(h2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref et, h3, h2);
                } while (handler != h2);
            }

            remove
            {
                NotifyEventHandler handler = et;
                NotifyEventHandler h2;
                do
                {
                    h2 = handler;
                    NotifyEventHandler h3 = (NotifyEventHandler)System.Delegate.Remove(h2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref et, h3, h2);
                } while (handler != h2);
            }
        }

        public void NotifyMessageReply(AsyncMessageResult result)
        {
            var args = new AsyncMessageNotifyEventArgs(result);
            // DataContext must be an AsyncMessageVM; any other type throws InvalidCastException
            // here, before any handler runs.
            args.sameway = ((AsyncMessageVM)DataContext).SameOption;
            if (et != null)
            {
                et(this, args);
                // Only the handler from the latest AddNotifyEventHandler call is removed, so that
                // handler is not invoked again by a later reply.
                this.NotifyEvent -= eventHandler;
            }
        }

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
