using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Collections;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class ColorReplacePropVM : PropsDialogViewModel<ColorReplacePropModel>
    {
        private ColorReplacementListItemModel _selectedItem;
        private System.Collections.IList _selectedListItems;
        private int _selectedItemsCount;

        private RelayCommand<ColorReplacePropVM> _deleteCommand;
        private RelayCommand<ColorReplacePropVM> _newCommand;
        private RelayCommand<ColorReplacePropVM> _editCommand;

        #region プロパティ宣言

        public bool IsEdit
        {
            get { return Model.IsEdit; }
            set
            {
                Model.IsEdit = value;
            }
        }

        public String Name
        {
            get { return Model.Name; }
            set
            {
                Model.Name = value;
            }
        }

        public String OriginalName
        {
            get { return Model.OriginalName; }
            set
            {
                Model.OriginalName = value;
            }
        }

        public String Comment
        {
            get { return Model.Comment; }
            set
            {
                Model.Comment = value;
            }
        }

        /// <summary>
        /// Name and comment are read-only only when editing an existing job property; a new entry
        /// or a non-job property stays editable.
        /// </summary>
        [DependentProperty("IsEdit")]
        [DependentProperty("IsJobProp")]
        public bool IsNameReadOnly
        {
            get { return (IsEdit) && (Model.IsJobProp); }
        }

        [DependentProperty("IsEdit")]
        [DependentProperty("IsJobProp")]
        public bool IsCommandReadOnly
        {
            get { return (IsEdit) && (Model.IsJobProp); }
        }

        /// <summary>
        /// The New, Edit and Delete buttons are shown only if the logged-on user holds the matching
        /// authority; otherwise they are collapsed.
        /// </summary>
        public System.Windows.Visibility IsNewVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority(@"ColorReplacePropView_New") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public System.Windows.Visibility IsEditVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority(@"ColorReplacePropView_Edit") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public System.Windows.Visibility IsDeleteVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority(@"ColorReplacePropView_Delete") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public ObservableCollection<ColorReplacementListItemModel> Replacements
        {
            get { return Model.Replacements; }
            set
            {
                Model.Replacements = value;
            }
        }

        /// <summary>
        /// Changing the selection re-evaluates whether Delete and Edit can run.
        /// </summary>
        public ColorReplacementListItemModel SelectedItem
        {
            get { return _selectedItem; }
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

        public System.Collections.IList SelectedListItems
        {
            get
            {
                return _selectedListItems;
            }
            set
            {
                if (value != _selectedListItems)
                    _selectedListItems = value;
            }
        }

        /// <summary>
        /// The count is compared before storing so commands are re-evaluated only on a real change.
        /// </summary>
        public int SelectedItemsCount
        {
            get
            {
                return _selectedItemsCount;
            }
            set
            {
                if (_selectedItemsCount.Equals(value) == false)
                {
                    _selectedItemsCount = value;
                    SetCommands();
                    OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        /// <summary>
        /// -1 means no row is selected.
        /// </summary>
        private int _selectedIndex = -1;

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");
            }
        }
        #endregion

        #region メソッド宣言

        public ColorReplacePropVM(ColorReplacePropModel model)
            : base(model)
        {
            _deleteCommand = new RelayCommand<ColorReplacePropVM>(DeleteExecute, DeleteCanExecute);
            _newCommand = new RelayCommand<ColorReplacePropVM>(NewExecute, NewCanExecute);
            _editCommand = new RelayCommand<ColorReplacePropVM>(EditExecute, EditCanExecute);
        }

        #region DELETE

        public RelayCommand<ColorReplacePropVM> DeleteCommand
        {
            get { return _deleteCommand; }
        }

        public void DeleteExecute(object parameter)
        {
            // Deletion runs only after the user answers YES to the warning.
            AsyncMessage.ShowWarningMessage((sender, e) =>
                                         {
                                             if (e.result == AsyncMessageResult.Yes)
                                             {
                                                 DeleteSelectedReplacementItem();
                                             }
                                         }, 12, "colorReplaceProp_delete");
        }

        public bool DeleteCanExecute(object parameter)
        {
            if (SelectedItem == null)
            {
                return false;
            }
            return true;
        }

        #endregion DELETE

        #region NEW

        public RelayCommand<ColorReplacePropVM> NewCommand
        {
            get { return _newCommand; }
        }

        /// <summary>
        /// A new entry whose source colour values match an existing entry asks for confirmation
        /// and, on YES, replaces that entry in place instead of adding a duplicate.
        /// </summary>
        public void NewExecute(object parameter)
        {
            var factory = new ColorReplacePropDefinitionFactory(false, null,Model.IsLocalDataMode);
            factory.ShowDialog(delegate(string result, object dict)
            {
                if (dict != null)
                {
                    Framework.Views.AsyncMessageViewBase.NotifyEventHandler messageHandler = null;
                    ColorReplacementListItemModel newItem = null;

                    if (((PrintService.PropDict)dict).Contains("ColorReplacementListItemModel"))
                    {
                        newItem = ((PrintService.PropDict)dict).Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
                    }

                    // 変換前色の値重複チェック
                    int iLoopCount = 0;
                    foreach (var item in Replacements)
                    {
                        if (item.InValuesEquals(newItem))
                        {
                            // overwrite confirm
                            if (messageHandler == null)
                            {
                                messageHandler = (_Sender, _Arg) =>
                                {
                                    if (_Arg.result == AsyncMessageResult.Yes)
                                    {
                                        this.Replacements[iLoopCount] = newItem;
                                        this.SelectedItem = newItem;
                                        // The definition dialog stays open if the user answers NO
                                        // to the overwrite question.
                                        factory.DialogView.Close();
                                    }
                                };
                            }
                            AsyncMessage.ShowMessageQuestion(messageHandler, "colorReplace_overwrite");
                            return;
                        }
                        iLoopCount++;
                    }

                    // If the dialog returned no item, newItem is null and AddDataToCollection
                    // skips adding it, though it still becomes the selection.
                    AddReplacementItemToList(newItem);
                    factory.DialogView.Close();
                }
            });
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Selects the first entry whose source values equal invalue; with no match, or an empty
        /// list, the selection ends up null.
        /// </summary>
        public void SetSelectedItem(Dictionary<ColorTypeIndex, double> invalue)
        {
            foreach (ColorReplacementListItemModel crpm in Replacements)
            {
                if (crpm.InValue.Equals(invalue))
                {
                    SelectedItem = crpm;
                    break;
                }
                else
                {
                    SelectedItem = null;
                }
            }
        }

        #endregion NEW

        #region EDIT

        public RelayCommand<ColorReplacePropVM> EditCommand
        {
            get { return _editCommand; }
        }

        public void EditExecute(object parameter)
        {
            // Edit is refused here as well as by button visibility when the user lacks the edit
            // authority.
            if (!SystemState.LogonState.HasAuthority("ColorReplacePropView_Edit"))
            {
                return;
            }

            var factory = new ColorReplacePropDefinitionFactory(true, SelectedItem,Model.IsLocalDataMode);
            factory.ShowDialog(delegate(string result, object dict)
            {
                if (dict != null)
                {
                    Framework.Views.AsyncMessageViewBase.NotifyEventHandler messageHandler = null;
                    ColorReplacementListItemModel newItem = null;

                    if (((PrintService.PropDict)dict).Contains("ColorReplacementListItemModel"))
                    {
                        newItem = ((PrintService.PropDict)dict).Get<ColorReplacementListItemModel>("ColorReplacementListItemModel");
                    }
                    // 変換前色の値重複チェック
                    var iSelectedIndex = this.SelectedIndex;
                    int iLoopCount = 0;
                    foreach (var item in Replacements)
                    {
                        if (iLoopCount != iSelectedIndex && item.InValuesEquals(newItem))
                        {
                            // overwrite confirm
                            if (messageHandler == null)
                            {
                                // On YES the matching entry is overwritten and then the edited row
                                // is removed, merging both into one.
                                messageHandler = (_Sender, _Arg) =>
                                {
                                    if (_Arg.result == AsyncMessageResult.Yes)
                                    {
                                        this.Replacements[iLoopCount] = newItem;
                                        this.SelectedItem = newItem;
                                        this.Replacements.RemoveAt(iSelectedIndex);
                                        factory.DialogView.Close();
                                    }
                                };
                            }
                            AsyncMessage.ShowMessageQuestion(messageHandler, "colorReplace_overwrite");
                            return;
                        }
                        iLoopCount++;
                    }
                    // With no duplicate, the edited row is replaced in place at its original
                    // index.
                    this.Replacements[iSelectedIndex] = newItem;	// 選択されているアイテムを更新する
                    this.SelectedItem = newItem;
                    factory.DialogView.Close();
                }
            });
        }

        /// <summary>
        /// Edit needs a command parameter and exactly one selected item; a multi-selection disables
        /// it.
        /// </summary>
        public bool EditCanExecute(object parameter)
        {
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            if (SelectedListItems != null && SelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }

        #endregion EDIT

        private void AddReplacementItemToList(ColorReplacementListItemModel item)
        {
            AddDataToCollection(item);
            SelectedItem = item;
        }

        private void AddDataToCollection(ColorReplacementListItemModel item)
        {
            if (item != null)
            {
                this.Replacements.Add(item);
            }
        }

        private void DeleteSelectedReplacementItem()
        {
            // Items are removed from last to first so the loop still works if SelectedListItems is
            // the live selection that shrinks on each Remove.
            int iLoopCount = SelectedListItems.Count;
            for (int iLoop = iLoopCount - 1; iLoop >= 0; iLoop--)
            {
                ColorReplacementListItemModel item = (ColorReplacementListItemModel)SelectedListItems[iLoop];
                this.DeleteReplacementItem(item);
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
            this.Replacements.Remove(item);
        }

        /// <summary>
        /// Only Delete and Edit depend on the selection; New can always run, so it is not
        /// refreshed.
        /// </summary>
        public void SetCommands()
        {
            _deleteCommand.RaiseCanExecuteChanged();
            _editCommand.RaiseCanExecuteChanged();
        }

        #endregion メソッド宣言
    }
}
