/*
 * Sets up the pagination resource properties form. The name box is capped by a byte count and
 * passed through a filter that rejects the characters it prohibits, while the comment box is
 * capped by a letter count. A KeyDown handler for the name box blocks more keys: numpad multiply
 * and divide, space, a small range of key values held with Shift, and any key the platform reports
 * as unknown unless its platform code is on a short allowed list.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PaginationPropView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Keyboard Code of Semi-Colone
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;

        /// <summary>
        /// Keyboard Code of Comma
        /// </summary>
        private int DEF_KEY_COMMA = 188;

        /// <summary>
        /// Keyboard Code of Subtract(number keypad)
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;

        /// <summary>
        /// Keyboard Code of Period
        /// </summary>
        private int DEF_KEY_PERIOD = 190;

        /// <summary>
        /// Keyboard Code of @
        /// </summary>
        private int DEF_KEY_ATMARK = 192;

        /// <summary>
        /// Keyboard Code of [
        /// </summary>
        private int DEF_KEY_OPEN_BRACKET = 219;

        /// <summary>
        /// Keyboard Code of ]
        /// </summary>
        private int DEF_KEY_CLOSE_BRACKET = 221;

        /// <summary>
        /// Keyboard Code of ~
        /// </summary>
        private int DEF_KEY_TILDE = 222;

        /// <summary>
        /// Keyboard Code of \
        /// </summary>
        private int DEF_KEY_BACKSRASH = 226;

        public PaginationPropView()
        {
            InitializeComponent();

            // to set a proper maximum of characters input in app and do prohibit windows default characters
            txtRecName.MaxByteLength = TalviTec.PPSP.Framework.ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // The name limit above counts bytes, while the comment box below uses the plain
            // TextBox MaxLength, which counts characters.
            TalviTec.PPSP.Framework.ByteInputFilter filter = new TalviTec.PPSP.Framework.ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            // The prohibited characters are configured before the handler is attached to
            // txtRecName, so they apply from the first text change.
            filter.AddTextChangedEventHander(txtRecName);

            ((System.Windows.Controls.TextBox)this.txtRecComment).MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            //If it is a space limit, numpad's multiplication sign, division sign, or the space, can not be entered
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                // A handled key does not reach the text box. The tests that follow still run for
                // the same key.
                e.Handled = true;

            }
            //If it is a shift + number keys above 34 <= x <= 43, not acceptable input
            if ((34 < (int)e.Key) && ((int)e.Key <= 43) && ((int)e.Key <= 37))
            {
                // Because of the third condition, only key values 35 to 37 pass, and those are
                // blocked only while Shift is held.
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;

                }
            }
            //Keyboard is not shown in the button if it pops up when Unknown
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // #201835
                int keyCode = KeyHelper.GetPlatformKeyCode(e);
                // Unknown keys are turned into the platform code and allowed only when listed.
                // Comma and period pass only without Shift, the backslash code only with Shift,
                // and the others with or without it. Any other unknown key is blocked.
                if ((keyCode == DEF_KEY_SUBTRACT) ||
                    (keyCode == DEF_KEY_ATMARK) ||
                    (keyCode == DEF_KEY_TILDE) ||
                    (keyCode == DEF_KEY_OPEN_BRACKET) ||
                    (keyCode == DEF_KEY_CLOSE_BRACKET) ||
                    (keyCode == DEF_KEY_SEMICOLON) ||
                    ((keyCode == DEF_KEY_COMMA) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    ((keyCode == DEF_KEY_PERIOD) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                    ((keyCode == DEF_KEY_BACKSRASH) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)))
                {
                    e.Handled = false;
                }
                else
                {
                    // #20135
                    e.Handled = true;
                }
            }
        }
    }
}
