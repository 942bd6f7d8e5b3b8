/*
 * Lets code ask a subscribed view to run an interaction: Raise sends the context and a wrapped
 * callback through the Raised event, and the handler invokes that callback, which runs on the same
 * context, when it is done.
 */
using System;

namespace TalviTec.PPSP.Foundation.Interactivity
{
    public class InteractionRequest<T> {
        public event EventHandler<InteractionRequestEventArgs> Raised;

        public void Raise(T context, Action<T> callback)
        {
            // With no subscriber, nothing is raised and the callback is never called.
            if (Raised != null) {
                Raised(this, new InteractionRequestEventArgs(context, () => { callback(context); }));
            }
        }
    }

    public class InteractionRequestEventArgs : EventArgs
    {
        public InteractionRequestEventArgs(object context, Action callback) {
            this.Context = context;
            this.Callback = callback;
        }

        public object Context { get; private set; }
        public Action Callback { get; private set; }
    }
}
