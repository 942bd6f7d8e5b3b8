/*
 * Code-behind whose constructor does nothing but load this user control's XAML-defined content via
 * InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	public partial class RIVProgressView:TalviTec.PPSP.Controls.UserControl
	{
		public RIVProgressView()
		{
			this.InitializeComponent();
		}
	}
}
