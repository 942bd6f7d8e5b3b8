using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// MixSizePrint.xaml の相互作用ロジック
    /// </summary>
    public partial class MixSizePrint : UserControl
    {
        /// <summary>
        /// MixSizePrint.
        /// </summary>
        public MixSizePrint()
        {
            // Loads the XAML-defined layout; named elements are null before this call.
            InitializeComponent();
        }
    }
}
