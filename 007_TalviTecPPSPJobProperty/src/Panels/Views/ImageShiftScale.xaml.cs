/*
 * Code-behind for the image shift and scale panel; the constructor only builds the layout declared
 * in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class ImageShiftScale : TalviTec.PPSP.Controls.UserControl
    {
        public ImageShiftScale()
        {
            InitializeComponent();
        } 
    }
}
