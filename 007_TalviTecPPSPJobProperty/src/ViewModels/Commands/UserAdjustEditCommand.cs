/*
 * Command that opens the user tone curve edit dialog for the image's current user adjustment
 * resource. When the dialog returns, it either warns that the resource or its resource set no
 * longer exists, or stores the resource name the dialog returns.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using System;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class UserAdjustEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorPhotoUnitEnabled)
            {
                return false;
            }
            // Enabled only when the color photo unit is enabled, ImageUserAdjust is on and the
            // resource name is non-empty, so the dialog is offered only for a named resource.
            return _viewModel.ImageUserAdjust && !string.IsNullOrEmpty(_viewModel.ImageUserAdjustName);
        }

        public override void Execute(object parameter)
        {
            string rscName = null;
            rscName = _viewModel.Model.ImageUserAdjustName;
            UserTrcPropFactory dlgFactory = new UserTrcPropFactory(ShowPageKind.OneClickMember, PageFrom.GripSetting, rscName, null);
            dlgFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            dlgFactory.ShowDialog(
                    delegate(string result, object newName)
                    {
                        try
                        {
                            if (result != null)
                            {
                                // The result strings are matched exactly; any other non-null
                                // result goes on to the newName checks.
                                if (result == "RscNotExist")
                                {
                                    AsyncMessage.ShowWarningMessage(null, 1, "jobProps_userTrc_notExist");
                                    return;
                                }
                                else if (result == "RscSetNotExist")
                                {
                                    // For a missing resource set, newName holds comma-separated
                                    // values whose first two parts fill the warning, so "S,R"
                                    // gives "S" and "R". With fewer than two parts the index
                                    // throws, and the catch below logs the exception.
                                    string name = (string)newName;
                                    string[] tmpArrayInfo = name.Split(',');

                                    AsyncMessage.ShowWarningMessage(null, 1, "jobRes_ResourceList_Recset_NotExist_Edit_Error", tmpArrayInfo[0], tmpArrayInfo[1]);
                                    return;
                                }
                            }
                            // A null or string newName changes nothing; only a PropDict supplies
                            // the new name, read from its "Name" entry.
                            if (newName == null)
                            {
                                return;
                            }
                            if (newName is string)
                            {
                                return;
                            }
                            _viewModel.Model.ImageUserAdjustName = ((PrintService.PropDict)newName).Get<string>("Name");
                        }
                        catch (Exception ex)
                        {
                            // Errors in the callback, including a failed cast of newName, are
                            // logged and not rethrown.
                            Logger.Error(ex.Message);
                        }
                    });
        }
    }
}
