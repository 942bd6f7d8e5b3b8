/*
 * A command that opens the user tone-curve adjustment dialog for either the photo setting or the
 * text/line-art setting. The dialog starts on the current adjustment name. When it closes, the
 * chosen name is written to the job model, or the adjustment for that kind is turned off.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using ResourceCms = TalviTec.PPSP.ResourceManager.Cms;
using ResourceCms_Enum = TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// ユーザー微調整Command
    /// </summary>
    public class UserAdjustmentCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustmentCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Enabled only when the colour photo unit is available and the image user adjustment is
        /// on. The text adjustment flag is not consulted here.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            // カラー写真/文字・線画設定がサポートされない場合
            if (!_viewModel.IsColorPhotoUnitEnabled)
            {
                return false;
            }

            // イメージのユーザー微調整がONの場合
            if (_viewModel.Model.ImageUserAdjust)
            {
                return true;
            }

            return false;
        }

        public override void Execute(object parameter)
        {
            // The dialog is told it was opened from the job properties page.
            ResourceCms.UserTrcFactory factory = new ResourceCms.UserTrcFactory(ResourceCms_Enum.CmsShowFromPage.JOBPROPERTY);
            factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
            // Stays null when no parameter is given. The dialog then opens with no preselected
            // name, and the callback below changes nothing.
            string trcName = null;
            if (parameter != null)
            {
                // A parameter of Photo selects the image fields. Any other PhotoTextEnum value
                // selects the text fields.
                if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                {
                    trcName = _viewModel.Model.ImageUserAdjustName;
                }
                else
                {
                    trcName = _viewModel.Model.TextUserAdjustName;
                }
            }
            factory.ShowDialog((result, dict) =>
            {
                // A null result clears both the on flag and the name for the selected kind.
                // Example: with Photo, ImageUserAdjust becomes false and ImageUserAdjustName
                // becomes an empty string.
                if (dict == null)
                {
                    if (parameter != null)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                        {
                            _viewModel.Model.ImageUserAdjust = false;
                            _viewModel.Model.ImageUserAdjustName = "";
                        }
                        else
                        {
                            _viewModel.Model.TextUserAdjust = false;
                            _viewModel.Model.TextUserAdjustName = "";
                        }
                    }
                }
                else if (parameter != null)
                {
                    if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                    {
                        // A non-null result is cast to string and replaces only the name. The on
                        // flag is left as it was.
                        _viewModel.Model.ImageUserAdjustName = (string)dict;
                    }
                    else
                    {
                        _viewModel.Model.TextUserAdjustName = (string)dict;
                    }
                }
            }, trcName
            );
        }
    }
}
