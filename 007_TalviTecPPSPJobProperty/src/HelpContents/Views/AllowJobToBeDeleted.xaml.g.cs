namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class AllowJobToBeDeleted : TalviTec.PPSP.Controls.UserControl {
        
        public AllowJobToBeDeleted() {
            this.InitializeComponent();
        }
    }
}
