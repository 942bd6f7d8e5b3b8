/*
 * Exposes a PropertyControlModel to a view. The list properties pass straight through to the
 * model, so the view model keeps no copies of them. It stores only the selected list index itself,
 * and creates its four list commands lazily, each holding this instance. MoveCurrentItem reorders
 * the current item list in place, and the view calls it when a dragged item is dropped.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels
{
	/// <summary>
	/// PropertyControl ViewModel
	/// </summary>
	public class PropertyControlViewModel : PropsDialogViewModel<PropertyControlModel>
	{
		/// <summary>
		/// Null until the matching command property is first read; after that the same command
		/// object is returned to every binding.
		/// </summary>
		private ICommand _addListCommand;
		private ICommand _deleteListCommand;
		private ICommand _upListCommand;
		private ICommand _downListCommand;

		// when current item list changes, sometimes selected index
		// was lost* (maybe WPF bug). Therefore, record index.
		private int _selectedListIndex = -1;

		public PropertyControlViewModel(PropertyControlModel model)
			: base(model)
		{}

		public ListCollectionView SelectablePropertyItems
		{
			get { return this.Model.SelectablePropertyItems; } 
			set { this.Model.SelectablePropertyItems = value; }
		}

		public ListCollectionView CurrentPropertyItems
		{
			get { return this.Model.CurrentPropertyItems; }
			set { this.Model.CurrentPropertyItems = value; }
		}

		public ObservableCollection<PropertyListItem> CurrentItemList
		{
			get { return this.Model.CurrentItemList; }
			set { this.Model.CurrentItemList = value; }
		}

		public PropertyListItem ListItem
		{
			get { return this.Model.ListItem; }
			set { this.Model.ListItem = value; }
		}

		public PropertyListItem ListItem2
		{
			get { return this.Model.ListItem2; }
			set { this.Model.ListItem2 = value; }
		}

		/// <summary>
		/// Kept here rather than in the model, so a value recorded before the item list changes
		/// survives that change; -1 means nothing is selected, and the setter does no range check.
		/// </summary>
		public int SelectedListIndex
		{
			get {
				return _selectedListIndex;
			}
			set
			{
				_selectedListIndex = value;
			}
		}

		public ICommand AddListCommand
		{
			// Built on the first get and cached, so each later get returns that same instance.
			get { return _addListCommand ?? (_addListCommand = new AddListCommand(this)); }
		}

		public ICommand DeleteListCommand
		{
			get { return _deleteListCommand ?? (_deleteListCommand = new DeleteListCommand(this)); }
		}

		public ICommand UpListCommand
		{
			get { return _upListCommand ?? (_upListCommand = new UpListCommand(this)); }
		}

		public ICommand DownListCommand
		{
			get { return _downListCommand ?? (_downListCommand = new DownListCommand(this)); }
		}

		/// <summary>
		/// ObservableCollection.Move takes out the item at from and puts it at to, for example
		/// Move(0, 2) on [A, B, C] gives [B, C, A]. It does nothing when the list is null, and
		/// indexes are not range-checked here.
		/// </summary>
		public void MoveCurrentItem(int from, int to)
		{
			if (this.CurrentItemList == null)
				return;
			this.CurrentItemList.Move(from, to);
		}
	}
}
