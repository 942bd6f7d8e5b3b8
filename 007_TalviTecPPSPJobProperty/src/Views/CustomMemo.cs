/*
 * Defines CustomMemo, a PPSP user control implementing IJobProperty, whose constructor only runs
 * InitializeComponent.
 */
namespace TalviTec.PPSP.JobProperty.Views {
    
    
    /// <summary>
    /// CustomMemo
    /// </summary>
    public partial class CustomMemo : TalviTec.PPSP.Controls.UserControl, global::TalviTec.PPSP.JobProperty.IJobProperty {
        
        public CustomMemo() {
            InitializeComponent();
        }
    }
}
