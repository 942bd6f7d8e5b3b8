/*
 * Name and comment editor for a normalizer resource. The constructor limits the name by byte
 * length and attaches a byte filter that bars Windows default reserved characters. It limits the
 * comment by character count. A key handler swallows keystrokes for reserved symbols. For keys WPF
 * cannot name, the handler decides by a platform key code compared against a fixed set of codes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Security.Permissions;
using System.Windows.Automation.Peers;
using System.IO.IsolatedStorage;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// NormalizerPropView.xaml の相互作用ロジック
    /// </summary>
    public partial class NormalizerPropView : TalviTec.PPSP.Controls.UserControl
    {

        public NormalizerPropView()
        {
            InitializeComponent();

            // The name limit is a byte count held on the control. The comment is limited
            // separately by the standard character-count MaxLength.
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            // The filter acts on text changes of the name box rather than on keystrokes, so it
            // applies to the text however it was entered.
            filter.AddTextChangedEventHander(txtRecName);

            ((System.Windows.Controls.TextBox)txtRecComment).MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// 予約文字入力禁止（キー入力）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Silverlightでは未定義のキーなので使用しない
            if (e.Key == Key.Multiply    // "*"
                || e.Key == Key.Divide   // "/"
                || e.Key == Key.Space)   // スペース
            {
                // Setting Handled stops the keystroke from reaching the text box, so the character
                // is never inserted.
                e.Handled = true;
            }

            // The range excludes D0 itself, so only D1 to D9 enter here, and only D1 to D3 are
            // blocked, and only with Shift. For example, Shift+2 is swallowed, while Shift+4 and
            // an unshifted 2 pass.
            if ((int)e.Key > (int)Key.D0
                && (int)e.Key <= (int)Key.D9)
            {
                if ((int)e.Key <= (int)Key.D3)
                {
                    if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    {
                        e.Handled = true;
                    }
                }
            }
            
            // For unknown keys the platform code decides. Listed codes pass and every other
            // unknown key is swallowed. Comma and period pass only when unshifted, and the
            // backslash code passes only when shifted. For example, code 188 with Shift held is
            // swallowed.
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int code = KeyHelper.GetPlatformKeyCode(e);

                // －   189
                // @    192
                // ~ ^  222
                // [ {  219
                // ] }  221
                // ; +  187
                // , <  188
                // . >  190
                // \ |  226
                if (code == DEF_KEY_SUBTRACT	    // 189
                    || code == DEF_KEY_ATMARK		// 192
                    || code == DEF_KEY_TILDE		// 222
                    || code == DEF_KEY_OPEN_BRACKET	// 219
                    || code == DEF_KEY_CLOSE_BRACKET// 221
                    || code == DEF_KEY_SEMICOLON	// 187
                    || code == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift    // 188
                    || code == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift    // 190
                    || code == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)// 226
                {

                    e.Handled = false;
                    return;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
        }
        #region Private fields
        /// <summary>
        /// These are the platform key codes the handler compares against. They are instance fields
        /// that nothing in this class reassigns.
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
        #endregion
    }
}
