/*
 * A command whose CanExecute is re-evaluated each time the given collection changes, so controls
 * bound to it enable or disable as items are added or removed.
 */
using System.Collections.Specialized;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class CollectionCommand<TCollection> : DelegateCommand<TCollection> where TCollection : INotifyCollectionChanged
    {
        private TCollection _collection;

        public CollectionCommand(TCollection collection, System.Action<TCollection> execute, 
            System.Func<TCollection, bool> canExecute = null) : base(execute, canExecute)
        {
            _collection = collection;
            _collection.CollectionChanged += (s, e) => OnCanExecuteChanged();
        }
    }
}
