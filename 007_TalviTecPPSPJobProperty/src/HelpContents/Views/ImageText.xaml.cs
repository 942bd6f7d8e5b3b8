/*
 * Code-behind for a help-content user control that only calls InitializeComponent to load its
 * markup content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for ImageText.xaml
    /// </summary>
    public partial class ImageText : TalviTec.PPSP.Controls.UserControl
    {
        public ImageText()
        {
            InitializeComponent();
        }
    }
}
