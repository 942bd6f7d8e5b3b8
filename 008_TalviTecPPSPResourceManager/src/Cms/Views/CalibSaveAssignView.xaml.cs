/*
 * Code-behind for the save view's file name and comment fields; it sets input limits on both once
 * the markup has built them.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibSaveAssignView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibSaveAssignView()
        {
            // Required to initialize variables
            InitializeComponent();

            // 特殊文字入力制御
            this.FileName.MaxByteLength = 48;

            // As the user types, the filter blocks the characters that ProhibitWinDefaultChars
            // selects from FileName.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.FileName);

            // Comment is capped by character count using the shared resource-comment limit, while
            // FileName is capped in bytes.
            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
