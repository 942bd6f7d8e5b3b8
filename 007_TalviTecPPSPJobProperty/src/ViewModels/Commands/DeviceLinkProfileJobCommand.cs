/*
 * Command that opens the device-link profile picker from the CMS profile settings and writes the
 * chosen file name back to CmykProfileName.
 */
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class DeviceLinkProfileJobCommand : TalviTec.PPSP.Framework.ViewModels.ActiveCommandBase<CMSProfileSettingVM>
    {
        private DeviceLinkProfileFactory _factory;
        public DeviceLinkProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {

        }

        public override bool CanExecute(object parameter)
        {
            // When FrontAndBackRadio is "0", only CMYK correction and CMYKColorRadio "0" are
            // required. Otherwise the back-side device-link option must also be off.
            if (_viewModel.FrontAndBackRadio == "0")
            {
                return _viewModel.CmykColorCorrection && _viewModel.CMYKColorRadio == "0";
            }

            return _viewModel.CmykColorCorrection
                && _viewModel.CMYKColorRadio == "0"
                && !_viewModel.CmykDeviceLinkProfileToBackSide;
        }

        public override void Execute(object parameter)
        {
            _factory = _factory ?? new DeviceLinkProfileFactory(true, false, false);
            _factory.ShowDialog(
                    delegate(string str, object fileName)
                    {
                        // A null fileName keeps the current name. The current name is also passed
                        // to the dialog as its starting value.
                        if (fileName != null) _viewModel.CmykProfileName = (string)fileName;
                    },
                _viewModel.CmykProfileName);
        }
    }
}
