/*
 * Code-behind for the device link properties UI. The constructor limits the profile name to 48
 * bytes, attaches a byte input filter that blocks Windows-prohibited characters, and caps the
 * comment length. On Loaded, if the view model is not opened from a profile, the last tab is
 * removed.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfPropsUIView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkProfPropsUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfPropsUIView()
        {
            InitializeComponent();
            //バイト数制限の設定
            this.ProfileName.MaxByteLength = 48;

            //特殊記号半角/ " * , \[ ]/の入力禁止
            ByteInputFilter inputFilter = new ByteInputFilter();
            // The prohibited set is configured first, then the filter is attached to the profile
            // name's text-changed handling.
            inputFilter.ProhibitWinDefaultChars();
            inputFilter.AddTextChangedEventHander(this.ProfileName);

            //ファイル名を文字数制限:機器規定がありますので 名前が制限を満たすにしても　テキストボックスにて普通入力したら、長さは規定を超えてしまう
            this.CommentTextBox.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            //if is not form profile delete deeplink settings tab
            this.Loaded += new System.Windows.RoutedEventHandler(DeviceLinkProfPropsUIView_Loaded);

        }

        void DeviceLinkProfPropsUIView_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The DataContext must be a DeviceLinkProfPropsVM by the time Loaded fires, or this
            // cast throws.
            DeviceLinkProfPropsVM ownerVM = (DeviceLinkProfPropsVM)this.DataContext;
            if (!ownerVM.IsFromProfile)
            {
                if (this.DeviceLinkNewTab.Items != null)
                {
                    // Removal is by position, so whichever tab is currently last is dropped.
                    this.DeviceLinkNewTab.Items.RemoveAt(this.DeviceLinkNewTab.Items.Count - 1);
                }
            }
        }
    }
}
