/*
 * Lets the user pick a text calibration file in a dialog, allowed only for calibration type 2
 * without the image setting applied to text.
 */
#region using

using System;
using System.Windows.Input;

using TalviTec.PPSP.Framework.ViewModels;

#endregion

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class TextCalibSelectCommand : ActiveCommandBase<JobPropsViewModel>
    {
        JobPropsViewModel vm;

        public TextCalibSelectCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
            vm = viewModel;
        }

        #region ICommand 

        public override bool CanExecute(object parameter)
        {
            // Int32.Parse throws on a null or non-numeric type string.
            if (Int32.Parse(vm.TextCalibrationType) == 2 && !vm.IQImageSettingToText)
            {
                return true;
            }

            return false;
        }

        public override void Execute(object parameter)
        {
            CalibrationSelectFactory progress = new CalibrationSelectFactory(_viewModel.IsLocalDataMode);
            progress.ShowDialog((string result, object fileName) =>
            {
                // Ignores the result string; the chosen file name replaces the current
                // calibration.
                vm.TextCalibration = (string)fileName;
            }, vm.TextCalibration);
        }

        #endregion
    }
}
