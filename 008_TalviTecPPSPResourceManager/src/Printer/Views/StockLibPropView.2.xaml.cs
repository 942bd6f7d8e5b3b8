/*
 * Sets input limits on the stock property panel. The paper name and the custom type and colour
 * boxes are capped by byte length and filtered against Windows default prohibited characters. The
 * comment box is capped by character count instead.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropView: System.Windows.Controls.UserControl
    {
        public StockLibPropView()
        {
            InitializeComponent();
            this.txtPaperName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter nameFilter = new ByteInputFilter();
            nameFilter.ProhibitWinDefaultChars();
            nameFilter.AddTextChangedEventHander(this.txtPaperName);
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            this.txtCustomType.MaxByteLength = ByteInputFilter.RESOURCE_CUSTOM_NAME_BYTE_LENGTH;
            this.txtCustomColor.MaxByteLength = ByteInputFilter.RESOURCE_CUSTOM_NAME_BYTE_LENGTH;
            // A single filter instance is attached to both custom boxes, so they enforce the same
            // rules.
            ByteInputFilter customFilter = new ByteInputFilter();
            customFilter.ProhibitWinDefaultChars();
            customFilter.AddTextChangedEventHander(this.txtCustomType);
            customFilter.AddTextChangedEventHander(this.txtCustomColor);
        }
    }
}
