/*
 * Code-behind for the collated option view; the constructor only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Collated : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public Collated()
        {
            InitializeComponent();
        }
    }
}
