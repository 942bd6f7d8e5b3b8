/*
 * Code-behind for the spot-colour palette print view; it only loads the XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPalettePrintView : TalviTec.PPSP.Controls.UserControl
	{
		public SpotColorPalettePrintView()
		{
			this.InitializeComponent();
		}
	}
}
