/*
 * Collation setting panel implementing IJobProperty; the constructor only loads its markup.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// Collated
	/// </summary>
	public partial class Collated : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public Collated() {
			InitializeComponent();
		}
	}
}
