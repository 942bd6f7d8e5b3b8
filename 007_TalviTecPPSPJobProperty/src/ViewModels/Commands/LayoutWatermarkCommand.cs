/*
 * Opens the watermark dialog for a job's layout and stores the chosen watermark name on the model.
 * CanExecute is true only when the layout watermark unit is enabled and the view model's
 * ImpositionWaterMark flag is set. Execute passes the job resource set name and local data mode to
 * a WatermarkFactory, then shows the dialog with the current watermark name. Exceptions are
 * caught, and only their stack trace is logged at debug level.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// ImpositionWatermark
    /// </summary>
    public class LayoutWatermarkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="viewModel">viewModel</param>
        public LayoutWatermarkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// CanExecute
        /// </summary>
        /// <param name="parameter"> parameter</param>
        /// <returns>retval</returns>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsLayoutWartermarkUnitEnabled)
            {
                return false;
            }
            // Once the unit is enabled, the watermark flag alone decides whether the dialog can be
            // opened.
            return _viewModel.ImpositionWaterMark;
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="parameter"> parameter</param>
        public override void Execute(object parameter)
        {
            try
            {
                var sdlg = new WatermarkFactory(true);
                sdlg.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                sdlg.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                sdlg.ShowDialog((result,list)=>
                {
                    // A null list ends the callback with the current watermark name kept.
                    if (null == list)
                    {
                        return;
                    }
                    List<string> sl = (List<string>)list;
                    // The list must hold exactly two strings, and the second one is taken as the
                    // watermark name; a list of one or three entries changes nothing.
                    if (sl.Count == 2)
                    {
                        _viewModel.Model.ImpositionWaterMarkName = sl[1];
                    }
                }, _viewModel.Model.ImpositionWaterMarkName);
            }
            catch (System.Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
