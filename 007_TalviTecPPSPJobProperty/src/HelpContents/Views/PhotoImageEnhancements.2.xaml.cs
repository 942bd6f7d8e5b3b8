using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for PhotoImageEnhancements.xaml
    /// </summary>
    public partial class PhotoImageEnhancements : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public PhotoImageEnhancements()
        {
            // Builds the help page's element tree from its XAML; nothing else runs, so the content
            // lives entirely in the markup.
            InitializeComponent();
        }
    }
}
