/*
 * Sets input limits on the print information pagination panel once its layout loads. The end page
 * box gets an AlphaNumericFilter of type NUMBER_INT with MAXVALUE. The preset and postset
 * string boxes get a byte length cap and one shared filter set to prohibit Windows default
 * characters.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	public partial class PaginationPropPrintInfo : UserControl
	{
        private const int TYPE_1 = 1;
        private const int PRE_POST_STRING_MAX = 31; // (byte)
        private const int MAXVALUE = 200000; // max value 200,000 pages.

		public PaginationPropPrintInfo()
		{
			// Must run first, since the filters below attach to the text boxes it creates.
			InitializeComponent();

            // Filter init.
            AlphaNumericFilter numberFilter = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER_INT, MAXVALUE);
            numberFilter.AddTextChangedEventHander(this.txtEndPage);

            // 31 byte limit
            this.txtPresetString.MaxByteLength = PRE_POST_STRING_MAX;
            this.txtPostsetString.MaxByteLength = PRE_POST_STRING_MAX;

            // Prohibit Windows default text.
            ByteInputFilter defaultCharFilter = new ByteInputFilter();
            defaultCharFilter.ProhibitWinDefaultChars();
            defaultCharFilter.AddTextChangedEventHander(this.txtPresetString);
            defaultCharFilter.AddTextChangedEventHander(this.txtPostsetString);
		}
    }
}
