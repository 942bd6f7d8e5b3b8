/*
 * Sets up the layout properties panel after its XAML loads. The resource name box gets a
 * byte-length limit and a ByteInputFilter configured with ProhibitWinDefaultChars. The comment box
 * gets a character-count limit.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class LayoutPropsConfigView : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutPropsConfigView()
        {
            // InitializeComponent has to run first, because the limits below are set on controls
            // that it creates.
            InitializeComponent();

            // "Resource Name"
            this.txtResourceName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            var byteFilter = new ByteInputFilter();
            byteFilter.ProhibitWinDefaultChars();
            byteFilter.AddTextChangedEventHander(this.txtResourceName);

            // "Comment"
            ((System.Windows.Controls.TextBox)this.txtComment).MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
