using System;
using System.Resources;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using TalviTec.PPSP.JobProperty.MySettings.ViewModels;
using TalviTec.PPSP.JobProperty.MySettings.Views;
using TalviTec.PPSP.JobProperty.Panels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.Framework;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
#if WPF
#else
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using System.Windows.Media.Animation;
#endif

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
	public class ColorReplaceEditCommand : ActiveCommandBase<JobPropsViewModel>
	{
		public ColorReplaceEditCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!_viewModel.IsColorReplacementUnitEnabled)
			{
				return false;
			}

			return _viewModel.ReplaceColorSettings && !string.IsNullOrEmpty(_viewModel.ReplaceColorSettingsName);
		}

		public override void Execute(object parameter)
		{
			var model = new ProFileItemModel(new PropDict());
			model.Name = _viewModel.Model.ReplaceColorSettingsName;
 		    var factory = new ColorReplacePropFactory(true, model, _viewModel.IsLocalDataMode);
			factory.IsJobProp = true;
			factory.ShowDialog((result, newName) =>
			{
				try
				{
					if (newName == null)
						return;
					if (newName is string)
					{
						_viewModel.Model.ReplaceColorSettingsName = (string)newName;
					}
					else
						return;
				}
				catch (Exception ex)
				{
					Logger.Error(ex.Message);
				}
			});
		}
	}
}
