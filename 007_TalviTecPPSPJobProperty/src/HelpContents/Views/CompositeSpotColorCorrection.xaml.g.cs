namespace TalviTec.PPSP.JobProperty.HelpContents.Views {
    using System.Windows;
    using TalviTec.PPSP.Controls;
    
    
    public partial class CompositeSpotColorCorrection : TalviTec.PPSP.Controls.UserControl {
        
        public CompositeSpotColorCorrection() {
            this.InitializeComponent();
        }
    }
}
