using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PaginationPropTouchJobPropView : UserControl
    {
        /// <summary>
        /// Platform key codes compared against KeyHelper.GetPlatformKeyCode for symbol keys WPF
        /// reports as unknown; the trailing comments list the symbols on each key.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;		// ;:+;
		private int DEF_KEY_COMMA = 188;			// ,<
		private int DEF_KEY_SUBTRACT = 189;			// -=-
		private int DEF_KEY_PERIOD = 190;			// .>
		private int DEF_KEY_ATMARK = 192;			// @`
		private int DEF_KEY_OPEN_BRACKET = 219;		// [{
		private int DEF_KEY_CLOSE_BRACKET = 221;	// ]}
		private int DEF_KEY_TILDE = 222;			// :*
		private int DEF_KEY_BACKSRASH = 226;		// >_

        public PaginationPropTouchJobPropView()
        {
            InitializeComponent();

            // 最大文字数設定
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter rscNameFilter = new ByteInputFilter();
            // Windows-prohibited characters are removed as text changes, so this filter catches
            // pasted text the key handler never sees.
            rscNameFilter.ProhibitWinDefaultChars();
            rscNameFilter.AddTextChangedEventHander(txtRecName);
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // ユーザー入力が空白になるため下記をキャンセル
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                e.Handled = true;
            }

            // ファイル名にShift+数値(IME確定ラベルが表示)

            if ((int)e.Key > (int)Key.D0 && (int)e.Key <= (int)Key.D9)
            {
                if (e.Key <= Key.D3
                    && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // 記号に関しては再度キー値を取得して入力を抑止判定
                int nKeyCode = KeyHelper.GetPlatformKeyCode(e);
                // Of unknown keys only these listed symbols pass; comma and period only without
                // Shift, the backslash key only with Shift. Every other unknown key is swallowed.
                if (nKeyCode == this.DEF_KEY_SUBTRACT 
                    || nKeyCode == this.DEF_KEY_ATMARK
                    || nKeyCode == this.DEF_KEY_TILDE
                    || nKeyCode == this.DEF_KEY_OPEN_BRACKET
                    || nKeyCode == this.DEF_KEY_CLOSE_BRACKET
                    || nKeyCode == this.DEF_KEY_SEMICOLON
                    || ((nKeyCode == this.DEF_KEY_COMMA) && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                    || ((nKeyCode == this.DEF_KEY_PERIOD) && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                    || ((nKeyCode == this.DEF_KEY_BACKSRASH) && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    )
                {
                    e.Handled = false;
                    return;
                }
                e.Handled = true;
            }
        }
    }
}
