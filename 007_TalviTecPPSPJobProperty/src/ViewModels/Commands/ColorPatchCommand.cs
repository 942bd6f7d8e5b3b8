using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// This class is ColorPatchCommand.
    /// </summary>
    public class ColorPatchCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// ColorPatchCommand constructor.
        /// </summary>
        /// <param name="viewModel">JobProps View Model</param>
        public ColorPatchCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        /// <summary>
        /// This method check whether the application can jump to dialogbox of color patch.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>can execute</returns>
        public override bool CanExecute(object parameter)
        {
            // The unit-enabled check comes first, so a disabled colour patch unit blocks the
            // dialog even when ColorPatch is set.
            if (!_viewModel.IsColorPatchUnitEnabled)
            {
                return false;
            }

            return _viewModel.ColorPatch;
        }

        /// <summary>
        /// This method load dialogbox of color patch, get and set selected item.
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {
            try
            {
                var colorPatchFactory = new ColorPatchFactory(true);
                colorPatchFactory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                colorPatchFactory.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
                // The current ColorPatchFile is passed in as the preselected entry; failures while
                // building or showing the dialog are only logged, never rethrown.
                colorPatchFactory.ShowDialog(
                    (result, list) =>
                    {
                        if (list == null) return;

                        // The list is cast straight to List<string>, so any other type throws
                        // inside the callback.
                        var colorPatchList = (List<string>)list;
                        // Only a two-entry result updates the file, taking the second entry; any
                        // other count leaves ColorPatchFile unchanged.
                        if (colorPatchList.Count == 2)
                        {
                            _viewModel.Model.ColorPatchFile = colorPatchList[1];
                        }
                    },
                _viewModel.Model.ColorPatchFile);
            }
            catch (Exception e)
            {
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
