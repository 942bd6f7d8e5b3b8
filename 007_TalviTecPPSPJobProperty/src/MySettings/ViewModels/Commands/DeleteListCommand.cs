/*
 * Removes the selected entry from the current list and makes its type available in the selectable
 * list again. The command is enabled whenever ListItem2 is set, and it raises CanExecuteChanged on
 * every model property change. Execute finds the entry by ItemClassType, re-enables the matching
 * entry in the model's buffer, removes the entry, and has the model rebuild SelectableItemList. It
 * then selects the restored item and scrolls the view's selectable list when the parameter is a
 * PropertyControlView.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Input;
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    public class DeleteListCommand : ICommand
    {
        PropertyControlViewModel _vm;
        public DeleteListCommand(PropertyControlViewModel vm)
        {
            this._vm = vm;
            _vm.Model.PropertyChanged += new PropertyChangedEventHandler(DeleteModel_PropertyChanged);
        }

        void DeleteModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventHandler handler = this.CanExecuteChanged;
            if (handler != null) handler(this, new EventArgs());
        }

        public bool CanExecute(object parameter)
        {
            // control button enabled
            if (_vm.ListItem2 == null)
                return false;
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            for (int i = 0; i < _vm.CurrentItemList.Count; i++)
            {
                if (_vm.ListItem2.ItemClassType == _vm.CurrentItemList[i].ItemClassType)
                {
                    // enable selected item in selectable list before delete current-list item
                    Type tmp = _vm.CurrentItemList[i].ItemClassType;
                    // Only the first buffer entry of the removed type is made visible, and this
                    // happens before the removal and before UpdateSelectableItemList is called.
                    foreach (PropertyListItem item1 in _vm.Model.SelectableItemListBuffer)
                    {
                        if (item1.ItemClassType == tmp)
                        {
                            item1.Visibility = true;
                            break;
                        }
                    }
                    _vm.CurrentItemList.RemoveAt(i);
                    _vm.Model.UpdateSelectableItemList();
                    // There is no break here, so if several selectable items share the type the
                    // last one becomes ListItem; if none match, ListItem keeps its previous value.
                    foreach (PropertyListItem item in _vm.Model.SelectableItemList)
                    {
                        if (item.ItemClassType == tmp)
                        {
                            _vm.Model.ListItem = item;
                        }
                    }
                    // Scrolling is optional; a null or non-view parameter still deletes but leaves
                    // the view's scroll position alone.
                    if (parameter != null)
                    {
                        PropertyControlView view = parameter as PropertyControlView;
                        if (view != null) view.ScrollSelectableList();
                    }
                    break;
                }
            }
        }
    }
}
