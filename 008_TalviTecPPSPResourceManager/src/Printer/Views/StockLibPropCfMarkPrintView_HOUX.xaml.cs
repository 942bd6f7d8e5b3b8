/*
 * Code-behind for a user control: its constructor only calls InitializeComponent to load the
 * layout from its XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// StockLibPropCfMarkPrintView_HOUX.xaml の相互作用ロジック
    /// </summary>
    public partial class StockLibPropCfMarkPrintView_HOUX : UserControl
    {
        public StockLibPropCfMarkPrintView_HOUX()
        {
            InitializeComponent();
        }
    }
}
