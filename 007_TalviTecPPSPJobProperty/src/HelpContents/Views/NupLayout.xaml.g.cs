namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class NupLayout : TalviTec.PPSP.Controls.UserControl {
        
        public NupLayout() {
            this.InitializeComponent();
        }
    }
}
