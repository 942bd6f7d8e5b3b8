/*
 * Backs the colour replacement properties dialog: Name, Comment, IsEdit and Replacements pass
 * straight through to the model, while the selection state is held here. New and Edit open a
 * definition dialog through ColorReplacePropDefinitionFactory. In that dialog's callback they
 * search Replacements for an entry with equal input values: a clash asks the user before
 * overwriting, and otherwise the entry is added or replaced and the dialog is closed. Delete asks
 * for confirmation, then removes every item in SelectedListItems. Changes to SelectedItem or
 * SelectedItemsCount call SetCommands, so Delete and Edit re-query whether they can run.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls.GridView;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	public class ColorReplacePropVM : PropsDialogViewModel<ColorReplacePropModel>
	{
		private ColorReplacementListItemModel _selectedItem;
		private IList _selectedListItems;
		private int _selectedItemsCount;
        private RelayCommand<ColorReplacePropVM> _deleteCommand;
        private RelayCommand<ColorReplacePropVM> _newCommand;
        private RelayCommand<ColorReplacePropVM> _editCommand;
        /// <summary>
        /// Starts at -1 before any row is selected; EditExecute uses this value as the position in
        /// Replacements of the entry being edited.
        /// </summary>
        private int _selectedIndex = -1;

        public bool IsEdit
		{
			get { return Model.IsEdit; }
			set { Model.IsEdit = value; }
		}

		public string Name
		{
			get { return Model.Name; }
			set { Model.Name = value; }
		}

		public string Comment
		{
			get { return Model.Comment; }
			set { Model.Comment = value; }
		}

		public ObservableCollection<ColorReplacementListItemModel> Replacements
		{
			get { return Model.Replacements; }
			set { Model.Replacements = value; }
		}

		public ColorReplacementListItemModel SelectedItem
		{
			get
			{
				return _selectedItem;
			}
			set
			{
				if (_selectedItem != value)
				{
					_selectedItem = value;
					OnPropertyChanged("SelectedItem");

					SetCommands();
                }
            }
        }

		/// <summary>
		/// The setter raises no change and refreshes no command. EditCanExecute reads its Count, so
		/// Edit's enabled state updates only when SelectedItem or SelectedItemsCount changes.
		/// </summary>
		public IList SelectedListItems
		{ 
			get 
			{ 
				return _selectedListItems;
			}
			set
			{
				if (!(value == _selectedListItems)) {
					_selectedListItems = value;
				}
			}
		}

		public int SelectedItemsCount 
		{
			get { return _selectedItemsCount; }
			// Delete and Edit are refreshed before the change is announced, so a change in the
			// number of selected rows alone can enable or disable Edit.
			set
			{
				if(!_selectedItemsCount.Equals(value))
				{
					_selectedItemsCount = value;

					SetCommands();
					OnPropertyChanged("SelectedItemsCount");
				}
			}
		}

        public int SelectedIndex
        {
            get { return _selectedIndex;}
            // The change is raised even when the value is the same.
            set { _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");}
        }

		public  ColorReplacePropVM(ColorReplacePropModel model)
            : base(model)
        {
			_deleteCommand = new RelayCommand<ColorReplacePropVM>(DeleteExecute, DeleteCanExecute);
			_newCommand = new RelayCommand<ColorReplacePropVM>(NewExecute, NewCanExecute);
			_editCommand = new RelayCommand<ColorReplacePropVM>(EditExecute, EditCanExecute);
		}


		public RelayCommand<ColorReplacePropVM> DeleteCommand
		{
			get { return _deleteCommand; }
		}

		/// <summary>
		/// _DeleteCommand management element
		/// </summary>
		/// <param name="parameter">command firing parameters</param>
		public void DeleteExecute(object parameter)
		{
			// Nothing is removed until the user answers Yes; any other answer leaves the list as
			// it is.
			AsyncMessage.ShowWarningMessage((sender, e) =>
			{
				AsyncMessageResult result = e.result;

				if (result == AsyncMessageResult.Yes)
				{
					DeleteSelectedReplacementItem();
				}
			}, AsyncMessageButton.YesNo, MessageIndex.colorReplaceProp_delete);
		}

		/// <summary>
		/// _DeleteCommand’ execution condition
		/// </summary>
		/// <param name="parameter">command firing parameters</param>
		/// <returns>command executable: True; command not executable: False</returns>
		public bool DeleteCanExecute(object parameter)
		{
			if (SelectedItem == null)
			{
				return false;
			}

			return true;
		}

		public RelayCommand<ColorReplacePropVM> NewCommand
		{
			get { return _newCommand; }
		}

		/// <summary>
		/// _NewCommand management element
		/// </summary>
		/// <param name="parameter">command firing parameters</param>
		public void NewExecute(object parameter)
		{
			// false and null open the definition dialog in add mode, with no source entry.
			var factory = new ColorReplacePropDefinitionFactory(false, null);
			factory.ShowDialog((result, dict) =>
			{
				// When the dialog hands back no dictionary, the list and the selection stay
				// unchanged.
				if (dict == null)
				{
					return;
				}
				AsyncMessageViewBase.NotifyEventHandler eventHandler = null;
				int iLoopCount = 0;
				ColorReplacementListItemModel newItem = null;
				if(((PropDict)dict).Contains("ColorReplacementListItemModel"))
				{
					newItem = ((PropDict)dict).Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
				}
				// The loop stops at the first entry whose input values match, so iLoopCount then
				// holds that entry's index, and the handler captures it. For example, a match at
				// the third entry leaves iLoopCount at 2, and Yes replaces Replacements[2].
				foreach (var item in this.Replacements)
				{
					if (item.InValuesEquals(newItem))
					{
						if (eventHandler == null)
						{
							eventHandler = (sender, e) =>
							{
								AsyncMessageResult overwriteResult = e.result;
								if (overwriteResult == AsyncMessageResult.Yes)
								{
									Replacements[iLoopCount] = newItem;
									SelectedItem = newItem;
									factory.DialogView.Close();
								}
							};
						}
						// The method returns at once. The definition dialog stays open and the
						// list is untouched unless the answer is Yes.
						AsyncMessage.ShowMessageQuestion(
							eventHandler
							//There is already a definition with the specified color values. Rewrite it
							, MessageIndex.colorReplace_overwrite);
						return;
					}
					iLoopCount++;
				}
				// With no clash the entry is appended (a null entry is skipped) and set as the
				// selection.
				this.AddReplacementItemToList(newItem);
				factory.DialogView.Close();
			});
		}

		/// <summary>
		/// _NewCommand’ execution condition
		/// </summary>
		/// <param name="parameter">command firing parameters</param>
		/// <returns>command executable: True; command not executable: False</returns>
		public bool NewCanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// Picks the first entry whose InValue equals the given dictionary, clearing the selection
		/// for each non-match before it. With no match the selection ends null, and an empty list
		/// leaves it unchanged. Dictionary does not override Equals, so only the same dictionary
		/// instance matches.
		/// </summary>
		public void SetSelectedItem(Dictionary<ColorTypeIndex, double> invalue)
		{
			foreach (ColorReplacementListItemModel item in this.Replacements)
			{
				if (item.InValue.Equals(invalue))
				{
					this.SelectedItem = item;
					break;
				}
				else
				{
					this.SelectedItem = null;
				}
			}
		}

		public RelayCommand<ColorReplacePropVM> EditCommand
		{
			get { return _editCommand; }
		}

		/// <summary>
		/// _EditCommand management element
		/// </summary>
		/// <param name="parameter">command firing parameters</param>
		public void EditExecute(object parameter)
		{
			// Opens the definition dialog in edit mode on the current selection; the result goes
			// into the slot at SelectedIndex.
			var factory = new ColorReplacePropDefinitionFactory(true, this.SelectedItem);
			factory.ShowDialog((result, dict) =>
			{
				if (dict == null)
				{
					return;
				}
				AsyncMessageViewBase.NotifyEventHandler eventHandler = null;
				ColorReplacementListItemModel newItem = null;
				if (((PropDict)dict).Contains("ColorReplacementListItemModel"))
				{
					newItem = ((PropDict)dict).Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
				}
				int iSelectedIndex = this.SelectedIndex;
				int iLoopCount = 0;
				foreach (var item in this.Replacements)
				{
					// The entry being edited is skipped, so keeping its own input values does not
					// count as a clash.
					if (iLoopCount != iSelectedIndex && item.InValuesEquals(newItem))
					{
						if (eventHandler == null)
						{
							eventHandler = (sender, e) =>
							{
								AsyncMessageResult overwriteResult = e.result;
								if (overwriteResult == AsyncMessageResult.Yes)
								{
									// The clashing entry is overwritten first, then the edited one
									// is dropped. For example, with [A,B,C], editing B at index 1
									// with C's input values sets index 2 to the new entry, and
									// RemoveAt(1) leaves [A,new].
									Replacements[iLoopCount] = newItem;
									SelectedItem = newItem;
									Replacements.RemoveAt(iSelectedIndex);
									factory.DialogView.Close();
								}
							};
						}
						AsyncMessage.ShowMessageQuestion(
							eventHandler
								// There is already a definition with the specified color values. Rewrite it
								, MessageIndex.colorReplace_overwrite);
						return;
					}
					iLoopCount++;
				}

				// With no clash the edited slot is replaced in place, so editing B in [A,B,C]
				// gives [A,new,C].
				Replacements[iSelectedIndex] = newItem;
				SelectedItem = newItem;
				factory.DialogView.Close();
			});
		}

		/// <summary>
		/// _EditCommand’ execution condition
		/// </summary>
		/// <param name="parameter">command firing parameters</param>
		/// <returns>command executable: True; command not executable: False</returns>
		public bool EditCanExecute(object parameter)
		{
			// Edit is disabled when there is no command parameter, no selection, or more than one
			// selected row.
			if (parameter == null)
			{
				return false;
			}

			if (this.SelectedItem == null)
			{
				return false;
			}

			if (SelectedListItems != null && SelectedListItems.Count > 1)// multiselected
			{
				return false;
			}

			return true;
		}

		private void AddReplacementItemToList(ColorReplacementListItemModel item)
		{
			AddDataToCollection(item);
            SelectedItem = item;
		}

		private void AddDataToCollection(ColorReplacementListItemModel item)
		{
			if(item != null)
			{
				Replacements.Add(item);
			}
		}


		/// <summary>
		/// Removes every selected row, not just SelectedItem. It walks from the last index down so
		/// that, if removing an entry also drops it from SelectedListItems, the indices still to be
		/// read stay valid.
		/// </summary>
		private void DeleteSelectedReplacementItem()
		{
			int iCount = SelectedListItems.Count;
			for (int i = iCount - 1; i >= 0; i--)
			{
				ColorReplacementListItemModel item = (ColorReplacementListItemModel)SelectedListItems[i];
				DeleteReplacementItem(item);
			}
		}

		private void DeleteReplacementItem(ColorReplacementListItemModel item)
		{
			if (item != null)
			{
				DeleteItemData(item);
			}
		}

		private void DeleteItemData(ColorReplacementListItemModel item)
		{
			Replacements.Remove(item);
		}

		/// <summary>
		/// Delete and Edit depend on the selection state, so they must re-query CanExecute whenever
		/// it changes. New is always enabled and needs no refresh.
		/// </summary>
		public void SetCommands()
		{
			_deleteCommand.RaiseCanExecuteChanged();
			_editCommand.RaiseCanExecuteChanged();
		}
    }
}
