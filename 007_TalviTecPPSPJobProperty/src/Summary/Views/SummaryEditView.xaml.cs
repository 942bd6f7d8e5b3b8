/*
 * Code-behind for the summary edit view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Summary.Views
{
    public partial class SummaryEditView : TalviTec.PPSP.Controls.UserControl
    {
        public SummaryEditView()
        {
            InitializeComponent();
        }
    }
}
