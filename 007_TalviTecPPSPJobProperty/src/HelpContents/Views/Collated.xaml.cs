/*
 * Code-behind for the collation help page; its markup declares no content.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// Collated
	/// </summary>
	public partial class Collated : TalviTec.PPSP.Controls.UserControl {
		
		public Collated() {
			InitializeComponent();
		}
	}
}
