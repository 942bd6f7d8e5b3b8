/*
 * Bypass tray paper type panel implementing IJobProperty; the constructor only loads its empty
 * markup.
 */
namespace TalviTec.PPSP.JobProperty.Views {
	
	
	/// <summary>
	/// BypassTrayPaperTypeWithCustom
	/// </summary>
	public partial class BypassTrayPaperTypeWithCustom : TalviTec.PPSP.Controls.UserControl, TalviTec.PPSP.JobProperty.IJobProperty {
		
		public BypassTrayPaperTypeWithCustom() {
			InitializeComponent();
		}
	}
}
