/*
 * Code-behind for the custom stock basis weight job property view; it only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CustomStockBasisWeight : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CustomStockBasisWeight()
        {
            InitializeComponent();
        }
    }
}
