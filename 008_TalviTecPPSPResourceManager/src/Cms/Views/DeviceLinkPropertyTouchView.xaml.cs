using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkPropertyTouchView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkPropertyTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceLinkPropertyTouchView()
        {
            InitializeComponent();
            // On touch (pen) devices the confirm grid gets a fixed 450 height so it fits the larger dialog
            // the factory opens for pen input.
            if (SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
            {
                this.ConfirmPropView.ConfirmDataGrid.Height = 450;
            }
            // Same 48-byte name limit and filter as the UI view; keep the two in step.
            ProfileName.MaxByteLength = 48;
            ByteInputFilter objByteInputFilter = new ByteInputFilter();
            objByteInputFilter.ProhibitWinDefaultChars();
            objByteInputFilter.AddTextChangedEventHander(ProfileName);
            // The comment uses a character count limit, not a byte limit.
            this.CommentTextBox.MaxLength = Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }
    }
}
