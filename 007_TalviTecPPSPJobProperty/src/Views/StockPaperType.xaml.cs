/*
 * Code-behind for the custom stock paper type input. After loading its XAML, it caps the text box
 * at 63 characters and 63 bytes and attaches a byte-input filter to its text changes.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class CustomStockPaperType : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{

		public CustomStockPaperType()
		{
			this.InitializeComponent();
			stockCustomPaperType.MaxByteLength = 63;
			this.stockCustomPaperType.MaxLength = 63;
			ByteInputFilter filter = new ByteInputFilter();
			filter.AddTextChangedEventHander(stockCustomPaperType);
		}
	}
}
