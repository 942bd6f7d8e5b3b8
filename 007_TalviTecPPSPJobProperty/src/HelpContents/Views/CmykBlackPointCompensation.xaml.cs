/*
 * Code-behind for a help view whose content all comes from XAML; the constructor does nothing but
 * run InitializeComponent to build that content.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// CmykBlackPointCompensation.xaml の相互作用ロジック
	/// </summary>
	public partial class CmykBlackPointCompensation : TalviTec.PPSP.Controls.UserControl
	{
		public CmykBlackPointCompensation()
		{
			this.InitializeComponent();
		}
	}
}
