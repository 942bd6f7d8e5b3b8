/*
 * Limits what can be entered in the resource-name box of a shared add dialog; FormPropAddView
 * derives from it and adds nothing. The constructor caps the name's byte length and attaches a
 * ByteInputFilter that has had ProhibitWinDefaultChars applied. It also caps the comment's
 * character count. The KeyDown handler cancels multiply, divide, space and Shift with the digit
 * keys 1 to 3. For keys that KeyHelper reports as unknown, it lets through only the listed
 * platform key codes, with some depending on Shift, and cancels every other key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResAddCommonWithTempView
    {
        /// <summary>
        /// Platform key codes compared with GetPlatformKeyCode's result. Only these codes can pass
        /// the unknown-key check in txtRecName_KeyDown.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;
        private int DEF_KEY_COMMA = 188;
        private int DEF_KEY_SUBTRACT = 189;
        private int DEF_KEY_PERIOD = 190;
        private int DEF_KEY_ATMARK = 192;
        private int DEF_KEY_OPEN_BRACKET = 219;
        private int DEF_KEY_CLOSE_BRACKET = 221;
        private int DEF_KEY_TILDE = 222;
        private int DEF_KEY_BACKSRASH = 226;

        public JobResAddCommonWithTempView()
        {
            // Must run first, since the lines below use txtRecName and txtRecComment, which it
            // creates.
            this.InitializeComponent();

            // 資源名称入力の最大バイト数を制限
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // The filter is configured before it is attached, so the prohibition is in place as
            // soon as txtRecName is hooked.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);

            // 資源コメント入力の最大文字数を制限
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// KeyDown時に入力規約、全角記号判定を行う
        /// </summary>
        /// <param name="sender">送信イベントの発生源となったコントロール</param>
        /// <param name="e">KeyEventArgs</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting Handled to true stops the key from reaching the text box.
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                e.Handled = true;
            }

            // Shift+数字キーの記号が入力されたらイベントをキャンセルする
            if ( ( e.Key > Key.D0 ) &&
                 ( e.Key <= Key.D9 ) &&
                 ( e.Key <= Key.D3 ) &&
                 ( ( Keyboard.Modifiers & ModifierKeys.Shift ) == ModifierKeys.Shift ) )
            {
                e.Handled = true;
            }

            // 未知のキーと判定された場合、許可する記号以外はイベントをキャンセルする
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // Used only for keys the helper reports as unknown, where e.Key alone does not
                // identify the symbol.
                int platformCode = KeyHelper.GetPlatformKeyCode(e);
                // Comma and period pass only without Shift, and backslash only with Shift.
                // Subtract, at-mark, tilde, both brackets and semicolon pass with or without
                // Shift.
                if ((platformCode == this.DEF_KEY_SUBTRACT) ||   // KeyboardのSubstractボタンが押されたとき
                    (platformCode == this.DEF_KEY_ATMARK) ||     // [@               ][`～カーソル左
                    (platformCode == this.DEF_KEY_TILDE) ||      // [^               ][~～カーソル左
                    (platformCode == this.DEF_KEY_OPEN_BRACKET) ||   // [[               ][{～カーソル左
                    (platformCode == this.DEF_KEY_CLOSE_BRACKET) ||  // []               ][}～カーソル左
                    (platformCode == this.DEF_KEY_SEMICOLON) ||   // ; / +            ][; / +～カーソル左
                    // ','が入力されたかどうか
                    ((platformCode == this.DEF_KEY_COMMA) &&
                     ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    // '.'が入力されたかどうか
                    ((platformCode == this.DEF_KEY_PERIOD) &&
                     ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    // '\'が入力されたか
                    ((platformCode == this.DEF_KEY_BACKSRASH) &&
                     ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)) )
                {
                    // イベントを伝達する
                    e.Handled = false;
                }
                else
                {
                    // イベントをキャンセルする
                    e.Handled = true;
                }
            }
        }
    }

    /// <summary>
    /// フォーム追加画面クラス。
    /// </summary>
    public class FormPropAddView : JobResAddCommonWithTempView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormPropAddView()
        {
        }
    }
}
