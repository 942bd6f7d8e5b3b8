/*
 * Limits what can be typed into the registration name and comment boxes of an import view. The
 * constructor caps the name box by byte length and attaches a ByteInputFilter to it after calling
 * ProhibitWinDefaultChars on that filter. It caps the comment box by letter count instead. The
 * name box's KeyDown handler blocks numpad multiply and divide, space, and Shift with digit keys 1
 * to 3. For keys that WPF reports as unknown, it compares the platform key code against the fields
 * below and lets through only the listed ones.
 */
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibCfImportView : TalviTec.PPSP.Controls.UserControl
    {

        /// <summary>
        /// These are platform key codes compared in txtRecName_KeyDown against
        /// KeyHelper.GetPlatformKeyCode, but only for keys that KeyHelper.IsUnknownKey reports as
        /// unknown.
        /// </summary>
        private int DEF_KEY_SEMICOLON   = 187;  //「；」はVK_OEM_PLUSで定義
        private int DEF_KEY_COMMA       = 188;  //「，」はVK_OEM_COMMAで定義
        private int DEF_KEY_SUBTRACT    = 189;  //「－」はVK_OEM_MINUSで定義
        private int DEF_KEY_PERIOD      = 190;  //「．」はVK_OEM_PERIODで定義
        private int DEF_KEY_ATMARK      = 192;  //「＠」はそのまま
        private int DEF_KEY_OPEN_BRACKET= 219;  //「［」はVK_OEM_4で定義
        private int DEF_KEY_CLOSE_BRACKET=221;  //「］」はVK_OEM_6で定義
        private int DEF_KEY_TILDE       =222;   //「＾」はVK_OEM_7で定義
        private int DEF_KEY_BACKSRASH   =226;   //「＼」はVK_OEM_102で定義

        //***************************
        //コンストラクタ定義
        //***************************

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public StockLibCfImportView()
        {
            // InitializeComponent must run first, so that txtRecName and txtRecComment exist
            // before their length limits and the filter are applied below.
            this.InitializeComponent();

            //---------------------
            // バイト単位エディット
            //---------------------

            //登録名入力最大文字数
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            //バイト単位エディット
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(this.txtRecName);

            //登録コメント入力最大文字数
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// キー押下イベント登録済みカスタム設定名入力後生成イベント
        /// </summary>
        /// <remarks>UC080-09: サポートしていない禁則文字を入力できなくする対策</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //------------------
            // プラットフォーム依存
            //------------------

            // 禁則文字チェック
            if (e.Key == System.Windows.Input.Key.Multiply   //「＊」
                || e.Key == System.Windows.Input.Key.Divide  //「／」
                || e.Key == System.Windows.Input.Key.Space)  //「スペース」
            {
                // Marking the event handled keeps the key from reaching the text box. The next
                // test uses a range that the Key.D3 bound narrows to D1, D2 and D3, and it applies
                // only while Shift is held; D0 is excluded by the strict comparison.
                e.Handled = true;
            }
            else if (Key.D0 < e.Key && e.Key <= Key.D9 && e.Key <= Key.D3
                && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                //禁則文字
                e.Handled = true;
            }

            //------------------
            // プラットフォーム依存
            //------------------
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                //禁則文字チェック
                int key = KeyHelper.GetPlatformKeyCode(e);
                // This branch assigns Handled in both outcomes, so for unknown keys it overrides
                // anything set above. Comma and period pass only without Shift, backslash only
                // with Shift, and the rest regardless. Example: code 188 with Shift held fails the
                // comma test and falls to the else branch, so the key is blocked; without Shift it
                // is allowed.
                if (key == this.DEF_KEY_SUBTRACT    //「－」
                    || key == this.DEF_KEY_ATMARK   //「＠」
                    || key == this.DEF_KEY_TILDE    //「＾」
                    || key == this.DEF_KEY_OPEN_BRACKET     //「［」
                    || key == this.DEF_KEY_CLOSE_BRACKET    //「］」
                    || key == this.DEF_KEY_SEMICOLON        //「；」
                    || (key == this.DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)   //「，」
                    || (key == this.DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)  //「．」
                    || (key == this.DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)   //「＼」
                    )
                {
                    //OK
                    e.Handled = false;
                }
                else
                {
                    //NG
                    e.Handled = true;
                }
                return;
            }
        }
    }
}
