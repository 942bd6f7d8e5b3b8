/*
 * Code-behind for the divide-by-records help page; it only loads empty markup.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// DivideByRecords
	/// </summary>
	public partial class DivideByRecords : TalviTec.PPSP.Controls.UserControl {
		
		public DivideByRecords() {
			InitializeComponent();
		}
	}
}
