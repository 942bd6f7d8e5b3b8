/*
 * Code-behind for entering a colour replacement spot name. It limits the spot name field by
 * characters and by bytes and applies the spot-name character rules as the text changes.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public partial class ColorReplacePropDefinitionView : UserControl
    {
        public ColorReplacePropDefinitionView()
        {
            this.InitializeComponent();

            // MAX文字数を設定
            this.SpotNameText.MaxLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // MAXバイト長を設定
            this.SpotNameText.MaxByteLength = 256;

            // 不正値置換文字処理を追加する
            // 文字種（入力制限）
            ByteInputFilter byteFilter = new ByteInputFilter();
            // Both limits apply to the field. MaxLength counts characters up to
            // RESOURCE_NAME_BYTE_LENGTH, while MaxByteLength caps the encoded size at 256 bytes.
            byteFilter.ProhibitSpotChars();
            byteFilter.AddTextChangedEventHander(this.SpotNameText);
        }
    }
}
