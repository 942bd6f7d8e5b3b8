/*
 * Code-behind for the colour replacement help page; its named markup holds nothing.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// ColorReplacement
	/// </summary>
	public partial class ColorReplacement : TalviTec.PPSP.Controls.UserControl {
		
		public ColorReplacement() {
			InitializeComponent();
		}
	}
}
