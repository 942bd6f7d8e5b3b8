/*
 * Code-behind for a settings group view, deriving from a custom UserControl base and adding only
 * XAML loading.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for SettingGroup.xaml
    /// </summary>
    public partial class SettingGroup : TalviTec.PPSP.Controls.UserControl
    {
        public SettingGroup()
        {
            // Builds the XAML-defined content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
