/*
 * Code-behind for the GrayScaleAll panel view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class GrayScaleAll : TalviTec.PPSP.Controls.UserControl
    {
        public GrayScaleAll()
        {
            InitializeComponent();
        }
    }
}
