/*
 * Opens the imposition settings file dialog for a job and writes the chosen imposition template
 * back to the model. CanExecute requires the imposition settings file unit to be enabled and the
 * imposition type UI value to parse to 1. Execute sets up an ImpositionFactory with the job's
 * resource set name, local data mode and special-page flag. It registers a close handler that
 * clears all special pages when the dialog returns true, then shows the dialog with the current
 * template. Exceptions thrown in Execute are caught, and only their stack trace is logged at debug
 * level.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// Starts the imposition file settings dialog.
    /// </summary>
    public class ImpositionSettingsFileCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="viewModel">viewModel</param>
        public ImpositionSettingsFileCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// Whether the imposition settings file dialog can be started.
        /// </summary>
        /// <param name="parameter"> parameter</param>
        /// <returns> true when the unit is enabled and the imposition type is 1. </returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsImpositionSettingsFileUnitEnabled)
            {
                return false;
            }
            // ImpositionTypeUI holds the type as a string: "1" enables the command, "0" disables
            // it, and a non-numeric value makes int.Parse throw out of CanExecute.
            return int.Parse(this._viewModel.ImpositionTypeUI) == 1;
        }

        /// <summary>
        /// Start the dialog.
        /// </summary>
        /// <param name="parameter"> parameter</param>
        public override void Execute(object parameter)
        {
            try
            {
                var kind = _viewModel.Model.OptionKind;
                // cannotDelete is true for every option kind except Driver, DropUtility and
                // Template, and is passed to ShowDialog after the current template.
                var cannotDelete = (PrintOptionKind.Driver != kind &&
                                    PrintOptionKind.DropUtility != kind &&
                                    PrintOptionKind.Template != kind);
                var sdlg = new ImpositionFactory(true, _viewModel.Model.IsSpecialPageSettings);
                sdlg.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                sdlg.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                // The handler is attached before ShowDialog. A DialogResult of true removes every
                // special page entry from the model, while false or no result leaves them in
                // place.
                sdlg.CloseHandler += delegate(object s, EventArgs e)
                {
                    if (sdlg.DialogView.DialogResult.HasValue)
                    {
                        if (sdlg.DialogView.DialogResult.Value)
                        {
                            //Delete all
                            _viewModel.Model.DeleteAllSpecialPagesList();
                        }
                    }
                };
                sdlg.ShowDialog((result, list) =>
                {
                    if (list != null)
                    {
                        List<string> s = (List<string>)list;
                        // Only a two-element result is used, and its second element becomes the
                        // imposition template; any other count leaves the template unchanged.
                        if (s.Count == 2)
                        {
                            _viewModel.Model.ImpositionTemplate = s[1];
                        }
                    }
                }, _viewModel.Model.ImpositionTemplate, cannotDelete, _viewModel.Id);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
