using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// UseFileProperty.xaml を相互作用ロジック
    /// </summary>
    public partial class UseFileProperty : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the UseFileProperty class.
        /// </summary>
        public UseFileProperty()
        {
            // Loads the XAML-defined help layout; named elements are null before this call.
            InitializeComponent();
        }
    }
}
