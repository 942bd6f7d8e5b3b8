/*
 * Code-behind that only loads the control's XAML layout through InitializeComponent.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class LayoutInsertPrintTouch : UserControl
    {
        public LayoutInsertPrintTouch()
        {
            InitializeComponent();
        }
    }
}
