using System;
using TalviTec.PPSP.ResourceManager.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty;
#if WPF
#else
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
#endif

namespace  TalviTec.PPSP.JobProperty.ViewModels.Commands
{
	public class ResourceSetCommand : 
		ActiveCommandBase<JobPropsViewModel>
	{
		public override bool CanExecute(object parameter)
		{
			if (!_viewModel.IsResourceSetUnitEnabled)
				return false;
			return true;
		}

		public override void Execute(object parameter)
		{
			try
			{
				// create dialog
				var factory = new ResourceSetJobPropFactory(true);
				factory.ShowDialog((result, list) =>
				{
					if (list == null)
						return;
					_viewModel.Model.JobRscSetName = (string)list;
				}
				, _viewModel.Model.JobRscSetName);

			}
			catch (Exception ex)
			{
				Logger.Debug(ex.StackTrace);
			}
		}

		public ResourceSetCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{}
	}
}
