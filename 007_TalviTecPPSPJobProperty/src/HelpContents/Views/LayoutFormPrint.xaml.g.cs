namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class LayoutFormPrint : TalviTec.PPSP.Controls.UserControl {
        
        public LayoutFormPrint() {
            this.InitializeComponent();
        }
    }
}
