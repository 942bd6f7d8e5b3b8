/*
 * Code-behind for a view with a resource name box and a comment box. The constructor limits the
 * name by MaxByteLength, attaches a ByteInputFilter that prohibits default Windows characters, and
 * limits the comment by MaxLength. txtRecName_KeyDown rejects single keystrokes in the name box by
 * setting Handled. The text filter and the keystroke checks work independently, so a character
 * must get past both before it stays in the name.
 */
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PaginationPropTouchJobPropView
    {
        /// <summary>
        /// Platform key codes that are compared with the value from KeyHelper.GetPlatformKeyCode.
        /// Only keys that KeyHelper.IsUnknownKey flags are compared; the trailing comments name the
        /// characters on each key.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;                             // ;:
        private int DEF_KEY_COMMA = 188;                                 // ,<
        private int DEF_KEY_SUBTRACT = 189;                              // -?
        private int DEF_KEY_PERIOD = 190;                                // .>
        private int DEF_KEY_ATMARK = 192;                                // @`
        private int DEF_KEY_OPEN_BRACKET = 219;                          // [{
        private int DEF_KEY_CLOSE_BRACKET = 221;                         // ]}
        private int DEF_KEY_TILDE = 222;                                 // :*
        private int DEF_KEY_BACKSRASH = 226;                             // \|

        public PaginationPropTouchJobPropView()
        {
            InitializeComponent();
            // The two boxes are limited by different measures: the name by MaxByteLength, the
            // comment by a letter count through MaxLength.
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            // The prohibited characters are configured before the filter is registered on
            // txtRecName.
            byteInputFilter.ProhibitWinDefaultChars();
            byteInputFilter.AddTextChangedEventHander(txtRecName);
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }


        /// <summary>
        /// Handles the KeyDown event of the RecNameTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Set "Handled to True" when input invalid value.
            //
            // Key is "Multiply", "Divide" or "Space". (Contains Number Pad)
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                // Applies to both the main keys and the number-pad keys, whatever modifiers are
                // held.
                e.Handled = true;
            }

            // Keyboard.Modifiers is "Shift" and Key is "Number" 1 to 3. (Not Contains Number Pad)
            if ((e.Key > Key.D0) && (e.Key <= Key.D9))
            {
                // Only D1 to D3 with Shift are rejected. D0 falls outside the outer test and D4 to
                // D9 are never blocked here, so Shift+D2 is blocked and Shift+D5 is allowed.
                if ((e.Key <= Key.D3) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    e.Handled = true;
                }
            }

            // Keyboard.Modifiers is not "Shift" and Key is "Special key".
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int dmKey = KeyHelper.GetPlatformKeyCode(e);
                // Subtract, at-mark, tilde, both brackets and semicolon pass with any modifiers.
                // Comma and period pass only without Shift, and backslash passes only with Shift.
                if (((dmKey == DEF_KEY_SUBTRACT)
                    || (dmKey == DEF_KEY_ATMARK)
                    || (dmKey == DEF_KEY_TILDE)
                    || (dmKey == DEF_KEY_OPEN_BRACKET)
                    || (dmKey == DEF_KEY_CLOSE_BRACKET)
                    || (dmKey == DEF_KEY_SEMICOLON))
                    || ((dmKey == DEF_KEY_COMMA) &&
                        ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
                    || ((dmKey == DEF_KEY_PERIOD) &&
                        ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
                    || ((dmKey == DEF_KEY_BACKSRASH) &&
                        ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)))
                {
                    e.Handled = false;
                }
                else
                {
                    // Every other unknown key is rejected, so a special key is allowed only when
                    // its code and Shift state appear in the list above.
                    e.Handled = true;
                }
            }
        }
    }
}
