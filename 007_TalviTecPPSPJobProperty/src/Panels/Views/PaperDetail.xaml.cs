/*
 * Code-behind for the PaperDetail panel; the constructor only runs InitializeComponent, which
 * builds the elements declared in the panel's XAML.
 */
using System.Windows.Controls;
using System.Windows.Markup;


namespace TalviTec.PPSP.JobProperty.Panels.Views
{
	/// <summary>
	/// PaperDetail.xaml の相互作用ロジック
	/// </summary>
	public partial class PaperDetail : TalviTec.PPSP.Controls.UserControl
	{
        	public PaperDetail()
        	{
            		InitializeComponent();
        	}
	}
}
