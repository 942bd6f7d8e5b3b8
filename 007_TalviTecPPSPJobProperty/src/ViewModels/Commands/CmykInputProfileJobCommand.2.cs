/*
 * Command that opens the CMYK input profile dialog for job properties. It is enabled only when
 * CMYKColorRadio is "1" and FrontAndBackRadio is "0". It writes the chosen profile name and type
 * back to the view model.
 */
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class CmykInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        /// <summary>
        /// Created on the first Execute and reused for later executions.
        /// </summary>
        CmykInputProfileFactory _factory;
        public CmykInputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }
        public override bool CanExecute(object parameter)
        {
            return _viewModel.CMYKColorRadio == "1" && _viewModel.FrontAndBackRadio == "0";
        }

        public override void Execute(object parameter)
        {
            _factory = _factory ?? new CmykInputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode, 0);
            _factory.IsFromJobProps = true;
            // The current type string is parsed and cast to the profile-type enum, so "1" becomes
            // enum value 1; int.Parse throws on non-numeric text.
            _factory.ShowDialog((_result, obj) =>
            {
                if (obj == null) { return; }
                List<string> _list = (List<string>)obj;
                // The list must hold the profile name followed by its type; a list with fewer than
                // two entries changes nothing.
                if (_list.Count >= 2)
                {
                    _viewModel.CmykProfileName = _list[0];
                    // Types other than "ICC" or "Colorimetry" leave CmykImageProfileType
                    // unchanged.
                    switch (_list[1])
                    {
                        case "ICC":
                            _viewModel.Model.CmykImageProfileType = "0";
                            break;
                        case "Colorimetry":
                            _viewModel.Model.CmykImageProfileType = "1";
                            break;
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)(int.Parse(_viewModel.Model.CmykImageProfileType)), _viewModel.CmykProfileName);
        }
    }
}
