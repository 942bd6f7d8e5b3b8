using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="Paper Tray For Covers"
    /// </summary>
    public partial class PaperTrayForCovers : UserControl
    {
        /// <summary>
        /// Construct metedod
        /// </summary>
        public PaperTrayForCovers()
        {
            // Loads the paper tray for covers help content.
            InitializeComponent();
        }
    }
}
