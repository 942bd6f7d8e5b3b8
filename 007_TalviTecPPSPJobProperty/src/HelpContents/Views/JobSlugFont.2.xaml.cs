/*
 * Code-behind for a help content view that only loads its XAML markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
	/// <summary>
	/// JobSlugFont.xaml の相互作用ロジック
	/// </summary>
	public partial class JobSlugFont : UserControl
	{
		public JobSlugFont()
		{
			this.InitializeComponent();
		}
	}
}
