/*
 * Sets up the RGB input properties view: after InitializeComponent it caps the profile name at 48
 * bytes, attaches a byte input filter that applies ProhibitWinDefaultChars to that box, and caps
 * the comment at the shared resource comment length.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// The RgbInputPropertiesUIView class
    /// </summary>
    public partial class RgbInputPropertiesUIView
        : UserControl
    {
         /// <summary>
        /// Initializes a new instance of the RgbInputPropertiesUIView class.
        /// </summary>
        public RgbInputPropertiesUIView()
        {
            InitializeComponent();
            this.ProfileName.MaxByteLength = 48;
            ByteInputFilter profileNameFilter = new ByteInputFilter();
            profileNameFilter.ProhibitWinDefaultChars();
            profileNameFilter.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
