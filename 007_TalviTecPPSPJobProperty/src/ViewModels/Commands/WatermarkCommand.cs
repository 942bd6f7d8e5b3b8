/*
 * Command that opens the watermark dialog for the job properties view model and writes the chosen
 * watermark name back into the model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job;


namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    public class WatermarkCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public WatermarkCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// The command runs only when the watermark unit is enabled and the WaterMark flag is true.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (!_viewModel.IsWatermarkUnitEnabled)
            {
                return false;
            }
            return _viewModel.WaterMark;
        }

        public override void Execute(object parameter)
        {
            try
            {
                var factory = new WatermarkFactory(true);
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                // The current name is the dialog's starting value. The callback takes the second
                // entry of a two-item list as the new name; any other count leaves the name
                // unchanged.
                factory.ShowDialog((result, list) =>
                {
                    if (list != null)
                    {
                        List<string> data = (List<string>)list;
                        if (data.Count == 2)
                        {
                            _viewModel.Model.WaterMarkName = data[1];
                        }
                    }
                }, _viewModel.Model.WaterMarkName);
            }
            catch (Exception ex)
            {
                // Failures are only logged at debug level, and the name stays as it was.
                Logger.Debug(ex.StackTrace);
            }
            return;
        }
       
    }
}
