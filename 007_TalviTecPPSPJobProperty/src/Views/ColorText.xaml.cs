/*
 * Code-behind for the ColorText job property view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorText : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorText()
        {
            InitializeComponent();
        }
    }
}
