/*
 * Code-behind for the pagination help page; its markup declares no content.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// Pagination
	/// </summary>
	public partial class Pagination : TalviTec.PPSP.Controls.UserControl {
		
		public Pagination() {
			InitializeComponent();
		}
	}
}
