/*
 * Code-behind for the GrayScaleRGB panel view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class GrayScaleRGB : TalviTec.PPSP.Controls.UserControl
    {
        public GrayScaleRGB()
        {
            InitializeComponent();
        }
    }
}
