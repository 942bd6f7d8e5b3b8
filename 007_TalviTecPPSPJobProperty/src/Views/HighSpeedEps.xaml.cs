/*
 * High-speed EPS panel implementing IJobProperty; its markup holds only an empty LayoutRoot grid.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// HighSpeedEps
	/// </summary>
	public partial class HighSpeedEps : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public HighSpeedEps() {
			InitializeComponent();
		}
	}
}
