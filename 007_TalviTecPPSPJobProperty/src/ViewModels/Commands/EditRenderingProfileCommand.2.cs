/*
 * Lets the user pick a rendering profile from the output profile dialog in job properties and
 * stores the chosen name and type on the view model. The type is kept as the numeric value of a
 * profile-type enum, written as a string, so the next Execute can parse it back.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditRenderingProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        private const string OUTPUT_PROFILE_TYPE_ICC = "ICC";

        public EditRenderingProfileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // The command is available only when the color profile unit is enabled and the
            // printer's standard UI is not in use.
            if (!_viewModel.IsColorProfileSettingUnitEnabled)
            {
                return false;
            }

            return !_viewModel.Model.PrinterStandardUI;
        }

        public override void Execute(object parameter)
        {
            // The factory lists profiles of every output type and follows the view model's local
            // data mode.
            OutputProfileFactory ofac = new OutputProfileFactory(_viewModel.IsLocalDataMode,
                OUTPUTPROFILE_TYPE.OUTPUTPROFILE_TYPE_ALL);
            ofac.IsFromJobProps = true;
            ofac.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            // The dialog also receives the current type and name. A null list means nothing comes
            // back, so the view model stays as it was.
            ofac.ShowDialog(delegate(string result, object list)
            {
                if (list == null)
                {
                    return;
                }

                List<String> profileNameAndType = (List<String>)list;
                if (profileNameAndType.Count > 0)
                {
                    _viewModel.RenderingProfileName = profileNameAndType[0];
                    // The second entry is the type label. "ICC" gives the ICC type, and any other
                    // label is stored as the device-link type.
                    if (OUTPUT_PROFILE_TYPE_ICC.Equals(profileNameAndType[1]))
                    {
                        _viewModel.RenderingProfileType =
                            ((int)CommonInfoEnum.COMM_PRFILE_TYPE.COMM_ICC_TYPE).ToString();
                    }
                    else
                    {
                        _viewModel.RenderingProfileType =
                            ((int)CommonInfoEnum.COMM_PRFILE_TYPE.COMM_DEVICELINK_TYPE).ToString();
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.RenderingProfileType),
            _viewModel.RenderingProfileName);
        }
    }
}
