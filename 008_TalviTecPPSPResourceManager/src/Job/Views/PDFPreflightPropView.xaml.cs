/*
 * Code-behind for the PDF preflight property form. After the generated layout is built, it
 * attaches a key filter to the resource name box and caps the comment box length with the
 * InputFilter constant. The filter decides on each key press whether to let the key through or
 * mark it handled. It checks WPF Key values first, then uses raw platform key codes from KeyHelper
 * for keys that WPF reports as unknown.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PDFPreflightPropView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Platform key codes compared against KeyHelper.GetPlatformKeyCode. They are declared as
        /// instance fields, but nothing in this class changes them.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;    // セミコロン
        private int DEF_KEY_COMMA = 188;        // コンマ
        private int DEF_KEY_SUBTRACT = 189;     // ハイフン
        private int DEF_KEY_PERIOD = 190;       // ピリオド
        private int DEF_KEY_ATMARK = 192;       // アットマーク
        private int DEF_KEY_OPEN_BRACKET = 219;     // 起こし角かっこ
        private int DEF_KEY_CLOSE_BRACKET = 221;    // 閉じ角かっこ
        private int DEF_KEY_TILDE = 222;            // チルダ
        private int DEF_KEY_BACKSRASH = 226;        // 「＼」バックスラッシュ
        public PDFPreflightPropView()
        {
            // This call must run first, because txtRecName and txtRecComment are null until the
            // generated layout is built.
            InitializeComponent();

            // フィルター入力処理
            this.txtRecName.KeyDown += new System.Windows.Input.KeyEventHandler(this.txtRecName_KeyDown);
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// Marking the event handled rejects the key, and leaving it unhandled lets it reach the
        /// name box.
        /// </summary>
        private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)        // *, /, SPACE
            {
                // There is no return here, so the unknown-key branch below can still overwrite
                // Handled for the same key press.
                e.Handled = true;
            }

            if (e.Key >= Key.D1 && e.Key <= Key.D9)
            {
                // Key.D1 to Key.D9 are consecutive, so this rejects Shift with 1, 2 or 3 only.
                // Shift+4 and an unshifted 2 both pass this check.
                if ((e.Key <= Key.D3) && ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))     // Shift + 1～3
                {
                    e.Handled = true;
                }
            }

            // 特殊キーのチェック
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // Every key that reaches this point is either explicitly allowed or rejected
                // outright, so any unmapped key outside the list below is blocked.
                int keyCode = KeyHelper.GetPlatformKeyCode(e);                
                
                // Comma and period are allowed only without Shift, and the backslash key only with
                // Shift. The other listed codes are allowed whatever modifiers are held.
                if ((keyCode == this.DEF_KEY_SUBTRACT)                                      ||
                    (keyCode == this.DEF_KEY_ATMARK)                                        ||
                    (keyCode == this.DEF_KEY_TILDE)                                         ||
                    (keyCode == this.DEF_KEY_OPEN_BRACKET)                                  ||
                    (keyCode == this.DEF_KEY_CLOSE_BRACKET)                                 ||
                    (keyCode == this.DEF_KEY_SEMICOLON)                                     ||
                    (keyCode == this.DEF_KEY_COMMA &&
                        ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    (keyCode == this.DEF_KEY_PERIOD &&
                        ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    (keyCode == this.DEF_KEY_BACKSRASH && 
                        ((System.Windows.Input.Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift) )
                    )
                {
                    e.Handled = false;
                    return;    // -,@,‘,{,},;,:
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
        }
    }
}
