namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class SaveRipData : TalviTec.PPSP.Controls.UserControl {
        
        public SaveRipData() {
            this.InitializeComponent();
        }
    }
}
