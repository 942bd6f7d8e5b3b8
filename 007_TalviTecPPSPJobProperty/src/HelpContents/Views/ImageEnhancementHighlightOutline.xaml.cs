using TalviTec.PPSP.Controls;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="Image Enhancement Highlight Outline"
    /// </summary>
    public partial class ImageEnhancementHighlightOutline : UserControl
    {
        /// <summary>
        /// Construct metedod
        /// </summary>
        public ImageEnhancementHighlightOutline()
        {
            // Loads the highlight outline help content, whose root is named imageEnhancement.
            InitializeComponent();
        }
    }
}
