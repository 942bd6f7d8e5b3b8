using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// LPF.xaml の相互作用ロジック
    /// </summary>
    public partial class LPF : UserControl
    {
        /// <summary>
        /// LPF.
        /// </summary>
        public LPF()
        {
            // Loads the XAML layout; named elements are null before this.
            this.InitializeComponent();
        }
    }
}
