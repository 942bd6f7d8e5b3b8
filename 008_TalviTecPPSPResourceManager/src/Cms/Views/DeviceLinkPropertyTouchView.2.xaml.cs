/*
 * Code-behind for the touch property screen. After loading markup with a name box, a comment box
 * and an embedded properties view, the constructor sizes the embedded grid for touch and limits
 * what each text box accepts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Internal.FXStyles.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    // Summary: DeviceLink profile property touch view class
    public partial class DeviceLinkPropertyTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkPropertyTouchView"/> class.
        /// </summary>
        public DeviceLinkPropertyTouchView()
        {
            // This call must come first, because ConfirmPropView, ProfileName and CommentTextBox
            // are null until the markup is loaded.
            InitializeComponent();

            // On touch systems the embedded confirm grid is fixed at 450 units high; on other
            // systems it keeps the height it already has.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ConfirmPropView.ConfirmDataGrid.Height = 450d;
            }

            // set input limitation
            ProfileName.MaxByteLength = 48;
            // The filter is configured first and then attached to the text-changed event of
            // ProfileName, where it works alongside the 48-byte limit.
            ByteInputFilter byteInput = new ByteInputFilter();

            byteInput.ProhibitWinDefaultChars();
            byteInput.AddTextChangedEventHander(ProfileName);

            // set input limitation
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
