/*
 * Code-behind for the authentication help page; its markup declares no content.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// RequireAuthentication
	/// </summary>
	public partial class RequireAuthentication : TalviTec.PPSP.Controls.UserControl {
		
		public RequireAuthentication() {
			InitializeComponent();
		}
	}
}
