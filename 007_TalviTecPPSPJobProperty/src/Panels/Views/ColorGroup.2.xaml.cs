/*
 * Code-behind for the ColorGroup panel; it only loads its XAML content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
	public partial class ColorGroup : TalviTec.PPSP.Controls.UserControl
	{

		public ColorGroup()
		{
			this.InitializeComponent();
		}
	}
}
