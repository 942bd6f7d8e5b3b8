/*
 * Opens the RGB input-profile dialog from job properties and keeps the chosen profile name as the
 * job's custom RGB name. The command is available only while the RGB correction unit is enabled,
 * RGB color correction is on and RgbImageCcMode equals "4".
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class EditRgbImageCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public EditRgbImageCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsRGBColorCorrectionsUnitEnabled)
            {
                return false;
            }

            if (_viewModel.Model.RgbColorCorrection)//ICC input profile in CMS
            {
                // The text "4" calls Equals on the mode string, so a null mode just fails the test
                // instead of throwing.
                if (4.ToString()
                    .Equals(_viewModel.RgbImageCcMode))
                {
                    return true;
                }
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            var factory = new RgbInputProfileFactory();
            factory.IsFromJobProps = true;
            // The current custom name is passed as the dialog's starting value. A null name in the
            // callback keeps that name unchanged.
            factory.ShowDialog((result, name) =>
            {
                if (name == null)
                {
                    return;
                }

                _viewModel.RgbImageCcModeCustomName = (string)name;
            }, _viewModel.RgbImageCcModeCustomName);
        }
    }
}
