/*
 * Code-behind for the insert panel; the constructor only loads its XAML content.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Insert Panel
    /// </summary>
    public partial class InsertPrintGroup : UserControl
    {
        public InsertPrintGroup()
        {
            InitializeComponent();
        }
    }
}
