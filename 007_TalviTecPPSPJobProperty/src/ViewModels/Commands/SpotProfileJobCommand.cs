/*
 * Opens an output-profile dialog for spot color correction and copies the chosen profile name and
 * type back into the settings view model. CanExecute gates it on three model flags, and Execute
 * reuses one factory across runs, seeding the dialog with the current type and name.
 */
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.ViewModels;
using static TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class SpotProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        private OutputProfileFactory _factory;

        public SpotProfileJobCommand(CMSProfileSettingVM viewModel) : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (_viewModel.Model.SpotColorCorrection
                && _viewModel.Model.SpotColorCorrectionProfile != "1"
                && !_viewModel.Model.UseStandardProfile4Spot)
                return true;
            else
                return false;
        }

        public override void Execute(object parameter)
        {
            // Created on the first run only, so the local-data-mode value read then stays in
            // effect for later runs.
            _factory = _factory ?? new OutputProfileFactory(_viewModel.Model.ParentModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.OUTPUT);
            _factory.IsFromJobProps = true;
            _factory.ShowDialog((result, list) =>
            {
                if (list == null)
                {
                    return;
                }

                var temp = (List<string>)list;
                // Only a two-item list of name and type label is applied; any other length leaves
                // both values unchanged.
                if (temp.Count == 2)
                {
                    _viewModel.SpotColorCorrectionProfileName = temp[0];
                    // A label other than these two updates the name but keeps the old type.
                    switch (temp[1])
                    {
                        case "ICC":
                            _viewModel.SpotColorCorrectionProfileType = (int)COMM_PRFILE_TYPE.ICC;
                            break;
                        case "Colorimetry":
                            _viewModel.SpotColorCorrectionProfileType = (int)COMM_PRFILE_TYPE.MEASUREMENT;
                            break;
                    }
                }
            }, (COMM_PRFILE_TYPE)_viewModel.SpotColorCorrectionProfileType, _viewModel.SpotColorCorrectionProfileName);
        }
    }
}
