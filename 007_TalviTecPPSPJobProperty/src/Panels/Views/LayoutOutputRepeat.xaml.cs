/*
 * Panel view with no logic in code-behind; its constructor calls InitializeComponent so the
 * controls declared in XAML exist.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Panels.Views;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class LayoutOutputRepeat : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutOutputRepeat()
        {
            InitializeComponent();
        }
    }
}
