/*
 * Layout settings panel for imposition editing. Construction only loads the XAML, which has an
 * empty root grid, and wires no data or events.
 */
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutSettingView : TalviTec.PPSP.Controls.UserControl
    {
            public LayoutSettingView()
            {
                InitializeComponent();
            }
    }
}
