/*
 * Code-behind for the imposition layout preview control; all of its content comes from markup,
 * which the constructor loads through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;

using TalviTec.PPSP.ResourceManager.Job.Models;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class ImpositionLayoutPreviewView : TalviTec.PPSP.Controls.UserControl
	{

		public ImpositionLayoutPreviewView()
		{
			// Required to initialize variables
			this.InitializeComponent();
		}

	}
}
