/*
 * Code-behind for the density adjustment job property view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class DensityAdjustment : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public DensityAdjustment()
        {
            InitializeComponent();
        }
    }
}
