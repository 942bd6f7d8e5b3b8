/*
 * Command that opens the user tone curve dialog for a job's image or text adjustment. CanExecute
 * allows it only when the colour text unit is enabled, ColorImageSettingToText is off and
 * TextUserAdjust is on. Execute uses the PhotoTextEnum parameter to pick the current adjustment
 * name and passes it to UserTrcFactory.ShowDialog. The callback writes the chosen name back, or,
 * on a null result, turns the matching adjustment off and clears its name.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class UserAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public UserAdjustmentFontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!this._viewModel.IsColorTextUnitEnabled)
            {
                return false;
            }

            // Run Condition
            // ColorImageSettingToText==false
            // TextUserAdjust==true
            if (!this._viewModel.Model.ColorImageSettingToText
                && this._viewModel.Model.TextUserAdjust)
            {
                return true;
            }

            return false;
        }

        public override void Execute(object parameter)
        {
            UserTrcFactory uf = new UserTrcFactory(CmsShowFromPage.JOBPROPERTY);
            uf.SetJobPropRecSetName(this._viewModel.Model.JobRscSetName);
            // Stays null when there is no parameter; it is then passed as null, and the callback
            // changes nothing in either branch.
            string strFilename = null;
            if (null != parameter)
            {
                // Any value other than Photo is handled as text.
                if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                {
                    strFilename = this._viewModel.Model.ImageUserAdjustName;
                }
                else
                {
                    strFilename = this._viewModel.Model.TextUserAdjustName;
                }
            }
            uf.ShowDialog((result, dic) =>
            {
                // A null result means no choice was made; for example, with Photo, ImageUserAdjust
                // becomes false and ImageUserAdjustName becomes empty.
                if (null == dic)
                {
                    if (null != parameter)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                        {
                            this._viewModel.Model.ImageUserAdjust = false;
                            this._viewModel.Model.ImageUserAdjustName = "";
                        }
                        else
                        {
                            this._viewModel.Model.TextUserAdjust = false;
                            this._viewModel.Model.TextUserAdjustName = "";
                        }
                    }
                    return;
                }
                if (null != parameter)
                {
                    if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                    {
                        // The result is cast to string, so any other object type throws
                        // InvalidCastException here.
                        this._viewModel.Model.ImageUserAdjustName = (string)dic;
                    }
                    else
                    {
                        this._viewModel.Model.TextUserAdjustName = (string)dic;
                    }
                }
            }, strFilename);
        }
    }
}
