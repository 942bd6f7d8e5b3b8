/*
 * Pagination setting panel implementing IJobProperty; the constructor only loads its empty markup.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// Pagination
	/// </summary>
	public partial class Pagination : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public Pagination() {
			InitializeComponent();
		}
	}
}
