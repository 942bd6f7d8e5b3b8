/*
 * Command that opens the color-replacement dialog from job properties and writes the chosen
 * settings name back to the model. It can execute only when both the color replacement unit and
 * the settings-name field are enabled.
 */
using TalviTec.PPSP.Framework.ViewModels;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class ColorReplaceCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public ColorReplaceCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (this._viewModel.IsColorReplacementUnitEnabled)
                return this._viewModel.IsReplaceColorSettingsNameEnabled;

            return false;
        }

        public override void Execute(object parameter)
        {
            ColorReplaceFactory factory = new ColorReplaceFactory(WHERE_FROM_ENUM.JOBPROPERTY, this._viewModel.IsLocalDataMode);

            // The current settings name is passed as the last argument to the dialog.
            factory.ShowDialog(
                (result, dict) =>
                {
                    // A null result turns replacement off and empties the name; any other result
                    // is cast to string and stored as the new name.
                    if (dict == null)
                    {
                        this._viewModel.Model.ReplaceColorSettings = false;
                        this._viewModel.Model.ReplaceColorSettingsName = "";
                    }
                    else
                    {
                        this._viewModel.Model.ReplaceColorSettingsName = (string)dict;
                    }

                }, this._viewModel.Model.ReplaceColorSettingsName);
        }
    }
}
