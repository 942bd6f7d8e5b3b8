/*
 * Filters keystrokes typed into txtRecName. The constructor loads the XAML content, then attaches
 * a KeyDown handler that marks unwanted keys as handled so they are not entered. Keys are judged
 * in three steps: three fixed keys, a small range of key values held with Shift, and keys
 * KeyHelper reports as unknown, which are compared by their platform key code against the class's
 * code fields.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// 用紙サイズエクスポート用ビュー
    /// </summary>
    public partial class PaperSizeExportView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// セミコロン
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;// 0xbb;

        /// <summary>
        /// カンマ
        /// </summary>
        private int DEF_KEY_COMMA = 188;// 0xbc;

        /// <summary>
        /// ハイフン
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;// 0xbd;

        /// <summary>
        /// ピリオド
        /// </summary>
        private int DEF_KEY_PERIOD = 190;// 0xbe;

        /// <summary>
        /// @
        /// </summary>
        private int DEF_KEY_ATMARK = 192;// 0xc0;

        /// <summary>
        /// [
        /// </summary>
        private int DEF_KEY_OPEN_BRACKET = 219;// 0xdb;

        /// <summary>
        /// ]
        /// </summary>
        private int DEF_KEY_CLOSE_BRACKET = 221;// 0xdd;

        /// <summary>
        /// ~
        /// </summary>
        private int DEF_KEY_TILDE = 222;// 0xde;

        /// <summary>
        /// バックスラッシュ
        /// </summary>
        private int DEF_KEY_BACKSRASH = 226;// 0xe2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaperSizeExportView()
        {
            InitializeComponent();
            // Subscribing after InitializeComponent matters because txtRecName is only assigned
            // once the XAML content has been loaded.
            this.txtRecName.KeyDown += new KeyEventHandler(this.txtRecName_KeyDown);
        }

        /// <summary>
        /// txtRecName でキーダウンされたとき
        /// </summary>
        /// <param name="sender">イベント発生元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // These three keys are blocked whatever the modifiers.
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                e.Handled = true;
            }
            // The <= 37 test narrows the > 34 && <= 43 range, so only key values 35, 36 and 37 are
            // blocked, and only with Shift held; e.g. 36 with Shift is suppressed, while 40 with
            // Shift or 36 without Shift passes.
            if ((int)e.Key > 34 && (int)e.Key <= 43 && ((int)e.Key <= 37 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
            {
                e.Handled = true;
            }
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int platformKeyCode = KeyHelper.GetPlatformKeyCode(e);
                // Most listed codes pass regardless of modifiers, but comma and period pass only
                // without Shift and backslash only with Shift; e.g. code 188 with Shift falls
                // through and is blocked.
                if (platformKeyCode == DEF_KEY_SUBTRACT ||
                    platformKeyCode == DEF_KEY_ATMARK ||
                    platformKeyCode == DEF_KEY_TILDE ||
                    platformKeyCode == DEF_KEY_OPEN_BRACKET ||
                    platformKeyCode == DEF_KEY_CLOSE_BRACKET ||
                    platformKeyCode == DEF_KEY_SEMICOLON ||
                    (platformKeyCode == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) ||
                    (platformKeyCode == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) ||
                    (platformKeyCode == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    // Handled is reset explicitly so the key is not suppressed by an earlier
                    // check.
                    e.Handled = false;
                    return;
                }
                // Any other unknown key is swallowed.
                e.Handled = true;
            }
        }
    }
}
