using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// PaperPage.xaml の相互作用ロジック
    /// </summary>
    public partial class PaperPage : UserControl
    {
        /// <summary>
        /// PaperPage.
        /// </summary>
        public PaperPage()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            this.InitializeComponent();
        }
    }
}
