/*
 * Command on the colour profile settings view model that opens the RGB input profile dialog. It is
 * enabled only when UseRGBInputProfile is on and FrontAndBackRadio is "0".
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class RgbInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        private RgbInputProfileFactory _factory;

        public RgbInputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (this._viewModel.UseRGBInputProfile&&this._viewModel.FrontAndBackRadio=="0")
            {
                return true;
            }
            return false;
        }

        public override void Execute(object parameter)
        {
            // The factory is created on first use and reused afterwards; IsFromJobProps is set
            // again before every show.
            if (this._factory == null)
            {
                this._factory = new RgbInputProfileFactory();
            }
            this._factory.IsFromJobProps = true;
            // The current RGBProfileName is passed in, and whatever the callback receives replaces
            // it, cast to string.
            this._factory.ShowDialog((result, fileName) => { this._viewModel.RGBProfileName = (string)fileName; }, this._viewModel.RGBProfileName);
        }
    }
}
