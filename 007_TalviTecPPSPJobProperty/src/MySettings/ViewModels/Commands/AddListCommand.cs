/*
 * Adds a copy of the view model's ListItem to its CurrentItemList. CanExecute requires a non-null
 * ListItem, and CanExecuteChanged is raised on every model property change so bound controls
 * re-query it. Execute selects the new copy as ListItem2, hides the matching entry in
 * SelectableItemListBuffer and refreshes the selectable list. When it is passed a
 * PropertyControlView, it also scrolls that view's selected list.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.MySettings.Views;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
  public class AddListCommand : ICommand
  {
    private PropertyControlViewModel _vm;

    public AddListCommand(PropertyControlViewModel vm)
    {
      this._vm = vm;
      this._vm.Model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.AddModel_PropertyChanged);
    }

    private void AddModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (this.CanExecuteChanged == null)
        return;
      this.CanExecuteChanged((object) this, new EventArgs());
    }

    public bool CanExecute(object parameter)
    {
      return this._vm.ListItem != null;
    }

    public event EventHandler CanExecuteChanged;

    public void Execute(object parameter)
    {
      PropertyListItem propertyListItem = new PropertyListItem(this._vm.ListItem.Title, this._vm.ListItem.ItemClassType, null);
      this._vm.CurrentItemList.Add(propertyListItem);
      this._vm.ListItem2 = propertyListItem;
      // Only the first buffer entry with the same ItemClassType is hidden; the break leaves any
      // later duplicates visible.
      foreach (PropertyListItem propertyListItem2 in this._vm.Model.SelectableItemListBuffer)
      {
        if (propertyListItem2.ItemClassType == propertyListItem.ItemClassType)
        {
          propertyListItem2.Visibility = false;
          break;
        }
      }
      this._vm.Model.UpdateSelectableItemList();
      if (parameter == null)
        return;
      PropertyControlView propertyControlView = parameter as PropertyControlView;
      if (propertyControlView == null)
        return;
      propertyControlView.ScrollSelectedList();
    }
  }
}
