/*
 * Code-behind for a layout-templates panel; construction only loads markup with an empty grid.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class LayoutTemplatesView : TalviTec.PPSP.Controls.UserControl
	{
		public LayoutTemplatesView()
		{
			// Required to initialize variables
			InitializeComponent();
		}

	}
}
