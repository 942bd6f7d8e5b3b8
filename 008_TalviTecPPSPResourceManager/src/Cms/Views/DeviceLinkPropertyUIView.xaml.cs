/*
 * Code-behind that, after loading the markup, caps the profile name at 48 bytes and applies a
 * character filter to it, and limits the comment box to the shared resource-comment length.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkPropertyUIView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkPropertyUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceLinkPropertyUIView()
        {
            InitializeComponent();
            // The byte cap and the filter attached just below both act on ProfileName.
            ProfileName.MaxByteLength = 48;
            ByteInputFilter objByteInputFilter = new ByteInputFilter();
            objByteInputFilter.ProhibitWinDefaultChars();
            objByteInputFilter.AddTextChangedEventHander(ProfileName);
            this.CommentTextBox.MaxLength = Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
