/*
 * Code-behind for the imposition view, whose layout comes entirely from markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class Imposition : UserControl
    {
        public Imposition()
        {
            InitializeComponent();
        }
    }
}
