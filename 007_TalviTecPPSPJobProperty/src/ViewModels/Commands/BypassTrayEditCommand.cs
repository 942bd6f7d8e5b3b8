/*
 * Command that opens the bypass tray dialog for the job properties view model while the paper tray
 * unit is enabled, and writes the settings the dialog returns into the job model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Opens the bypass tray dialog when the tray unit is enabled.
    /// </summary>
    public class BypassTrayEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public BypassTrayEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            return _viewModel.IsPaperTrayUnitEnabled;
        }

        public override void Execute(object parameter)
        {
            BypassTrayDialogFactory factory = new BypassTrayDialogFactory(_viewModel);
            factory.ShowDialog((res, obj) =>
            {
                // Only a PropDict result is applied to the model.
                var prop = obj as PrintService.PropDict;
                if (null != prop)
                {
                    _viewModel.Model.SetModifiedDict(prop, true);
                }
            });
        }
    }
}
