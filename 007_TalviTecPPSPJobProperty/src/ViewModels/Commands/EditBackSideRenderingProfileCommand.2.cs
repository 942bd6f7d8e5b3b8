/*
 * Lets the user pick the back-side rendering profile for a job in an output profile dialog and
 * writes the choice back to the job properties view model. CanExecute allows the command only when
 * the colour profile unit is enabled, the printer standard back-side option is off and that option
 * is enabled. Execute opens the dialog on the current profile type and name. Its callback stores
 * the chosen name and maps the returned type label to the numeric ICC or NPTACH profile type code,
 * kept as a string.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// EditBackSideRenderingProfileCommand
    /// </summary>
    public class EditBackSideRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// OUTPUT_PROFILE_TYPE_ICC
        /// </summary>
        private const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="viewModel">viewModel</param>
        public EditBackSideRenderingProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="parameter"> parameter</param>
        /// <returns>retval</returns>
        public override bool CanExecute(object parameter)
        {
            // The colour profile unit switch comes first: when it is off, the command is disabled
            // whatever the back-side settings are.
            if (!_viewModel.IsColorProfileSettingUnitEnabled)
            {
                return false;
            }
            // For example, PrinterStandardBackSideUI false with IsPrinterStandardBackSideUIEnabled
            // true gives true; either other value gives false.
            return (!_viewModel.Model.PrinterStandardBackSideUI && _viewModel.IsPrinterStandardBackSideUIEnabled);
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="parameter"> parameter</param>
        public override void Execute(object parameter)
        {
            // The profile types, job-properties flag and resource set name are all set on the
            // factory before ShowDialog is called.
            OutputProfileFactory profileFactory = new OutputProfileFactory(_viewModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.BOTH);
            profileFactory.IsFromJobProps = true;
            profileFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            // The current type is kept as the decimal string of the enum value, so it is parsed
            // back into COMM_PRFILE_TYPE for the dialog; a non-numeric string makes int.Parse
            // throw out of Execute.
            profileFactory.ShowDialog(
                (result, list) =>
                {
                    // With a null list, the stored profile name and type stay unchanged.
                    if (null == list)
                    {
                        return;
                    }
                    System.Collections.Generic.List<string> sl = (System.Collections.Generic.List<string>)list;
                    if (sl.Count > 0)
                    {
                        // Element 0 is taken as the profile name and element 1 as its type label;
                        // only an exact, case-sensitive "ICC" yields the ICC code, and any other
                        // label yields NPTACH.
                        _viewModel.BackSideRenderingProfileName = sl[0];
                        if (OUTPUT_PROFILE_TYPE_ICC.Equals(sl[1]))
                        {
                            _viewModel.BackSideRenderingProfileType = ((int)CommonInfoEnum.COMM_PRFILE_TYPE.ICC).ToString();
                        }
                        else
                        {
                            _viewModel.BackSideRenderingProfileType = ((int)CommonInfoEnum.COMM_PRFILE_TYPE.NPTACH).ToString();
                        }
                    }
                },
                (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.BackSideRenderingProfileType),
                _viewModel.BackSideRenderingProfileName);
        }
    }
}
