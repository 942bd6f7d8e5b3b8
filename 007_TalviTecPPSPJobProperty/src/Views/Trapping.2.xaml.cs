/*
 * Job property view with a markup-only body and no added behavior.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;



namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Trapping : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public Trapping()
        {
            // Loads the XAML content before the view is used.
            InitializeComponent();
        }
    }
}
