/*
 * Code-behind for a stock library page number panel with one check box; the constructor only loads
 * the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfPageNumberView
    {
        public StockLibPropCfPageNumberView()
        {
            InitializeComponent();
        }  
    }
}
