using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// MoreInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class MoreInfo : UserControl
    {
        /// <summary>
        /// MoreInfo.
        /// </summary>
        public MoreInfo()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            InitializeComponent();
        }
    }
}
