namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class Sharpness : TalviTec.PPSP.Controls.UserControl {
        
        public Sharpness() {
            this.InitializeComponent();
        }
    }
}
