/*
 * ColorAdjust panel constructor; only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    partial class ColorAdjust
    {
        public ColorAdjust()
        {
            InitializeComponent();
        }
    }
}
