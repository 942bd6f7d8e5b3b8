/*
 * Code-behind for ApplyCMYKAdjustmenttoSpotColors: it builds its XAML layout on construction and
 * is declared an IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For ApplyCMYKAdjustmenttoSpotColors.xaml
    /// </summary>
    public partial class ApplyCMYKAdjustmenttoSpotColors : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ApplyCMYKAdjustmenttoSpotColors()
        {
            InitializeComponent();
        }
    }
}
