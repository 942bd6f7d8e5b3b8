using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Fitting.xaml の相互作用ロジック
    /// </summary>
    public partial class Fitting : UserControl
    {
        /// <summary>
        /// Fitting.
        /// </summary>
        public Fitting()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            this.InitializeComponent();
        }
    }
}
