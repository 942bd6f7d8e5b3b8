/*
 * Command on the job-properties view model that shows the property-controls dialog; CanExecute
 * returns true unconditionally.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;
using System.Windows;
using TalviTec.PPSP.JobProperty.MySettings;
using TalviTec.PPSP.JobProperty.Views;

namespace TalviTec.PPSP.JobProperty.MySettings.ViewModels.Commands
{
    public class SelectControlsOfMySettings : ActiveCommandBase<JobPropsViewModel>
    {
        private PropertyControlsDialogFactory _factory;

        public SelectControlsOfMySettings(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The factory is created on the first Execute and kept, so later executions reuse the
            // same factory bound to the same view model.
            _factory = _factory ?? new PropertyControlsDialogFactory(_viewModel);
            _factory.ShowDialog();
        }
    }
}
