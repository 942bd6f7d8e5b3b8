/*
 * A command that opens the custom note dialog for the job's resource set. It records the memo file
 * chosen there on the job model. It is available only while the custom memo unit is supported and
 * the custom memo option is on.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ViewModels;
using Foundation = TalviTec.PPSP.Foundation;
using ResourceJob = TalviTec.PPSP.ResourceManager.Job;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// カスタムメモComand
    /// </summary>
    public class CustomMemoCommand : ActiveCommandBase<JobPropsViewModel>
    {
        public CustomMemoCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {
        }

        public override bool CanExecute(object parameter)
        {
            // カスタムメモがサポートされるか
            if (!_viewModel.IsCustomMemoUnitEnabled)
            {
                return false;
            }

            // 「カスタムメモ」がOFFの時
            if (!_viewModel.CustomMemo)
            {
                return false;
            }

            return true;
        }

        public override void Execute(object parameter)
        {
            ResourceJob.CustomNoteFactory factory;
            try
            {
                factory = new ResourceJob.CustomNoteFactory(true);
                // Binds the dialog to this job's resource set before it is shown.
                factory.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
                factory.ShowDialog((result, list) =>
                {
                    if (list != null)
                    {
                        var returnList = (List<string>)list;
                        // Only a list of exactly two entries is accepted, and only its second
                        // entry is kept. A null result or any other count leaves CustomMemoFile
                        // unchanged.
                        if (returnList.Count == 2)
                        {
                            _viewModel.Model.CustomMemoFile = returnList[1];
                        }
                    }
                }, _viewModel.Model.CustomMemoFile
                );
            }
            catch (Exception e)
            {
                // Any exception from creating or showing the dialog is written to the debug log
                // with its stack trace, and the command then returns normally.
                Foundation.Logger.Debug(e.StackTrace);
            }
        }
    }
}
