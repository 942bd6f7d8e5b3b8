/*
 * Builds the continuous-form paper property panel, whose controls are laid out in XAML. The XAML
 * wires the ValueChanged events of the second length and width spinners to the two handlers here.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfBasisView : System.Windows.Controls.UserControl
    {
        public StockLibPropCfBasisView()
        {
            InitializeComponent();
        }
        private void NumericPaperLength2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        private void NumericPaperWidth2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }
    }
}
