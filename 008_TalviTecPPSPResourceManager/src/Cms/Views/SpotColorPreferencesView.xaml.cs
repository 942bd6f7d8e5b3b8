/*
 * Code-behind for the spot color preferences view; the constructor only loads the XAML-defined
 * layout.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// Interaction logic for SpotColorPreferencesView.xaml
	/// </summary>
	public partial class SpotColorPreferencesView : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public SpotColorPreferencesView()
		{
			InitializeComponent();
		}
	}
}
