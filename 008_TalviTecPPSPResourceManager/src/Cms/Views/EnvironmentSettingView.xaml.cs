using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	public partial class EnvironmentSettingView : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// The view holds no logic of its own; its XAML declares no elements.
		/// </summary>
		public EnvironmentSettingView()
		{
			InitializeComponent();
		}
	}
}
