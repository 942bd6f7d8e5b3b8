/*
 * Code-behind for the OverprintWarning job property view; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class OverprintWarning : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public OverprintWarning()
        {
            InitializeComponent();
        }
    }
}
