using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="Image Quality"
    /// </summary>
    public partial class ImageQuality : UserControl
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public ImageQuality()
        {
            // Loads the image quality help content.
            InitializeComponent();
        }
    }
}
