/*
 * Code-behind for the physical page range help page; it only loads empty markup.
 */
namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
	
	
	/// <summary>
	/// PhysicalPrintPageRange
	/// </summary>
	public partial class PhysicalPrintPageRange : TalviTec.PPSP.Controls.UserControl {
		
		public PhysicalPrintPageRange() {
			InitializeComponent();
		}
	}
}
