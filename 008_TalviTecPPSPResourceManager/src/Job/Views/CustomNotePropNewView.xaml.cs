using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// CustomNote PropNew画面
    /// </summary>
    public partial class CustomNotePropNewView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomNotePropNewView()
        {
            InitializeComponent();

            // リソース名を最大バイト数までしか入力させないコードを追加
            this.txtRecName.MaxByteLength = TalviTec.PPSP.Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // The resource name is limited by byte count, not character count, and the filter also
            // rejects characters that the platform forbids by default.
            Framework.ByteInputFilter filter = new TalviTec.PPSP.Framework.ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);
            this.txtRecComment.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_COMMA = 188;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_PERIOD = 190;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_ATMARK = 192;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_OPEN_BRACKET = 219;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_CLOSE_BRACKET = 221;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_TILDE = 222;

        /// <summary>
        /// Composita(アノテーション)に加えた禁止キー
        /// </summary>
        private int DEF_KEY_BACKSRASH = 226;

        /// <summary>
        /// Name キーダウン
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting Handled only suppresses the key; later checks can still override it, since
            // the IME branch may set it back to false.
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                // *、/、スペースを入力出来なくする。
                e.Handled = true;
            }

            //Shift+1～3を入力出来なくする。
            if ((e.Key > Key.D0) && (e.Key <= Key.D9) && (e.Key <= Key.D3) && ModifierKeys.Shift == (Keyboard.Modifiers & ModifierKeys.Shift))
            {
                // Shift with 1, 2 or 3 is blocked; D0 itself and 4 to 9 are not.
                e.Handled = true;
            }

            //IMEモードでComposita(アノテーション)を使用した際に使用可能となる禁止文字を入力出来なくする。
            if (TalviTec.PPSP.Portability.Helper.KeyHelper.IsUnknownKey(e.Key))
            {
                // Only keys WPF reports as unknown reach here; they are compared with the platform
                // key codes defined in the fields above.
                int platformKeyCode = TalviTec.PPSP.Portability.Helper.KeyHelper.GetPlatformKeyCode(e);

                if (platformKeyCode == DEF_KEY_SUBTRACT
                    || platformKeyCode == DEF_KEY_ATMARK
                    || platformKeyCode == DEF_KEY_TILDE
                    || platformKeyCode == DEF_KEY_OPEN_BRACKET
                    || platformKeyCode == DEF_KEY_CLOSE_BRACKET
                    || platformKeyCode == DEF_KEY_SEMICOLON
                    || (platformKeyCode == DEF_KEY_COMMA && ModifierKeys.Shift != (Keyboard.Modifiers & ModifierKeys.Shift))
                    || (platformKeyCode == DEF_KEY_PERIOD && ModifierKeys.Shift != (Keyboard.Modifiers & ModifierKeys.Shift))
                    || (platformKeyCode == DEF_KEY_BACKSRASH && ModifierKeys.Shift == (Keyboard.Modifiers & ModifierKeys.Shift)))
                {
                    // Listed codes, with their Shift conditions, are let through; every other
                    // unknown key is blocked.
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// ファイル選択
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {

        }
    }
}
