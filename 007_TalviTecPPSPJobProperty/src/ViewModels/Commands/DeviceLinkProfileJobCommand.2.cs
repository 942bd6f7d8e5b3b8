using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// The DeviceLink Profile command.
    /// </summary>
    public class DeviceLinkProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {     
        /// <summary>
        /// The device link profile dialog factory.
        /// </summary>
        private DeviceLinkProfileFactory _factory;

        /// <summary>
        /// Initializes a new instance of the DeviceLinkProfileJobCommand class.
        /// </summary>
        /// <param name="viewModel">job view model instance</param>
        public DeviceLinkProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        #region SetProfileVisible
        /// <summary>
        /// SetDeviceLinkProfileVisible.
        /// </summary>
        /// <param name="parameter">command parameter</param>
        /// <returns>is the setting able or not</returns>
        public override bool CanExecute(object parameter)
        {
            // These are string comparisons. With "0" here, only the CMYK radio decides; otherwise
            // the back-side device-link flag must also be off.
            if (_viewModel.FrontAndBackRadio == "0")
            {
                return _viewModel.CMYKColorRadio == "0";
            }
            else
            {
                return _viewModel.CMYKColorRadio == "0" && !_viewModel.CmykDeviceLinkProfileToBackSide;
            }
        }
        #endregion

        #region Execute
        /// <summary>
        /// execute.
        /// </summary>
        /// <param name="parameter">execute parameter</param>
        public override void Execute(object parameter)
        {
            // The factory is built on the first run and then reused, so IsLocalDataMode is read
            // only at that point.
            _factory = _factory ?? new DeviceLinkProfileFactory(true, false, false, _viewModel.Model.ParentModel.IsLocalDataMode, false);
            _factory.ShowDialog(
                 (str, fileName) =>
                 {
                     // A null result keeps the current profile name; a non-null one is cast to
                     // string.
                     if (fileName != null)
                     {
                         _viewModel.CmykProfileName = (string)fileName;
                     }
                 }, _viewModel.CmykProfileName);
        }
        #endregion Execute
    }
}
