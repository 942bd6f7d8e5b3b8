/*
 * GrayScaleColor panel constructor; only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    partial class GrayScaleColor
    {
        public GrayScaleColor()
        {
            InitializeComponent();
        }
    }
}
