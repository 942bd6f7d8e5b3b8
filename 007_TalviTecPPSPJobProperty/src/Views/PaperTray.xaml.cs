/*
 * Code-behind for a WPF view typed as IJobProperty, whose construction only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PaperTray : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PaperTray()
        {
            // Without this call the view would show nothing.
            InitializeComponent();
        }
    }
}
