/*
 * Code-behind for the Brightness job property view, which only loads its XAML.
 */
using System.Windows;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Brightness : IJobProperty
    {
        public Brightness()
        {
            this.InitializeComponent();
        }
    }
}
