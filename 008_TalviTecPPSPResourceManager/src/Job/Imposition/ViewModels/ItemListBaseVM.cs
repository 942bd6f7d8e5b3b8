/*
 * Mirrors an observable model collection as a list of view-models. The constructor fills the list
 * through the subclass's Transform and then follows the model's CollectionChanged. Added models
 * are transformed, appended and announced through ItemAddedEventHandler, removed models drop their
 * matching view-models, and a reset rebuilds the list from the whole model collection.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels {

public abstract class ItemListBaseVM<TModel, TViewModel> : ObservableCollection<TViewModel>
	where TModel		: class, ILayer, new()
	where TViewModel	: class, ILayoutItem
{
	private readonly ObservableCollection<TModel>	_listModel;

	protected abstract IList<TViewModel> Transform(IList<TModel> list);

	/// <summary>
	/// The initial fill and later resets go through AddItems only, so they raise no ItemAdded
	/// event.
	/// </summary>
	public ItemListBaseVM(ObservableCollection<TModel> listModel) {
			_listModel = listModel;
			Initialize( _listModel );

			_listModel.CollectionChanged += OnCollectionStateChanged;
		}

	private void Initialize(ObservableCollection<TModel> collection) {
			if ( this.Any() ) {
				this.Clear();
			}

			AddItems( Transform( collection ) );
		}

	public event EventHandler<ItemAddedEventArgs> ItemAddedEventHandler;

	/// <summary>
	/// Raises nothing for a null or empty list, so subscribers only see real additions.
	/// </summary>
	private void NorifyItemAdded(IList list) {
		if ( list == null || list.Count == 0 ) {
			return;
		}

		if ( ItemAddedEventHandler != null ) {
			ItemAddedEventHandler(this, new ItemAddedEventArgs
			{
				Items = list
			});
		}
	}

	private void AddItems(IList<TViewModel> list) {
			foreach (var item in list) {
				Add( item );
			}
		}

	/// <summary>
	/// Only view-models already flagged Deleted are removed, matched by IndexZ. A model without
	/// such a view-model is skipped, and SingleOrDefault throws if two deleted view-models share
	/// one IndexZ.
	/// </summary>
	private void RemoveItems(IList<TModel> list) {
			foreach (var m in list) {
				var	deletes	= this.Where( s => s.Deleted );
				var	item	= deletes.SingleOrDefault( s => s.IndexZ == m.IndexZ );
				if ( item != null ) {
					Remove( item );
				}
			}
		}

	private void OnCollectionStateChanged(object sender, NotifyCollectionChangedEventArgs e) {
		switch (e.Action) {
			case NotifyCollectionChangedAction.Add:
				var	addedItems	= Transform( e.NewItems.Cast<TModel>().ToList() );

				AddItems( addedItems );
				NorifyItemAdded( addedItems.ToList() );
				break;
			case NotifyCollectionChangedAction.Remove:
				var	removedItems	= e.OldItems.Cast<TModel>().ToList();

				RemoveItems( removedItems );
				break;
			// Move and Replace leave this list as it is.
			case NotifyCollectionChangedAction.Move:
			case NotifyCollectionChangedAction.Replace:
				break;
			case NotifyCollectionChangedAction.Reset:
				Initialize( _listModel );
				break;
		}
	}

	#region Internal
	#endregion
}

public class ItemAddedEventArgs : EventArgs
{
	public IList Items { get; set; }
}

}
