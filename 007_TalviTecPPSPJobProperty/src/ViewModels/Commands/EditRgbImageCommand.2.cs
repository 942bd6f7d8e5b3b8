using System;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Constant;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{ 
    /// <summary>
    /// Editable only when the RGB unit is enabled, RGB correction is on and the mode check passes;
    /// every other case disables the command.
    /// </summary>
    public class EditRgbImageCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public EditRgbImageCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // RgbColorCorrectionUnit is invalid
            if (!_viewModel.IsRGBColorCorrectionsUnitEnabled)
            {
                return false;
            }

            // RGB Image Correction
            if (_viewModel.Model.RgbColorCorrection)
            {
                // When SceneEmulation, can be editted
                if (4.ToString().Equals(_viewModel.RgbImageCcMode))
                {
                    // The mode is kept as text, so this matches only the exact string "4" produced
                    // by 4.ToString().
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // Init InputProfile dialog
            var registerDialog = new RgbInputProfileFactory(_viewModel.IsLocalDataMode);


            registerDialog.IsFromJobProps = true;
            // Set the current RecordSet name
            registerDialog.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            // Set Edit Image Profile value to viewModel, after close dialog
            registerDialog.ShowDialog(((result, name) => {
                // A null name leaves the stored custom name unchanged.
                if (name == null)
                {
                    // User cancelled the dialog
                    return;
                }
                _viewModel.RgbImageCcModeCustomName = (string)name;
            }), _viewModel.RgbImageCcModeCustomName);
        }
    }
}
