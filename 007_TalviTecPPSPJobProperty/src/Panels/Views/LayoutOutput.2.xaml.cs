/*
 * Code-behind for the LayoutOutput panel; it only loads its XAML content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
	public partial class LayoutOutput : TalviTec.PPSP.Controls.UserControl
	{

		public LayoutOutput()
		{
			this.InitializeComponent();
		}
	}
}
