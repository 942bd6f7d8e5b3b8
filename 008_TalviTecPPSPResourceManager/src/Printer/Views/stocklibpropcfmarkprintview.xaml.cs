/*
 * Code-behind for a user control whose only logic is building its XAML-defined content in the
 * constructor, with no state or handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
	public partial class StockLibPropCfMarkPrintView : TalviTec.PPSP.Controls.UserControl
    {
        public StockLibPropCfMarkPrintView()
        {
            InitializeComponent();
        }
    }
}
