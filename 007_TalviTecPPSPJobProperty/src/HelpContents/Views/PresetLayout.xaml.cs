/*
 * Code-behind for the PresetLayout help view; the constructor only builds the markup-defined
 * content by calling InitializeComponent.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// PresetLayout.xaml の相互作用ロジック
	/// </summary>
	public partial class PresetLayout : TalviTec.PPSP.Controls.UserControl
	{
		public PresetLayout()
		{
			this.InitializeComponent();
		}
	}
}
