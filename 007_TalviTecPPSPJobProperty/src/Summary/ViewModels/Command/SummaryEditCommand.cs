using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels.Command
{
    /// <summary>
    /// This class is the logic of edit some summary items.
    /// </summary>
    public class SummaryEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the SummaryEditCommand class.
        /// </summary>
        /// <param name="vm">JobPropsViewModels object is manager all job properties.</param>
        public SummaryEditCommand(JobPropsViewModel vm)
            : base(vm)
        {
        }

        /// <summary>
        /// cheak if can do summary edit.
        /// </summary>
        /// <param name="parameter">summary item.</param>
        /// <returns>True if a summary item is selected.</returns>
        public override bool CanExecute(object parameter)
        {
            // The command stays disabled until a summary item is selected, so Execute is normally
            // reached only with a selection.
            return null != _viewModel && null != _viewModel.SelectedSummaryItem;
        }

        /// <summary>
        /// dialog show.
        /// </summary>
        /// <param name="parameter">summary item.</param>
        public override void Execute(object parameter)
        {
            // Checked again because Execute can be invoked directly without a prior CanExecute
            // call.
            if (_viewModel.SelectedSummaryItem != null)
            {
                // A new factory is built per click so the dialog reflects the view model's current
                // selection.
                SummaryEditDialogFactory manager = new SummaryEditDialogFactory(_viewModel);
                manager.ShowDialog();
            }
        }
    }
}
