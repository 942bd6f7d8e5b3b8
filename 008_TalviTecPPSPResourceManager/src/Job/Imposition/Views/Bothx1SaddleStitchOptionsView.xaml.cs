/*
 * Code-behind for the saddle-stitch options panel; construction only loads markup whose root is an
 * empty grid.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class Bothx1SaddleStitchOptionsView : TalviTec.PPSP.Controls.UserControl
	{
		public Bothx1SaddleStitchOptionsView()
		{
			// Required to initialize variables
			InitializeComponent();
		}

	}
}
