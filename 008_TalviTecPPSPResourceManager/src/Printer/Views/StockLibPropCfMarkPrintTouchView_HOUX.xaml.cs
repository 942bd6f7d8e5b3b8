/*
 * Code-behind for a user control; the constructor adds no behaviour beyond loading its
 * XAML-defined content via InitializeComponent.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
	public partial class StockLibPropCfMarkPrintTouchView_HOUX:TalviTec.PPSP.Controls.UserControl
	{
		public StockLibPropCfMarkPrintTouchView_HOUX()
		{
			this.InitializeComponent();
		}
	}
}
