/*
 * Command that moves the selected entry one place up in a view model's current item list. It
 * listens to the model's property changes to refresh its enabled state.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    public class UpListCommand : ICommand
    {
        PropertyControlViewModel _vm;
        public UpListCommand(PropertyControlViewModel vm)
        {
            _vm = vm;
            // Any model property change re-raises CanExecuteChanged, so bound controls query
            // CanExecute again.
            _vm.Model.PropertyChanged += UpModel_PropertyChanged;
        }

        void UpModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            EventHandler handler = this.CanExecuteChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }
        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            // Disabled when nothing is selected or when the selected index is already 0, the top
            // of the list.
            return (_vm.ListItem2 != null && _vm.SelectedListIndex != 0);
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The search starts at 1 because index 0 cannot move up. A match at index 3 is
            // removed, and a new item with the same Title and type is inserted at 2.
            for (int i = 1; i < _vm.CurrentItemList.Count; i++)
            {
                if (_vm.ListItem2.ItemClassType == _vm.CurrentItemList[i].ItemClassType)
                {
                    PropertyListItem _list = new PropertyListItem(_vm.ListItem2.Title, _vm.ListItem2.ItemClassType, null);
                    _vm.CurrentItemList.RemoveAt(i);
                    _vm.CurrentItemList.Insert(i - 1, _list);
                    // Selecting the new instance keeps the selection on the moved entry.
                    _vm.ListItem2 = _list;
                    if (parameter != null)
                    {
                        // Scrolling runs only when the parameter is a PropertyControlView; other
                        // parameters are ignored.
                        PropertyControlView _view = parameter as PropertyControlView;
                        if (_view != null)
                        {
                            _view.ScrollSelectedList();
                        }
                    }
                    return;
                }
            }
        }

        #endregion
    }
}
