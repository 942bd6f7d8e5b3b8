/*
 * Gates and runs the CMYK profile-environment dialog for the job-properties view model. The
 * command is available only when the CMYK correction unit is enabled, CMYK correction is on and
 * the profile type is PROFILE. On execute, the dialog's returned processing conditions are copied
 * into four view-model properties.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CmykProfileEnvCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public CmykProfileEnvCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsCMYKColorCorrectionUnitEnabled)
            {
                return false;
            }
            if (_viewModel.Model.CMYKColorCorrection)
            {
                // The model stores the profile type as the decimal text of the enum's numeric
                // value, so the enum is cast to uint before ToString.
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((uint)CommonInfoEnum.COMM_COLOR_CORRECTION_PROFILE_TYPE.PROFILE).ToString())
                {
                    return true;
                }
            }

            return false;
        }

        public override void Execute(object parameter)
        {
            CmykProfileEnvFactory _invoker = new CmykProfileEnvFactory(_viewModel);
            _invoker.ShowDialog((result, dict) =>
            {
                // A null dictionary leaves the view model's current settings unchanged.
                if (dict != null)
                {
                    CMYK_PROCESSINGCONDITIONS_T ProCondition = (CMYK_PROCESSINGCONDITIONS_T)dict;

                    _viewModel.CmykKPreservation = ProCondition.CmykKPreservation;
                    _viewModel.CmykKReset = ProCondition.CmykKReset;
                    _viewModel.CmykK100Reset = ProCondition.CmykK100Reset;
                    _viewModel.CmykQuickProfileGeneration = ProCondition.CmykQuickProfileGeneration;
                }
            });
        }
    }
}
