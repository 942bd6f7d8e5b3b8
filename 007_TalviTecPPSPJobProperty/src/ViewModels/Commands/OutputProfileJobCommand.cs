/*
 * Opens an output-profile picker for a CMS profile settings view model and writes the chosen
 * profile back. CanExecute blocks it while the standard output profile is used and, unless
 * FrontAndBackRadio is "0", also while RenderingProfileToBackSide is set. Execute builds the
 * factory once, passes in the current profile type and name, and takes the selection through a
 * callback.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Services;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
	public class OutputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
	{
        private OutputProfileFactory _factory;

        public OutputProfileJobCommand(CMSProfileSettingVM viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (this._viewModel.FrontAndBackRadio == "0")
            {
                return !this._viewModel.UseStandardOutputProfChecked;
            }
            return !this._viewModel.UseStandardOutputProfChecked && !this._viewModel.RenderingProfileToBackSide;
        }

        public override void Execute(object parameter)
        {
            this._factory = this._factory ??
                new OutputProfileFactory(this._viewModel.Model.ParentModel.IsLocalDataMode, OUTPUTPROFILE_TYPE.OUTPUT);
            this._factory.IsFromJobProps = true;
            // int.Parse runs before the dialog opens and throws if RenderingProfileType is not
            // numeric.
            this._factory.ShowDialog(delegate(string result, object list)
            {
                if (list == null) return;
                List<string> strList = (List<string>)list;
                // Expects [name, type]; a null list or any other count changes nothing, and an
                // unknown type updates only the name.
                if (strList.Count == 2)
                {
                    this._viewModel.RenderingProfileName = strList[0];
                    switch (strList[1])
                    {
                        case "ICC":
                            this._viewModel.RenderingProfileType = "0";
                            break;
                        case "Colorimetry":
                            this._viewModel.RenderingProfileType = "1";
                            break;
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(this._viewModel.RenderingProfileType), this._viewModel.RenderingProfileName);
        }
    }
}
