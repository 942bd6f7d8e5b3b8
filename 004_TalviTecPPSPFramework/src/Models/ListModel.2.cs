/*
 * Base for observable item lists that fill themselves: construction queues the subclass's
 * LoadAsync on the current synchronization context, with no completion callback.
 */
namespace TalviTec.PPSP.Framework.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading;

    /// <summary>
    /// Base List model with initial loading function for a collection of item models
    /// </summary>
    /// <typeparam name="TItemModel">type of item model</typeparam>
    public abstract class ListModel<TItemModel> : ObservableCollection<TItemModel>
    {
        /// <summary>
        /// Load collection of item models
        /// </summary>
        /// <param name="completed">indicates if loading is completed</param>
        public abstract void LoadAsync(Action<bool> completed);

        /// <summary>
        /// Constructor, create and call LoadAsync
        /// </summary>      
        public ListModel()
        {
            SynchronizationContext context = SynchronizationContext.Current;
            // Posting instead of calling directly defers LoadAsync until the derived constructor
            // body has set the fields it reads, such as a device id.
            context.Post(state => this.LoadAsync(null), null);
        }
    }
}
