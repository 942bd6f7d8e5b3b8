/*
 * Code-behind for the colour-substitution destination view; it only loads the XAML.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SubstitutionDestination : TalviTec.PPSP.Controls.UserControl
	{
		public SubstitutionDestination()
		{
			this.InitializeComponent();
		}
	}
}
