/*
 * Code-behind for the touch view of CMYK input profile properties. It caps the profile name at 48
 * bytes, hooks a filter for disallowed characters onto that field, and limits the comment length.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public partial class CmykInputPropertiesTouchView : UserControl
    {
        public CmykInputPropertiesTouchView()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, because the named controls exist only once the
            // markup is loaded.
            this.ProfileName.MaxByteLength = 48; // プロファイル名
            ByteInputFilter byteFilter = new ByteInputFilter();
            byteFilter.ProhibitWinDefaultChars(); // 文字種
            byteFilter.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
