/*
 * Code-behind for a touch color patch entry form that limits what can go into the record name box.
 * The constructor loads the XAML, caps the name by byte length with a ByteInputFilter set to
 * ProhibitWinDefaultChars, and caps the comment by character count. The name box's key-down
 * handler blocks keys by marking them handled: multiply, divide, space, and Shift with digits 1 to
 * 3. Keys reported as unknown are checked against the platform key-code constants, which allows
 * some and blocks the rest. The file-select click handler does nothing.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using TalviTec.PPSP.Controls;
    using System.Windows.Input;
    using TalviTec.PPSP.Framework;
    using System;
    using TalviTec.PPSP.Portability.Helper;

    /// <summary>カラーパッチ追加単票画面(モバイル版)クラス</summary>
    public partial class ColorPatchPropNewView : UserControl
    {
        /// <summary>DEF_KEY_SEMICOLON</summary>
        private int DEF_KEY_SEMICOLON = 0xbb;
        /// <summary>DEF_KEY_COMMA</summary>
        private int DEF_KEY_COMMA = 0xbc;
        /// <summary>DEF_KEY_SUBTRACT</summary>
        private int DEF_KEY_SUBTRACT = 0xbd;
        /// <summary>DEF_KEY_PERIOD</summary>
        private int DEF_KEY_PERIOD = 0xbe;
        /// <summary>DEF_KEY_ATMARK</summary>
        private int DEF_KEY_ATMARK = 0xc0;
        /// <summary>DEF_KEY_OPEN_BRACKET</summary>
        private int DEF_KEY_OPEN_BRACKET = 0xdb;
        /// <summary>DEF_KEY_CLOSE_BRACKET</summary>
        private int DEF_KEY_CLOSE_BRACKET = 0xdd;
        /// <summary>DEF_KEY_TILDE</summary>
        private int DEF_KEY_TILDE = 0xde;
        /// <summary>DEF_KEY_BACKSRASH</summary>
        private int DEF_KEY_BACKSRASH = 0xe2;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorPatchPropNewView()
            : base()
        {
            // InitializeComponent must run first, since txtRecName and txtRecComment are created
            // from the XAML and are null before it.
            this.InitializeComponent();

            // レコード名 バイト数制限付き入力欄
			txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
			// The filter is hooked to the name box's text changes, so it also acts on pasted text,
			// which key-down checks do not see.
			ByteInputFilter nameLimit = new ByteInputFilter();
            nameLimit.ProhibitWinDefaultChars();
            nameLimit.AddTextChangedEventHander(txtRecName);

            // Comment最大文字数
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
		}

        /// <summary>nameテキストボックスKEY_DOWNイベント</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // *、/、空白の入力をスルー
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                // Setting Handled to true stops the key from reaching the text box.
                e.Handled = true;
            }

            // 数字キーでShiftキー押下された場合、処理をスキップ
            if ((e.Key > Key.D0) && (e.Key <= Key.D9) && (e.Key <= Key.D3) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
            {
                // The combined bounds leave only D1, D2 and D3: Shift with D2 is blocked, while
                // Shift with D5 or D0 passes this check.
                e.Handled = true;
            }

            // 不明なキーの場合
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // Unknown keys carry no usable Key value, so the platform key code is compared
                // against the DEF_KEY constants.
                int platformKeyCode = KeyHelper.GetPlatformKeyCode(e);

                // (-)、(@)、(~)、([)、(])、(;)は入力を許可
                if (platformKeyCode == this.DEF_KEY_SUBTRACT || platformKeyCode == this.DEF_KEY_ATMARK || platformKeyCode == this.DEF_KEY_TILDE || platformKeyCode == this.DEF_KEY_OPEN_BRACKET || platformKeyCode == this.DEF_KEY_CLOSE_BRACKET || platformKeyCode == this.DEF_KEY_SEMICOLON)
                {
                    // Returning here skips the later checks, which would otherwise block these
                    // keys in the final else.
                    e.Handled = false;
                    return;
                }

                // (,)Shiftキー押下されない場合 
                if (platformKeyCode == this.DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                {
                    // With Shift held, the comma falls through to the final else and is blocked.
                    e.Handled = false;
                    return;
                }

                // (.)Shiftキー押下されない場合 
                if (platformKeyCode == this.DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                {
                    // As with the comma, Shift with the period is blocked by the final else.
                    e.Handled = false;
                    return;
                }

                // (\)Shiftキー押下する場合
                if (platformKeyCode == this.DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    // The backslash key passes only with Shift; without Shift it is blocked.
                    e.Handled = false;
                }
                else
                {
                    // Any other unknown key, including the backslash key without Shift, is
                    // blocked.
                    e.Handled = true;
                }
            }
		}

        /// <summary>ファイル選択クリックイベント</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void SelectFileClicked(object sender, System.Windows.RoutedEventArgs e)
        {
        }
    }
}
