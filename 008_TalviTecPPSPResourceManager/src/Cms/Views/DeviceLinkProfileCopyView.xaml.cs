/*
 * Code-behind for a copy dialog that builds its XAML content and then limits its two text inputs.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    // 出力プロファイル制御：コピー画面
    public partial class DeviceLinkProfileCopyView : UserControl
    {
        #region コンストラクタ／デストラクタ

        public DeviceLinkProfileCopyView()
        {
            InitializeComponent();
            
            // The limit counts bytes, not characters, so multibyte text reaches it sooner.
            ProfileName.MaxByteLength = 48; //単位 byte

            ByteInputFilter nameByteFilter = new ByteInputFilter();
            // The filter rejects its Windows default prohibited characters once it is attached to
            // ProfileName's text-changed event.
            nameByteFilter.ProhibitWinDefaultChars();
            nameByteFilter.AddTextChangedEventHander(ProfileName);

            // The comment field is limited by character count, unlike the name's byte limit.
            Comment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

        }
        #endregion
    }
}
