/*
 * Code-behind for the spot colors view, whose layout comes entirely from markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    public partial class SpotColors : UserControl
    {
        public SpotColors()
        {
            InitializeComponent();
        }
    }
}
