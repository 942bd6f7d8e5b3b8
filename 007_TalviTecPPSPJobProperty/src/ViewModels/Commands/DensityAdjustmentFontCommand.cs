/*
 * Opens the density-adjustment dialog for either the image or the text toner curve; the
 * PhotoTextEnum command parameter picks which one. The dialog starts at that curve's current name.
 * OK stores the returned name, and cancel switches that curve off and clears its name. CanExecute
 * requires the color-text unit to be enabled, TextTonerCurve on and ColorImageSettingToText off.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DensityAdjustmentFontCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public DensityAdjustmentFontCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsColorTextUnitEnabled)
                return false;

            // This works out to !ColorImageSettingToText && TextTonerCurve; any other combination
            // disables the command.
            return !_viewModel.Model.ColorImageSettingToText && _viewModel.Model.TextTonerCurve ? true : false;

        }

        public override void Execute(object parameter)
        {
            var factory = new DensityAdjustFactory(WHERE_FROM_ENUM.JOBPROPERTY);
            string name = null;
            // With a null parameter the dialog opens with no starting name, and neither curve
            // changes, whatever the dialog returns.
            if (parameter != null)
            {
                // Photo selects the image curve, and every other enum value selects the
                // text curve; the callback repeats the same choice.
                if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                {
                    name = _viewModel.Model.ImageTonerCurveName;
                }
                else
                {
                    name = _viewModel.Model.TextTonerCurveName;
                }
            }
            factory.ShowDialog((result, dict) =>
            {
                if (dict == null)
                {//cancel
                    // Cancelling for the text curve sets TextTonerCurve false, and that value
                    // alone makes CanExecute report the command as disabled afterwards.
                    if (parameter != null)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                        {
                            _viewModel.Model.ImageTonerCurve = false;
                            _viewModel.Model.ImageTonerCurveName = "";
                        }
                        else
                        {
                            _viewModel.Model.TextTonerCurve = false;
                            _viewModel.Model.TextTonerCurveName = "";
                        }
                    }
                }
                else
                {//OK
                    if (parameter != null)
                    {
                        if ((PhotoTextEnum)parameter == PhotoTextEnum.Photo)
                        {
                            // The returned object is cast to string and becomes the curve name;
                            // the curve's on/off flag stays as it was.
                            _viewModel.Model.ImageTonerCurveName = (string)dict;
                        }
                        else
                        {
                            _viewModel.Model.TextTonerCurveName = (string)dict;
                        }
                    }
                }
            }, name);
        }
    }
}
