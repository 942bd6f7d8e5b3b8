/*
 * Code-behind for the AdjustStroke help view; the constructor only runs InitializeComponent to
 * build the view from its XAML.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// AdjustStroke.xaml の相互作用ロジック
	/// </summary>
	public partial class AdjustStroke : TalviTec.PPSP.Controls.UserControl
	{
		public AdjustStroke()
		{
			this.InitializeComponent();
		}
	}
}
