/*
 * Code-behind for the GrayScale panel view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class GrayScale : TalviTec.PPSP.Controls.UserControl
    {
        public GrayScale()
        {
            InitializeComponent();
        }

    }
}
