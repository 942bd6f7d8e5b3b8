/*
 * Backs a help view declared in markup; constructing it just runs InitializeComponent to create
 * the XAML elements.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// InkQuantityWarning.xaml の相互作用ロジック
	/// </summary>
	public partial class InkQuantityWarning : TalviTec.PPSP.Controls.UserControl
	{
		public InkQuantityWarning()
		{
			InitializeComponent();
		}
	}
}
