/*
 * Command that opens the auto-select tray dialog from the job properties view model. It is enabled
 * only while IsAutoSelectTrayUnitEnabled is true, and it merges the returned properties into the
 * model.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class AutoSelectTrayEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public AutoSelectTrayEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (_viewModel.IsAutoSelectTrayUnitEnabled == false)
            {
                return false;
            }
            return true;
        }

        public override void Execute(object parameter)
        {
            AutoSelectTrayDialogFactory factory = new AutoSelectTrayDialogFactory(_viewModel); 
            factory.ShowDialog((res, obj) =>
            {
                // Only a PropDict result is applied; null or other objects are ignored, and
                // SetModifiedDict is called with true.
                var prop = obj as PrintService.PropDict;
                if (null != prop)
                {
                    _viewModel.Model.SetModifiedDict(prop, true);
                }
            });
        }
    }
}
