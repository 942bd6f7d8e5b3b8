/*
 * Code-behind for the ImageShiftScale view; its constructor only loads the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ImageShiftScale
    {
        public ImageShiftScale()
        {
            this.InitializeComponent();
        }
    }
}
