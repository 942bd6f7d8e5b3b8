/*
 * Code-behind for the Crease job property view; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Crease : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public Crease()
        {
            InitializeComponent();
        }
    }
}
