/*
 * Implements the command that edits the currently selected user adjust entry for text from the job
 * properties view. CanExecute enables the command only when the color text unit is enabled,
 * ColorImageSettingToText is off, TextUserAdjust is on and a name is set. Execute builds a
 * UserTrcPropFactory for that name, in ShowWithoutNew mode from the job property page, and passes
 * it the job resource set name. It then shows the dialog with a callback that reports missing
 * resources as warnings. When the dialog returns a PropDict, the callback writes its "Name" entry
 * back into the model.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using System;

using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.ResourceManager.Cms;
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
	public class UserAdjustFontEditCommand : ActiveCommandBase<JobPropsViewModel>
	{
        public UserAdjustFontEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// The two early returns take priority, so a set name alone never enables the command.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorTextUnitEnabled)
            {
                return false;
            }

            if (_viewModel.ColorImageSettingToText)
            {
                return false;
            }

            return _viewModel.TextUserAdjust && !string.IsNullOrEmpty(_viewModel.TextUserAdjustName);
        }

        public override void Execute(object parameter)
        {
            string name = null;

            name = _viewModel.Model.TextUserAdjustName;  

            // Show user adjust property dialog.
            UserTrcPropFactory factory
                = new UserTrcPropFactory(ShowPageKind.ShowWithoutNew, PageFrom.JobPropSetting, name, null, null, false);

            // This is called before ShowDialog, so the resource set name is in place when the
            // dialog opens.
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);

            factory.ShowDialog(
                new Action<string, object>((result, newName) =>
                {
                    try
                    {
                        if (result != null)
                        {
                            if (result == "RscNotExist")
                            {
                                AsyncMessage.ShowWarningMessage(null, 1, "jobProps_userTrc_notExist");
                                return;
                            }
                            else if (result == "RscSetNotExist")
                            {
                                // In this case newName is a comma-separated string, and its first
                                // two parts fill the message, e.g. "A,B" gives "A" and "B"; fewer
                                // parts throw and are logged below.
                                string strParam = (string)newName;
                                string[] strs = strParam.Split(',');
                                AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", strs[0], strs[1]);
                                return;
                            }
                        }

                        // A null or string newName leaves the model unchanged; only a PropDict
                        // carries an edited name.
                        if(newName == null)
                        {
                            return;
                        }

                        if(newName is string)
                        {
                            return;
                        }

                        // Update view.
                        _viewModel.Model.TextUserAdjustName = ((PropDict)newName).Get<string>("Name");
                    }
                    catch (Exception e)
                    {
                        // Only the message is logged and nothing is rethrown, so failures never
                        // escape the dialog callback.
                        Logger.Error(e.Message);
                    }
                }
                )
            );
        }
	}
}
