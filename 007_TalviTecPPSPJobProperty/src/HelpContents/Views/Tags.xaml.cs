using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Tags.xaml の相互作用ロジック
    /// </summary>
    public partial class Tags : UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Tags()
        {
            // Builds the help panel that its XAML defines; there is no logic beyond this.
            InitializeComponent();
        }
    }
}
