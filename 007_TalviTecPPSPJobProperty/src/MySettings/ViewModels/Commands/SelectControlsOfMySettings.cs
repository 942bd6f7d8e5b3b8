/*
 * Command that is always available and opens the property-controls dialog for the job-properties
 * view model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;
namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    public class SelectControlsOfMySettings : ActiveCommandBase<JobPropsViewModel>
    {
       
        private PropertyControlsDialogFactory _factory;
        public SelectControlsOfMySettings(JobPropsViewModel viewModel)  : base(viewModel){}

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The factory is built on the first execution and reused afterwards, so every later
            // opening goes through that same instance and view model.
            _factory = _factory ?? new PropertyControlsDialogFactory(_viewModel);
            _factory.ShowDialog();
        }
    }
}
