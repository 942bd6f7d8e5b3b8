namespace TalviTec.PPSP.JobProperty.Views {
    
    
    /// <summary>
    /// ImpositionSettingsFileCut
    /// </summary>
    public partial class ImpositionSettingsFileCut : TalviTec.PPSP.Controls.UserControl, IJobProperty {
        
        public ImpositionSettingsFileCut() {
            InitializeComponent();
        }
    }
}
