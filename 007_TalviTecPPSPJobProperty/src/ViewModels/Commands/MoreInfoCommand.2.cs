/*
 * Command that opens the more-information dialog for the job properties view model. It can always
 * run; it builds its dialog factory on the first run and reuses it afterwards.
 */
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class MoreInfoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        MoreInfoDialogFactory _factory;
        public MoreInfoCommand(JobPropsViewModel viewModel) : base(viewModel) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // Later executions show the dialog through the same factory instance.
            _factory = _factory ?? new MoreInfoDialogFactory(_viewModel);
            _factory.ShowDialog();
        }
    }
}
