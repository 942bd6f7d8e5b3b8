/*
 * Code-behind for the LayoutWartermark help view: its visuals come from XAML, which the
 * constructor loads through InitializeComponent.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// LayoutWartermark.xaml の相互作用ロジック
	/// </summary>
	public partial class LayoutWartermark : TalviTec.PPSP.Controls.UserControl
	{
		public LayoutWartermark()
		{
			InitializeComponent();
		}
	}
}
