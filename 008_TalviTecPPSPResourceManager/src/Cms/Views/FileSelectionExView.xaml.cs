using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
  public partial class FileSelectionExView : TalviTec.PPSP.Controls.UserControl
  {
    public FileSelectionExView()
    {
      InitializeComponent();
      // Profile names are limited by byte length, not character count, and characters Windows
      // forbids in names are filtered as typed.
      this.ProfileName.MaxByteLength = TalviTec.PPSP.Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
      TalviTec.PPSP.Framework.ByteInputFilter filter = new TalviTec.PPSP.Framework.ByteInputFilter();
      filter.ProhibitWinDefaultChars();
      filter.AddTextChangedEventHander(this.ProfileName);
      // The comment box is limited by letter count instead.
      this.CommentTextBox.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
    }
  }
}
