namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class SquareFoldStrength : TalviTec.PPSP.Controls.UserControl {
        
        public SquareFoldStrength() {
            this.InitializeComponent();
        }
    }
}
