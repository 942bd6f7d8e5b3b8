/*
 * Property view for a CMYK input profile that restricts its two text boxes once the XAML is
 * loaded. The profile name is capped at 48 bytes and given a ByteInputFilter, and the comment box
 * is limited to InputFilter.RESOURCE_COMMENT_LETTER_LENGTH.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Logging;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// CMYK Input Profile PropertiesUIView
    /// </summary>
    public partial class CmykInputPropertiesUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykInputPropertiesUIView()
        {
            InitializeComponent();
           // These limits must follow InitializeComponent, which creates ProfileName and
           // CommentTextBox.
           ProfileName.MaxByteLength = 48;

            // 入力制限をかける
            ByteInputFilter filter = new ByteInputFilter();
            // The filter is set up with ProhibitWinDefaultChars before it is attached to
            // ProfileName's text-changed handling.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
