/*
 * Code-behind for the security view, whose layout comes entirely from markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Security : UserControl
    {
        public Security()
        {
            InitializeComponent();
        }
    }
}
