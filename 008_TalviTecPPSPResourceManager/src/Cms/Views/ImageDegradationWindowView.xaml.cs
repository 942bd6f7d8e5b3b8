/*
 * Code-behind for a user control; its constructor only loads the XAML content through
 * InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	public partial class ImageDegradationWindowView:TalviTec.PPSP.Controls.UserControl
	{
		public ImageDegradationWindowView()
		{
			this.InitializeComponent();
		}
	}
}
