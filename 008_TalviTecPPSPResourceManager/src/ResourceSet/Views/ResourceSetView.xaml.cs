/*
 * Code-behind for a user control; its constructor only loads the XAML content through
 * InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
	public partial class ResourceSetView:TalviTec.PPSP.Controls.UserControl
	{
		public ResourceSetView()
		{
			this.InitializeComponent();
		}
	}
}
