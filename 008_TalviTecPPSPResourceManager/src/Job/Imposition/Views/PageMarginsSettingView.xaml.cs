/*
 * Code-behind for a page-margins panel whose markup holds only an empty root grid.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
	public partial class PageMarginsSettingView : TalviTec.PPSP.Controls.UserControl
	{
		public PageMarginsSettingView()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
