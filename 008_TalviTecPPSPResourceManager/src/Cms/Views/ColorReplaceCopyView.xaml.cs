using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceCopyView : TalviTec.PPSP.Controls.UserControl
    {
        public ColorReplaceCopyView()
        {
            // Required to initialize variables
            InitializeComponent();

            // Define TextBox MaxByteLength Property
            ProfileName.MaxByteLength = 48;

            // Only the name box is filtered for characters; the comment box is limited by length
            // alone.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(ProfileName);
            // Comment length is counted in characters, while the name is limited in bytes.
            CommentTextBox.MaxLength = Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
