/*
 * Code-behind for the RgbMakeUpPriority help view; constructing it only runs InitializeComponent,
 * which builds the elements declared in its XAML.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// RgbMakeUpPriority.xaml の相互作用ロジック
	/// </summary>
	public partial class RgbMakeUpPriority : TalviTec.PPSP.Controls.UserControl
	{
		public RgbMakeUpPriority()
		{
			this.InitializeComponent();
		}
	}
}
