/*
 * Help panel for image orientation; the constructor only loads its XAML markup and adds no logic.
 */
using System.Windows;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for ImageOrientation.xaml
    /// </summary>
    public partial class ImageOrientation : UserControl
    {
        public ImageOrientation()
        {
            InitializeComponent();
        }
    }
}
