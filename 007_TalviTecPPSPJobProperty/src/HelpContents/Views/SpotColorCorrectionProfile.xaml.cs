using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// SpotColorCorrectionProfile.xaml の相互作用ロジック
    /// </summary>
    public partial class SpotColorCorrectionProfile : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the SpotColorCorrectionProfile class.
        /// </summary>
        public SpotColorCorrectionProfile()
        {
            // Loads the XAML-defined help layout; named elements are null before this call, so
            // keep it first.
            InitializeComponent();
        }
    }
}
