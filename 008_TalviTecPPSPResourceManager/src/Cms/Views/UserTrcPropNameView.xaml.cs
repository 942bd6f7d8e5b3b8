/*
 * Code-behind for the profile naming view. It caps the profile name at 48 bytes, filters
 * prohibited characters as the text changes, and limits the comment length.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class UserTrcPropNameView : TalviTec.PPSP.Controls.UserControl
	{
		public UserTrcPropNameView()
		{
			this.InitializeComponent();

			this.Profilename.MaxByteLength = 48;
			ByteInputFilter filter = new ByteInputFilter( );
			filter.ProhibitWinDefaultChars( );
			filter.AddTextChangedEventHander( Profilename );
			this.CommentTextBox.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}
	}
}
