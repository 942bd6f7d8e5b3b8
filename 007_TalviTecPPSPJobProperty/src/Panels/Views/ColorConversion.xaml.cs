/*
 * ColorConversion panel constructor; only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    partial class ColorConversion
    {
        public ColorConversion()
        {
            InitializeComponent();
        }
    }
}
