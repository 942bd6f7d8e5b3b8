/*
 * Code-behind for a two-column tray selection dialog view that only loads its XAML layout and adds
 * no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayDialogView2Column : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayDialogView2Column()
        {
            InitializeComponent();
        }
    }
}
