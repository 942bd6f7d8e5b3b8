/*
 * Code-behind for the user TRC copy view: after the XAML loads, it limits and filters the profile
 * name and caps the comment length.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using Controls = TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.ResourceManager.Job;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
    using System.Windows.Controls;    
    
    /// <summary>
    /// UserTrcCopyView
    /// </summary>
    public partial class UserTrcCopyView : Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public UserTrcCopyView()
        {
            this.InitializeComponent();
            //入力可能文字列制御
            this.Profilename.MaxByteLength = 48;
            // The name is capped at 48 bytes, not characters, and the filter is attached to its
            // text changes with its default prohibited characters.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.Profilename);
            // The comment uses MaxLength, a character count, taken from the shared resource
            // comment constant.
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
