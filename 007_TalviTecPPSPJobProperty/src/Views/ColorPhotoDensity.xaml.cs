/*
 * Code-behind for a WPF view whose only logic is loading the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorPhotoDensity : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorPhotoDensity()
        {
            // Builds the control's visual tree from its markup.
            InitializeComponent();
        }
    }
}
