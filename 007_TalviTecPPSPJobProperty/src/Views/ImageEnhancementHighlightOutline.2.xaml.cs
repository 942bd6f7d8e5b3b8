/*
 * Code-behind for a job-property view; nothing runs beyond InitializeComponent, so all behavior
 * sits in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ImageEnhancementHighlightOutline.xaml
    /// </summary>
    public partial class ImageEnhancementHighlightOutline : IJobProperty
    {
        public ImageEnhancementHighlightOutline()
        {
            InitializeComponent();
        }
    }
}
