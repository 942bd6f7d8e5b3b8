/*
 * Lets the user pick an imposition form in a dialog and writes the chosen name to the job model's
 * ImpositionFormNameUI. CanExecute allows this only when the layout form unit is enabled and
 * variable print mode is on. Execute gives a FormFactory the job's resource set name and local
 * data mode, then shows the dialog with the current form name as its starting value.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// The layout form command.
    /// </summary>
    public class LayoutFormCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the LayoutFormCommand class.
        /// </summary>
        /// <param name="viewModel">job view model instance</param>
        public LayoutFormCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// can Executed.
        /// </summary>
        /// <param name="parameter">Tags parameter</param>
        /// <returns>can Executed</returns>
        public override bool CanExecute(object parameter)
        {
            // A disabled unit wins over the mode flag, so the command is off whenever the unit is
            // off.
            if (!_viewModel.IsLayoutFormPrintUnitEnabled)
            {
                return false;
            }

            return _viewModel.ImpositionVariablePrintMode;
        }

        /// <summary>
        /// Execute.
        /// </summary>
        /// <param name="parameter">Tags parameter</param>
        public override void Execute(object parameter)
        {
            try
            {
                // A new factory is built on each run, so nothing from an earlier dialog is reused.
                FormFactory factory = new FormFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog(
                    (result, list) =>
                        { 
                            if (list != null)
                            {
                                List<string> fileList = (List<string>)list;
                                // Only a two-entry list is accepted, and its second entry is
                                // taken: a list of "a" and "Form1" sets "Form1". A null list or
                                // any other count leaves the name unchanged.
                                if (fileList.Count == 2)
                                {
                                    _viewModel.Model.ImpositionFormNameUI = fileList[1];
                                }
                            }
                        },
                    _viewModel.Model.ImpositionFormNameUI);
            }
            catch (Exception e)
            {
                // Any exception is swallowed after its stack trace is logged at debug level.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
