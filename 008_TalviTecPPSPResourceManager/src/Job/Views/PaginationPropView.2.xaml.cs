/*
 * Code-behind for the pagination property view. The constructor limits the name box by byte
 * length, applies the forbidden-character filter and caps the comment length. The KeyDown handler
 * stops symbol input in the name: Multiply, Divide and Space are always blocked, and Shift with
 * some digit keys is blocked. For keys the platform reports as unknown, it accepts only the listed
 * JIS symbol codes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>

    /// ユーザーコントロールビュー(プロパティレイアウト)のコードビハインドクラス。

    /// </summary>
    public partial class PaginationPropView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>

        /// JISキーの";"コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;

        /// <summary>

        /// JISキーの","コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_COMMA = 188;

        /// <summary>

        /// JISキーの"-"コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;

        /// <summary>

        /// JISキーの"."コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_PERIOD = 190;

        /// <summary>

        /// JISキーの"@"コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_ATMARK = 192;

        /// <summary>

        /// JISキーの"["コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_OPEN_BRACKET = 219;

        /// <summary>

        /// JISキーの"]"コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_CLOSE_BRACKET = 221;

        /// <summary>

        /// JISキーの"~"コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_TILDE = 222;

        /// <summary>

        /// JISキーの"\"コードで日本語キーボードを判定するための初期値

        /// </summary>
        private int DEF_KEY_BACKSRASH = 226;

        /// <summary>

        /// 初期化。

        /// </summary>
        public PaginationPropView()
        {
            // Must come first, because txtRecName and txtRecComment are created by it.
            InitializeComponent();

            //定義ファイル名読み込み時に、ファイル名の文字数による切り捨てと削除が発生するため、<br />
            //マルチバイト文字を含めた最大バイト長をカスタムプロパティへ設定する
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // 入力文字の制御に定義ファイル名用のチェック設定を追加する
            var filter = new ByteInputFilter();
            // 定義ファイル名の禁止文字(Win_Default)判定を設定する
            filter.ProhibitWinDefaultChars();
            // Hooks the filter to text changes, which also covers pasted text that KeyDown never
            // sees.
            filter.AddTextChangedEventHander(txtRecName);

            // 定義コメントの最大文字数を設定する
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #region イベントハンドル

        /// <summary>

        /// 記号入力文字の禁止

        /// </summary>
        /// <param name="sender">送信元を示す</param>
        /// <param name="e">イベント引数</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // 機能上、スペースは使用しないため、無効にすて入力されないように制御をする
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                // These keys are marked handled, so their characters never reach the name box.
                e.Handled = true;
            }

            // 数値入力欄でShiftが押されている場合は、無効にして入力されないように制御をする
            if (e.Key > Key.D0 && e.Key <= Key.D9
                        && e.Key <= Key.D3)
            {
                // Shift is checked through Keyboard.Modifiers, because the key event itself only
                // reports which key was pressed.
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }

            // 未定義のキーの場合のみキーコード毎に記号ごとに入力可能かを判定していく
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // Unknown keys are told apart by their platform key code, which is compared with
                // the JIS codes in the fields above.
                int code = KeyHelper.GetPlatformKeyCode(e);

                // 入力可能なキーは入力可とする
                if (code == DEF_KEY_SUBTRACT
                 || code == DEF_KEY_ATMARK
                 || code == DEF_KEY_TILDE
                 || code == DEF_KEY_OPEN_BRACKET
                 || code == DEF_KEY_CLOSE_BRACKET
                 || code == DEF_KEY_SEMICOLON
                 || (code == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                 || (code == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                 || (code == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    // This branch sets Handled outright, so for an unknown key its result replaces
                    // any earlier setting. For example, code 188 without Shift is let through, and
                    // code 226 is let through only with Shift.
                    e.Handled = false;
                }
                else
                {
                    // Any unknown key that is not in the list is blocked.
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
