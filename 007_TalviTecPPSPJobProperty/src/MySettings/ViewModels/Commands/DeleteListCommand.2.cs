using System;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using System.ComponentModel;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    /// <summary>
    /// The property list item that delete one list item properties.
    /// </summary>
    public class DeleteListCommand : ICommand
    {
        private PropertyControlViewModel _vm;

        /// <summary>
        /// Initializes a new instance of the DeleteListCommand class.
        /// </summary>
        public DeleteListCommand(PropertyControlViewModel vm)
        {
            this._vm = vm;
            // The subscription is never removed, so the model keeps this command alive for as long
            // as the model lives.
            this._vm.Model.PropertyChanged += DeleteModel_PropertyChanged;
        }

        private void DeleteModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any model property change re-queries CanExecute, since the command cannot tell which
            // property affects ListItem2.
            EventHandler handler = this.CanExecuteChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Determines whether this command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        /// <returns>true this command can execute; otherwise, false.</returns>
        public bool CanExecute(object parameter)
        {
            // A null selection disables the command, so Execute can read ListItem2 without a null
            // check.
            return (this._vm.ListItem2 != null);
        }

        /// <summary>
        /// Occurs when changes occur that affect whether the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        public void Execute(object parameter)
        {
            for (int i = 0; i < this._vm.CurrentItemList.Count; i++)
            {
                // Items are matched by ItemClassType, and only the first match is removed because
                // the loop breaks after it.
                if (this._vm.ListItem2.ItemClassType == this._vm.CurrentItemList[i].ItemClassType)
                {
                    Type findItem = this._vm.CurrentItemList[i].ItemClassType;

                    foreach (PropertyListItem jobProperty in this._vm.Model.SelectableItemListBuffer)
                    {
                        if (jobProperty.ItemClassType == findItem)
                        {
                            // Marks the matching buffer entry visible again so the removed
                            // property becomes selectable once more.
                            jobProperty.Visibility = true;
                            break;
                        }
                    }
                    
                    // The removal must come before UpdateSelectableItemList so the rebuilt list
                    // reflects the un-hidden entry.
                    this._vm.CurrentItemList.RemoveAt(i);

                    this._vm.Model.UpdateSelectableItemList();

                    foreach (PropertyListItem jobProperty in this._vm.Model.SelectableItemList)
                    {
                        if (jobProperty.ItemClassType == findItem)
                        {
                            // Selects the restored entry in the rebuilt list; with duplicate
                            // types, the last match wins.
                            this._vm.Model.ListItem = jobProperty;
                        }
                    }

                    if (parameter != null)
                    {
                        // The parameter is optional. Scrolling happens only when the view itself
                        // is passed, and any other type is ignored.
                        PropertyControlView view = parameter as PropertyControlView;

                        if (view != null)
                        {
                            view.ScrollSelectableList();
                        }
                    }

                    break;
                }
            }
        }
    }
}
