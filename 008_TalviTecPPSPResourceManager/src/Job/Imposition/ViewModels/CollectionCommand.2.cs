using System.Collections.Specialized;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    /// <summary>
    /// Collection command.
    /// </summary>
    /// <typeparam name="TCollection">Collection template class</typeparam>
    public class CollectionCommand<TCollection> : DelegateCommand<TCollection>
        where TCollection : INotifyCollectionChanged
    {
        /// <summary>
        /// The collection is kept here so the handler below stays subscribed for as long as the
        /// collection lives.
        /// </summary>
        private TCollection _collection;

        /// <summary>
        /// CollectionCommand constructor.
        /// </summary>
        /// <param name="collection">Collection object</param>
        /// <param name="execute">Execute method</param>
        /// <param name="canExecute">Can Execute method</param>
        public CollectionCommand(TCollection collection, System.Action<TCollection> execute, System.Func<TCollection, bool> canExecute = null)
            : base(execute, canExecute)
        {
            this._collection = collection;
            (this._collection as INotifyCollectionChanged).CollectionChanged += (s, e) =>
            {
                // Any add, remove, or reset re-queries CanExecute so bound controls enable or
                // disable as the collection's content changes.
                base.OnCanExecuteChanged();
            };
        }
    }
}
