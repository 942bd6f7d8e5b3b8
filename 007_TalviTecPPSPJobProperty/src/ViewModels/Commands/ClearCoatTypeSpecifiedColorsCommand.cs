/*
 * Command on the job view model that opens the clear coat specified colours dialog. It is always
 * executable, ignores its parameter, and creates a new factory on each run without reading any
 * result.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ClearCoatTypeSpecifiedColorsCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ClearCoatTypeSpecifiedColorsCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            ClearCoatTypeSpecifiedColorsDialogFactory dialog = new ClearCoatTypeSpecifiedColorsDialogFactory();
            dialog.ShowDialog();
        }
    }
}
