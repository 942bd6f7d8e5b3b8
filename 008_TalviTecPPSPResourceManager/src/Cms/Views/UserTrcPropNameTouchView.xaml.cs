/*
 * Sets up a touch view for a profile name and a comment, capping the name at 48 bytes with
 * filtered characters and the comment at a fixed letter count.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class UserTrcPropNameTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public UserTrcPropNameTouchView()
        {
            // This must run first, because it creates the named controls that the following lines
            // configure.
            InitializeComponent();

            this.Profilename.MaxByteLength = 48;
            TalviTec.PPSP.Framework.ByteInputFilter filter = new TalviTec.PPSP.Framework.ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(Profilename);

            ((System.Windows.Controls.TextBox)this.CommentTextBox).MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
