using System;
using TalviTec.PPSP.Framework.Common;
using TalviTec.PPSP.Framework.Commands;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;

#if WPF
#else
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
#endif

namespace TalviTec.PPSP.JobProperty.ViewModels.Commands
{
	/// <summary>
	/// View CMS Profile
	/// </summary>
	public class CmsProfileCommand : ActiveCommandBase<JobPropsViewModel>
	{
		private CMSProfileSettingFactory _factory;

		public CmsProfileCommand(JobPropsViewModel viewModel) : base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			return true;
		}

		public override void Execute(object parameter)
		{
			_factory = _factory ?? new CMSProfileSettingFactory(_viewModel);
			_factory.ShowDialog((result, dict) => { });
		}
	}

	public class DensityAdjustFontEditCommand : ActiveCommandBase<JobPropsViewModel>
	{
		public DensityAdjustFontEditCommand(JobPropsViewModel viewModel)
			: base(viewModel)
		{
		}

		public override bool CanExecute(object parameter)
		{
			if (!_viewModel.IsColorTextUnitEnabled)
			{
				return false;
			}
			if (_viewModel.ColorImageSettingToText)
			{
				return false;
			}
			return _viewModel.TextTonerCurve && !string.IsNullOrEmpty(_viewModel.TextTonerCurveName);
		}

		public override void Execute(object parameter)
		{
			string name = null;

			name = _viewModel.Model.TextTonerCurveName;
			var factory = new DensityAdjustPropFactory(ShowPageKind.ColorDensityAdjust, name, null, PageFrom.JobProperty);
			factory.ShowDialog((result, newName) =>
			{
				try
				{
					if ((result != null) && (result != null) && (result == "RscNotExist"))
					{
						AsyncMessage.ShowWarningMessage(null, 1, "jobProps_densityAdjust_notExist");
						return;
					}
					if (newName == null)
						return;
					if (newName is string)
						return;
					_viewModel.Model.TextTonerCurveName = ((PropDict)newName).Get<string>("Name");
				}
				catch (Exception ex)
				{
					Logger.Error(ex.Message);
				}
			});
		}
	}
}
