/*
 * Code-behind for the HOUX pre-print stock library properties view; the constructor does nothing
 * but load its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
	/// <summary>
	/// StockLibPropCfPrePrintView_HOUX.xaml Ό̔QƂȂCRoR[hBDB
	/// </summary>
	public partial class StockLibPropCfPrePrintView_HOUX : TalviTec.PPSP.Controls.UserControl
	{
		/// <summary>
		/// RXgN^BD
		/// </summary>
		public StockLibPropCfPrePrintView_HOUX()
		{
			this.InitializeComponent();
			// ṒAInitializeComponent Ăяo
		}
	}
}
