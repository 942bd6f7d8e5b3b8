/*
 * After the markup loads, limits input on the save view's two text fields: the profile name by
 * byte length through a filter, the comment by character count.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustSaveView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkAdjustSaveView()
        {
            // Must run first, because ProfileName and Comment are created by the markup.
            InitializeComponent();
            // This cap counts bytes, while the comment's MaxLength counts characters.
            this.ProfileName.MaxByteLength = 48;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.ProfileName);
            ((System.Windows.Controls.TextBox)this.Comment).MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
