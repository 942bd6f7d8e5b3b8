/*
 * Moves the selected current-list entry one place toward the top. CanExecute is false when nothing
 * is selected or the selected index is 0, and every model property change raises CanExecuteChanged
 * so bound buttons refresh. Execute finds the entry by ItemClassType, starting at index 1 because
 * the top row cannot move. It then puts a new item with the same title and type one place earlier,
 * selects it, and asks the view to scroll when the parameter is a PropertyControlView.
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
    public class UpListCommand : ICommand
    {
        PropertyControlViewModel _vm;
        public UpListCommand(PropertyControlViewModel vm)
        {
            this._vm = vm;
            _vm.Model.PropertyChanged += new PropertyChangedEventHandler(UpModel_PropertyChanged);
        }

        void UpModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventHandler handler = this.CanExecuteChanged;
            if (handler != null) handler(this, new EventArgs());
        }
        public bool CanExecute(object parameter)
        {
            // control button enabled
            if (_vm.ListItem2 == null || _vm.SelectedListIndex == 0)
                return false;
            return true;
        }

        public event EventHandler CanExecuteChanged;
        public void Execute(object parameter)
        {
            for (int i = 1; i < _vm.CurrentItemList.Count; i++)
            {
                if (_vm.ListItem2.ItemClassType == _vm.CurrentItemList[i].ItemClassType)
                {
                    // create new list item and set "ListItem2"
                    PropertyListItem item = new PropertyListItem(_vm.ListItem2.Title,_vm.ListItem2.ItemClassType, null);
                    _vm.CurrentItemList.RemoveAt(i);
                    _vm.CurrentItemList.Insert(i - 1, item);
                    // The selection must follow the new instance, since the old one is no longer
                    // in the list.
                    _vm.ListItem2 = item;
                    if (parameter != null)
                    {
                        PropertyControlView view = parameter as PropertyControlView;
                        if (view != null) view.ScrollSelectedList();
                    }
                    break;
                }
            }
        }

    }
}
