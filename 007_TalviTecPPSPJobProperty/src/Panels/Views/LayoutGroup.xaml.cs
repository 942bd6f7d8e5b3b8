/*
 * Panel view whose constructor just runs InitializeComponent to build the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class LayoutGroup : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutGroup()
        {
            InitializeComponent();
        }
    }
}
