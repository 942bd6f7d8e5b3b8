/*
 * This is the image enhancement panel for highlight and outline. Its XAML is empty, so
 * constructing it only loads that markup.
 */
using System.Windows.Ink;
using TalviTec.PPSP;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Image Enhancement Control
    /// </summary>
    public partial class ImageEnhancementHighlightOutline : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ImageEnhancementHighlightOutline()
        {
            InitializeComponent();
        }
    }
}
