/*
 * Code-behind for colour replacement profile properties. It caps the profile name at 48 bytes,
 * hooks a filter for disallowed characters onto it, and limits the comment length.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public partial class ColorReplacePropView : UserControl
    {
        public ColorReplacePropView()
        {
            this.InitializeComponent();
            // The byte cap is a fixed 48 here, not a shared constant, unlike the comment limit
            // below.
            this.ProfileName.MaxByteLength = 48; // プロファイル名
            ByteInputFilter byteFilter = new ByteInputFilter();
            byteFilter.ProhibitWinDefaultChars(); // 文字種
            byteFilter.AddTextChangedEventHander(this.ProfileName);

            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
