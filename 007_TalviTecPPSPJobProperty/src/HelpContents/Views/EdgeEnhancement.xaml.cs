using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="Edge Enhancement"
    /// </summary>
    public partial class EdgeEnhancement : UserControl
    {
        /// <summary>
        /// Construct metedod
        /// </summary>
        public EdgeEnhancement()
        {
            // Loads the edge enhancement help content.
            InitializeComponent();
        }
    }
}
