/*
 * Code-behind for a stock library option panel with two check boxes; the constructor only loads
 * the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfMarkPrintTouchView
    {
        public StockLibPropCfMarkPrintTouchView()
        {
            InitializeComponent();
        }  
    }
}
