/*
 * Shows a warning before existing special pages are dropped. Yes deletes them all; any other
 * answer sets the model's SelectedLayout back to 1. Any change to a model property re-raises
 * CanExecuteChanged.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using TalviTec.PPSP.Framework;
using System.ComponentModel;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class SpecialPagesAndLayoutCommand : ICommand
    {
        private ISpecialPagesAndLayoutViewModel viewModel;

        public SpecialPagesAndLayoutCommand(ISpecialPagesAndLayoutViewModel viewModel)
        {
            // This reads viewModel.Model first, so a null view model or model throws before the
            // field is set.
            viewModel.Model.PropertyChanged += Model_PropertyChanged;
            this.viewModel = viewModel;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, new EventArgs());
            }
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return (viewModel.SelectedLayout == 1 || !viewModel.IsEditable(viewModel.SelectedLayout) || true);
        }

        public void Execute(object parameter)
        {
            // With no special pages there is nothing to lose, so Execute shows no prompt and
            // changes nothing.
            if (viewModel.Model.SpecialPageItems.Count > 0)
            {
                // The callback handles the outcome, with the user's answer in e.result.
                AsyncMessage.ShowWarningMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {

                        viewModel.Model.DeleteAllSpecialPagesList();
                    }
                    else
                    {
                        viewModel.Model.SelectedLayout = 1;
                    }
                }, "specialPages_Layout_Off_Comfirm");
            }
        }
    }
}
