/*
 * Lets the user choose a rendering profile and stores its name and type on JobPropsViewModel. The
 * command is disabled when the colour profile settings are off or PrinterStandardUI is set. The
 * dialog returns a list whose first entry is the profile name and whose second entry is its type
 * text. "ICC" maps to the ICC type code and anything else maps to the DSN code, stored as the
 * enum's integer in string form.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    using System.Collections.Generic;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms;
    using TalviTec.PPSP.Services;

    public class EditRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// The dialog result's second entry is compared with this text to decide between the ICC
        /// and DSN type codes.
        /// </summary>
        private const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

        /// <summary>
        /// constractor
        /// </summary>
        public EditRenderingProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="parameter">param</param>
        /// <returns>bool</returns>
        public override bool CanExecute(object parameter)
        {
            // The setting-unit flag is checked first, so while it is off the command stays
            // disabled whatever PrinterStandardUI holds.
            if (!_viewModel.IsColorProfileSettingUnitEnabled)
            {
                return false;
            }

            return !_viewModel.Model.PrinterStandardUI;
        }

        /// <summary>
        /// Execute Method
        /// </summary>
        /// <param name="parameter">param</param>
        public override void Execute(object parameter)
        {
            // The current type string is parsed and cast to the enum so the dialog opens on the
            // current profile. RenderingProfileType must hold an integer string, or int.Parse
            // throws before the dialog is shown.
            OutputProfileFactory outputProfileFactory = new OutputProfileFactory(OUTPUTPROFILE_TYPE.OUTPUT);
            outputProfileFactory.IsFromJobProps = true;
            outputProfileFactory.ShowDialog((result, list) =>
            {
                // A null list means no profile was chosen, and both properties keep their values.
                if (list == null)
                {
                    return;
                }

                List<string> getOutputName = (List<string>)list;
                if (getOutputName.Count > 0)
                {
                    _viewModel.RenderingProfileName = getOutputName[0];
                    // For example, a result of ["Name", "ICC"] stores "Name" and the integer of
                    // ICC as text. Any other second entry stores the integer of
                    // COPRF_TYPE_DSN.
                    if (OUTPUT_PROFILE_TYPE_ICC.Equals(getOutputName[1]))
                    {
                        _viewModel.RenderingProfileType = ((int)CommonInfoEnum.COMM_PRFILE_TYPE.ICC).ToString();
                    }
                    else
                    {
                        _viewModel.RenderingProfileType = ((int)CommonInfoEnum.COMM_PRFILE_TYPE.COPRF_TYPE_DSN).ToString();
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.RenderingProfileType), _viewModel.RenderingProfileName);
        }
    }
}
