/*
 * Hides the third column of the embedded colour-replacement grid once this dialog view has loaded,
 * so the spot-colour simulation dialog shows that list without it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorPrintSimulationDialogView
    {
        public SpotColorPrintSimulationDialogView()
        {
            InitializeComponent();
            Loaded += SpotColorPrintSimulationDialogView_Loaded;
        }

        private void SpotColorPrintSimulationDialogView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // FindName searches the embedded view's name scope; it needs an element named
            // ColorList there that is a DataGrid with at least three columns, or the cast or index
            // throws.
            var list = ((TalviTec.PPSP.Controls.DataGrid)ColorList.FindName("ColorList"));
            list.Columns[2].Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
