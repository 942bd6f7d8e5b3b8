/*
 * Rotation setting panel implementing IJobProperty; the constructor only loads its empty markup.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// RotateDegrees
	/// </summary>
	public partial class RotateDegrees : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public RotateDegrees() {
			InitializeComponent();
		}
	}
}
