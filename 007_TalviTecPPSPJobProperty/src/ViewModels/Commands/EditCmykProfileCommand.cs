/*
 * Opens a CMYK input-profile selection dialog for a job and writes the chosen profile's name and
 * type back to the view model. CanExecute allows this only when the CMYK color correction unit is
 * enabled, correction is on and its profile type is PROFILE. Execute sets up the factory in
 * job-properties mode with the job's resource set name. It passes the current type and name as the
 * dialog's starting selection and applies the result in a callback.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditCmykProfileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Matched against the dialog's type label with string.Equals, which is ordinal and
        /// case-sensitive.
        /// </summary>
        private const string CMYK_PROFILE_TYPE_ICC = "ICC";

        public EditCmykProfileCommand(JobPropsViewModel viewModel)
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
                // The type is stored as decimal text of the enum's numeric value, so this is a
                // string comparison, and any other text, such as the word "PROFILE", makes it
                // fail.
                if (_viewModel.Model.CmykColorCorrectionProfileType == ((uint)CommonInfoEnum.COMM_COLOR_CORRECTION_PROFILE_TYPE.PROFILE).ToString())
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            CmykInputProfileFactory cmykInputProfileFactory = new CmykInputProfileFactory(_viewModel.IsLocalDataMode, INPUTPROFILE_TYPE.CMYK);
            cmykInputProfileFactory.IsFromJobProps = true;
            cmykInputProfileFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            // CmykImageProfileType must hold numeric text, because Int32.Parse reads it for the
            // dialog's initial type and throws on anything else. A null list from the dialog
            // leaves the view model unchanged.
            cmykInputProfileFactory.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    return;
                }
                List<string> listStr = (List<string>)list;
                if (listStr.Count > 0)
                {
                    _viewModel.CmykImageProfileName = listStr[0];
                    // The first entry is the profile name and the second its type label. "ICC"
                    // stores the ICC type value and anything else stores CMYK.
                    if (CMYK_PROFILE_TYPE_ICC.Equals(listStr[1]))
                    {
                        _viewModel.CmykImageProfileType = ((uint)CommonInfoEnum.COMM_PRFILE_TYPE.ICC).ToString();
                    }
                    else
                    {
                        _viewModel.CmykImageProfileType = ((uint)CommonInfoEnum.COMM_COLOR_CORRECTION_PROFILE_TYPE.PROFILE).ToString();
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)(Int32.Parse(_viewModel.CmykImageProfileType)), _viewModel.CmykImageProfileName);
        }
    }
}
