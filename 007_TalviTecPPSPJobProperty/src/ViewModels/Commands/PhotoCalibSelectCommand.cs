/*
 * Opens a dialog to pick the image calibration file, enabled only when the calibration type parses
 * to 2, and stores the chosen file name back in the view model.
 */
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class PhotoCalibSelectCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private JobPropsViewModel vm;

        public PhotoCalibSelectCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
            vm = viewModel;
        }

        public override bool CanExecute(object parameter)
        {
            // int.Parse throws when the type text is null or not an integer.
            if (int.Parse(vm.ImageCalibrationType) == 2)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void Execute(object parameter)
        {
            CalibrationSelectFactory factory = new CalibrationSelectFactory(_viewModel.IsLocalDataMode);
            // The current calibration is passed as the starting value; the callback ignores
            // result.
            factory.ShowDialog((result, fileName) =>
            {
                vm.ImageCalibration = (string)fileName;
            }, vm.ImageCalibration);
        }
    }
}
