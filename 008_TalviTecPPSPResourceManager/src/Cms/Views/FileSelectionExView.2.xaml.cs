/*
 * Sets input limits once the XAML tree exists: the profile name is capped in bytes and filtered
 * for disallowed characters as text changes, and the comment is capped in letters.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// FileSelectionExView.2.xaml 
	/// </summary>
	public partial class FileSelectionExView
	{
		/// <summary>
		/// Set Properties 
		/// </summary>
		public FileSelectionExView()
		{
			InitializeComponent();
			this.ProfileName.MaxByteLength = Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
			var inputFilter = new Framework.ByteInputFilter();
			inputFilter.ProhibitWinDefaultChars();
			inputFilter.AddTextChangedEventHander(this.ProfileName);
			this.CommentTextBox.MaxLength = Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}
	}
}
