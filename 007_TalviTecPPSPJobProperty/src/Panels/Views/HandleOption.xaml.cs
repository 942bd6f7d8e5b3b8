/*
 * Code-behind for the HandleOption panel view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class HandleOption : TalviTec.PPSP.Controls.UserControl
    {
        public HandleOption()
        {
            InitializeComponent();
        }
    }
}
