/*
 * Code-behind for the touch version of the device-link profile properties view. The constructor
 * limits ProfileName to 48 bytes through a ByteInputFilter that blocks Windows default characters,
 * and caps the comment length. When the view loads, its DataContext must be a
 * DeviceLinkProfPropsVM; when that VM's IsFromProfile is false, the last tab of DeviceLinkNewTab
 * is removed.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfPropsTouchView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkProfPropsTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkProfPropsTouchView()
        {
            InitializeComponent();
            // InputFilter(入力文字、サイズの判定）
            ProfileName.MaxByteLength = 48;
            // Registering the filter on ProfileName applies it on each text change, with
            // MaxByteLength set just before.
            ByteInputFilter filter = new ByteInputFilter();
            // Windows既定文字入力を禁止
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(ProfileName);
            CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            this.Loaded += DeviceLinkProfPropsTouchView_Loaded;
        }

        void DeviceLinkProfPropsTouchView_Loaded(object sender, RoutedEventArgs e)
        {
            // A DataContext of another type makes this cast throw, and a null DataContext fails on
            // the IsFromProfile read.
            DeviceLinkProfPropsVM vm = (DeviceLinkProfPropsVM)base.DataContext;

            if (!vm.IsFromProfile)
            {
                if (DeviceLinkNewTab.Items != null)
                {
                    // Removes only the last tab; with three tabs, index 2 is dropped.
                    DeviceLinkNewTab.Items.RemoveAt(DeviceLinkNewTab.Items.Count - 1);
                }
            }
        }
    }
}
