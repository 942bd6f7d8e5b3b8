/*
 * Code-behind for the density adjust import view; its constructor only calls InitializeComponent
 * to load the XAML layout and sets no DataContext of its own.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Media.Animation;
	using TalviTec.PPSP.Controls;
	using TalviTec.PPSP.Framework.Models;
	using TalviTec.PPSP.Framework.ViewModels;
	using TalviTec.PPSP.ResourceManager.Cms.Models;
	using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

	public partial class DensityAdjustImportView : TalviTec.PPSP.Controls.UserControl
	{
		public DensityAdjustImportView()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
