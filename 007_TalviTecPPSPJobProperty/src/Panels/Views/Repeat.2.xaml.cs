/*
 * Code-behind for the Repeat panel view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Repeat : TalviTec.PPSP.Controls.UserControl
    {
        public Repeat()
        {
            InitializeComponent();
        }
    }
}
