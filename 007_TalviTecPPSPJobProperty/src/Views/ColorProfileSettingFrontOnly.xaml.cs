/*
 * Front-only colour profile panel implementing IJobProperty; its markup holds only an empty
 * LayoutRoot grid.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// ColorProfileSettingFrontOnly
	/// </summary>
	public partial class ColorProfileSettingFrontOnly : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public ColorProfileSettingFrontOnly() {
			InitializeComponent();
		}
	}
}
