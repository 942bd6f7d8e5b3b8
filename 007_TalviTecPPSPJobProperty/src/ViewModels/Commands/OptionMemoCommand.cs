/*
 * Lets the user pick a memo file for the job in a note dialog and stores the chosen name in the
 * model's OptionMemoFile. The command is available only when the memo unit is enabled and the
 * OptionMemo flag is set. Each run builds a NoteFactory, gives it the job's resource set name and
 * local data mode, and opens it with the current memo file preselected.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// The jobProp memo command.
    /// </summary>
    public class OptionMemoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the OptionMemoCommand class.
        /// </summary>
        /// <param name="viewModel">job view model instance</param>
        public OptionMemoCommand(JobPropsViewModel viewModel)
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
            // The unit's enabled state is checked first, so OptionMemo only matters while the unit
            // is on.
            if (!_viewModel.IsJobPropMemoUnitEnabled)
            {
                return false;
            }

            return _viewModel.OptionMemo;
        }

        /// <summary>
        /// Execute.
        /// </summary>
        /// <param name="parameter">Tags parameter</param>
        public override void Execute(object parameter)
        {
            try
            {
                // The factory is set up with the job context before ShowDialog, and is recreated
                // on every run.
                NoteFactory factory = new NoteFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                factory.ShowDialog(
                    (result, list) =>
                        { 
                            if (list != null)
                            {
                                List<string> fileList = (List<string>)list;
                                // The callback's list must hold exactly two strings, and the
                                // second one becomes the memo file. For example, a list of "x" and
                                // "Memo1" sets "Memo1". Null or any other length keeps the
                                // previous file.
                                if (fileList.Count == 2)
                                {
                                    _viewModel.Model.OptionMemoFile = fileList[1];
                                }
                            }
                        },
                    _viewModel.Model.OptionMemoFile);
            }
            catch (Exception e)
            {
                // Failures are logged as a debug stack trace only and are not rethrown.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
