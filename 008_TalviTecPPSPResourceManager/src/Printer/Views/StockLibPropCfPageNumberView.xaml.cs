using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// Interaction logic for StockLibPropCfPageNumberView.2.xaml
    /// </summary>
    public partial class StockLibPropCfPageNumberView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Code-behind only loads the single check box layout.
        /// </summary>
        public StockLibPropCfPageNumberView()
        {
            this.InitializeComponent();
        }
    }
}
