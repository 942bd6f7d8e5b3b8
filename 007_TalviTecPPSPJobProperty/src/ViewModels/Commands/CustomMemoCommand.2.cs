/*
 * Command that opens the custom note dialog for the job's resource set and data mode, preselecting
 * the current memo file and storing the file the user picks as the job's custom memo.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
	public class CustomMemoCommand : ActiveCommandBase<JobPropsViewModel>
	{
		public CustomMemoCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}
		public override bool CanExecute(object parameter)
		{
			if (!_viewModel.IsCustomMemoUnitEnabled)
			{
				return false;
			}
			return _viewModel.CustomMemo;
		}
		public override void Execute(object parameter)
		{
			try
			{
				CustomNoteFactory psd = new CustomNoteFactory(true);
				psd.SetJobPropRecSetName(_viewModel.Model.JobRscSetName);
				psd.SetJobPropIsLocalDataMode(_viewModel.Model.IsLocalDataMode);
				psd.ShowDialog(new Action<string, object>(delegate(string result, object list)
				{
					if (list == null)
					{
						return;
					}
					List<string> work = (List<string>)list;

					// Only a result list with exactly two entries is applied, and its second entry
					// becomes the memo file; a null list or any other size leaves the current file
					// in place.
					if (work.Count == 2)
					{
						_viewModel.Model.CustomMemoFile = work[1];
					}
					return;
				}), _viewModel.Model.CustomMemoFile);
			}
			catch (Exception ex)
			{
				// Exceptions thrown inside this try are logged with their stack trace at debug
				// level and are not rethrown.
				Logger.Debug(ex.StackTrace);
			}
		}
	}
}
