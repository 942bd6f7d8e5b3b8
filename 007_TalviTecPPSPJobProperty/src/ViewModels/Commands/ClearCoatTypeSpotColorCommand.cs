using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;


namespace TalviTec.PPSP.JobProperty.ViewModels.Commands {
    /// <summary>
    /// Command for Clear Coat Type Spot Color
    /// </summary>
    public class ClearCoatTypeSpotColorCommand : ActiveCommandBase<JobPropsViewModel> {


        public ClearCoatTypeSpotColorCommand(JobPropsViewModel viewModel)
            : base(viewModel) {
        }

        /// <summary>
        /// Execute decide
        /// </summary>
        public override bool CanExecute(object parameter) {
            // Always enabled, with no unit or mode check.
            return true;
        }

        /// <summary>
        /// Show Clear Coat Type Spot Color dialog
        /// </summary>        
        public override void Execute(object parameter) {
            // The dialog gets no job data from this view model, and its result is not read here.
            var factory = new ClearCoatTypeSpotColorDialogFactory();
            factory.ShowDialog();
        }
    }

}
