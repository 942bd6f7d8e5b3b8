using System;
using System.ComponentModel;
using System.Windows.Input;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    /// <summary>
    /// Class DownList
    /// </summary>
    public class DownListCommand : ICommand
    {
        PropertyControlViewModel _vm;

        /// <summary>
        /// Initializes a new instance of the <see cref="DownListCommand"/> class.
        /// </summary>
        public DownListCommand(PropertyControlViewModel vm)
        {
            _vm = vm;
            // Any change on the model raises CanExecuteChanged, so the button state follows the
            // selection. The handler is never removed, which ties the command's life to the
            // model's.
            _vm.Model.PropertyChanged += DownModel_PropertyChanged;
        }

        /// <summary>
        /// Handles the PropertyChanged event of the DownModel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        void DownModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns><c>true</c> if this command can be executed; otherwise, <c>false</c>.</returns>
        public bool CanExecute(object parameter)
        {
            // Moving down is allowed only when an item is selected and it is not the last one.
            return (_vm.ListItem2 != null) && (_vm.SelectedListIndex != _vm.CurrentItemList.Count - 1);
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            // The loop stops one short of the end so that i + 1 is always a valid insert position.
            // Matching uses ItemClassType, so the first item of that type is the one moved.
            for (int i = 0; i < _vm.CurrentItemList.Count - 1; i++)
            {
                if (_vm.ListItem2.ItemClassType == _vm.CurrentItemList[i].ItemClassType)
                {
                    PropertyListItem tmp = _vm.CurrentItemList[i];
                    _vm.CurrentItemList.RemoveAt(i);
                    _vm.CurrentItemList.Insert(i + 1, tmp);
                    // Setting ListItem2 again keeps the moved item selected, which raises
                    // CanExecuteChanged again through the model.
                    _vm.ListItem2 = tmp;

                    // The parameter is optional; only a PropertyControlView gets its list scrolled
                    // to the selection.
                    if (parameter != null)
                    {
                        PropertyControlView itemView = parameter as PropertyControlView;
                        if (itemView != null)
                        {
                            itemView.ScrollSelectedList();
                        }
                    }

                    break;
                }
            }
        }
    }
}
