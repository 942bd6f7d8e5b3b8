using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// CopyMark.xaml の相互作用ロジック
    /// </summary>
    public partial class CopyMark : UserControl
    {
        /// <summary>
        /// CopyMark.
        /// </summary>
        public CopyMark()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            InitializeComponent();
        }
    }
}
