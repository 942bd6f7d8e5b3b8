/*
 * Opens the form selection dialog for variable printing and stores the chosen form name in the
 * model. CanExecute requires the form print unit to be enabled and VariablePrintMode to be on.
 * Execute sets the resource set name and local/network mode on the dialog before showing it with
 * the current FormNameUI.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.Foundation;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class FormCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Constructor

        public FormCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        #endregion

        #region ActiveCommandBase methods

        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsFormPrintUnitEnabled)
            {
                return false;
            }
            return _viewModel.VariablePrintMode;
        }

        public override void Execute(object parameter)
        {
            try
            {
                FormFactory dialog = new FormFactory(true);
                //--- Get rsc set name
                dialog.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                //--- Get local mode / network mode state
                dialog.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                dialog.ShowDialog((result, list) =>
                {
                    // A null list means no choice was made; a list with any count other than two
                    // is ignored, and with two entries the second becomes FormNameUI.
                    if (list == null)
                    {
                        return;
                    }

                    List<string> rtnResults = (List<string>)list;
                    if (rtnResults.Count == 2)
                    {
                        _viewModel.Model.FormNameUI = rtnResults[1];
                    }
                }, _viewModel.Model.FormNameUI);
            }
            catch (System.Exception ex)
            {
                // Exceptions are only logged at debug level with their stack trace.
                Logger.Debug(ex.StackTrace);
            }
        }

        #endregion
    }
}
