/*
 * Code-behind for the RGB-black-to-K help page; its markup is empty.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// ReplaceRGBBlackWithK
	/// </summary>
	public partial class ReplaceRGBBlackWithK : TalviTec.PPSP.Controls.UserControl {
		
		public ReplaceRGBBlackWithK() {
			InitializeComponent();
		}
	}
}
