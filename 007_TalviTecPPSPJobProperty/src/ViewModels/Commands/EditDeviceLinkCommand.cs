using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Editable only when the CMYK unit is enabled, CMYK correction is on and the profile type
    /// check passes; every other case disables the command.
    /// </summary>
    public class EditDeviceLinkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public EditDeviceLinkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // CMYKColorCorrectionUnit is invalid
            if (!_viewModel.IsCMYKColorCorrectionUnitEnabled)
            {
                return false;
            }

            // CMYK Image Correction
            if (_viewModel.Model.CMYKColorCorrection)
            {
                // When DeviceLink, can be editted
                if (0u.ToString() == _viewModel.Model.CmykColorCorrectionProfileType)
                {
                    // The profile type is compared as text, so only the exact string "0" matches.
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // Init DeviceLinkProfile dialog
            var registerDialog = new DeviceLinkProfileFactory(true, false, false, _viewModel.IsLocalDataMode, false);

            // Set the current RecordSet name
            registerDialog.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            // Set Edit Image Profile value to viewModel, after close dialog
            registerDialog.ShowDialog(((result, name) => {
                // A null name leaves the stored device-link profile unchanged.
                if (name == null)
                {
                    // User cancelled the dialog
                    return;
                }
                _viewModel.CmykDeviceLinkProfile = (string)name;
            }), _viewModel.CmykDeviceLinkProfile);
        }
    }
}
