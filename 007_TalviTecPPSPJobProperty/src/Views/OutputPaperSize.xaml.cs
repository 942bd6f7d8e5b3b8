/*
 * Output paper size panel implementing IJobProperty; the constructor only loads its empty markup.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// OutputPaperSize
	/// </summary>
	public partial class OutputPaperSize : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public OutputPaperSize() {
			InitializeComponent();
		}
	}
}
