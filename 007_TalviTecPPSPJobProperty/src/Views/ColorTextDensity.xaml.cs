/*
 * Code-behind for a WPF job-property view whose constructor loads its XAML layout and runs nothing
 * else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.JobProperty;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorTextDensity : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorTextDensity()
        {
            // Must run before any named element from the markup is used, since those fields are
            // set here.
            InitializeComponent();
        }
    }
}
