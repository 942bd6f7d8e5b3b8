/*
 * Paper-color view whose constructor caps the custom color field at 63 bytes and 63 characters,
 * then attaches a byte-based input filter.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class CustomStockPaperColor : UserControl, IJobProperty
	{
        public CustomStockPaperColor()
        {
            InitializeComponent();
            this.stockCustomPaperColor.MaxByteLength = 63;
            ((System.Windows.Controls.TextBox)this.stockCustomPaperColor).MaxLength = 63;
            new ByteInputFilter().AddTextChangedEventHander(this.stockCustomPaperColor);
        }
    }
}
