using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ColorMode.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorMode : UserControl
    {
        /// <summary>
        /// ColorMode.
        /// </summary>
        public ColorMode()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            InitializeComponent();
        }
    }
}
