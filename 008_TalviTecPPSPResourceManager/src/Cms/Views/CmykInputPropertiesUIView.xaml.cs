using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    ///     CmykInputPropertiesView
    /// </summary>
    public partial class CmykInputPropertiesUIView
    {
        /// <summary>
        ///     CmykInputPropertiesView
        /// </summary>
        public CmykInputPropertiesUIView()
        {
            // InitializeComponent must run first so that ProfileName and CommentTextBox exist
            // before the limits and filter below are applied to them.
            InitializeComponent();
            // The name limit is counted in bytes, not characters, so a name of multi-byte
            // characters fits fewer characters than 48.
            ProfileName.MaxByteLength = 48;
            var byteInputFilter = new ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(ProfileName);
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
