/*
 * Code-behind for the Pagination help view, whose constructor loads its XAML.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class Pagination : TalviTec.PPSP.Controls.UserControl
    {
        public Pagination()
        {
            this.InitializeComponent();
        }
    }
}
