/*
 * Lets the job-properties view model open a trapping settings dialog and store the chosen trapping
 * process file in its model. The command is enabled only when the trapping unit is enabled and the
 * trapping process mode parses to 1. On execution, a TrappingFactory receives the job's resource
 * set name and local data mode plus the current file, and a callback writes the dialog's selection
 * back to the model.
 */
namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using Framework.ViewModels;
    using Foundation;

    [SuppressMessage("InconsistentNaming", "*", Justification = "Reviewed. Suppression is OK here.")]
    [SuppressMessage("UndocumentedPublicType", "*", Justification = "No need to document inherited public types. They are well documented in Framework.")]
    [SuppressMessage("IdentifierNaming", "*", Justification = "Reviewed. Suppression is OK here.")]
    public class TrappingSettingCommand : ActiveCommandBase<JobPropsViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TrappingSettingCommand"/> class.
        /// </summary>
        /// <param name="viewModel">The associated view-model.</param>
        public TrappingSettingCommand(JobPropsViewModel viewModel) : base(viewModel)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether execution can happen of this instance.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Flag indicating can execute or not.</returns>
        public override bool CanExecute(object parameter)
        {
            // The unit check comes first, so the mode string is parsed only when the trapping unit
            // is enabled.
            if ( !_viewModel.IsTrappingUnitEnabled )
            {
                return false;
            }
            else
            {
                // Mode 1 is the only value that enables the command; any other parsed number
                // disables it.
                int trappingProcessMode = int.Parse(_viewModel.TrappingProcessMode);
                if ( trappingProcessMode == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                    
            }
        }
        
        /// <summary>
        /// Executes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Execute(object parameter)
        {
            try
            {
                // Execute repeats the mode check, so invoking it while the mode is not 1 does
                // nothing.
                int trappingProcessMode = int.Parse(_viewModel.TrappingProcessMode);
                if (1 == trappingProcessMode)
                {
                    // The factory is configured with the job's resource set name and data mode
                    // before the dialog is shown.
                    var factory = new ResourceManager.Job.TrappingFactory(true);
                    factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                    factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                    // The current trapping process file is passed as the dialog's starting value.
                    factory.ShowDialog(
                       (result, list) =>
                       {
                           // A null list leaves the model's file unchanged.
                           if (null == list)
                               return;
                           List<string> editParams = (List<string>)list;
                           // Only a two-element list is applied: a list {a, b} sets the file to b,
                           // and any other count is ignored.
                           if (2 == editParams.Count)
                           {
                               _viewModel.Model.TrappingProcessFile = editParams[1];
                           }
                       }
                       , _viewModel.Model.TrappingProcessFile);
                }
            }
            catch (Exception e)
            {
                // Failures, such as a mode string that int.Parse rejects, are logged at debug
                // level and leave the model unchanged.
                Logger.Debug(e.StackTrace);
                return;
            }
        }

        #endregion
    }
}
