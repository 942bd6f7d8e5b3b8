/*
 * Code-behind for the page marks detail view; it only loads its XAML layout.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarksDetailView : TalviTec.PPSP.Controls.UserControl
    {
        public PageMarksDetailView()
        {
            InitializeComponent();
        }
    }
}
