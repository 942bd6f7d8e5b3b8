/*
 * Insert position panel implementing IJobProperty; its markup holds five toggle buttons, for the
 * four corners and the centre.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// InsertPosition
	/// </summary>
	public partial class InsertPosition : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public InsertPosition() {
			InitializeComponent();
		}
	}
}
