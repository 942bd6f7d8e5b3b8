using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Services;
using System.Windows;
using TalviTec.PPSP.Foundation.Collections;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// StockLibPropView
    /// </summary>
    public partial class StockLibPropView : UserControl
    {
        /// <summary>
        /// Platform key codes for keys that the Key enum does not map on some layouts; they are
        /// compared with KeyHelper.GetPlatformKeyCode in TextChar_KeyDown.
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;	// -
        private int DEF_KEY_ATMARK = 192;	// @
        private int DEF_KEY_BACKSRASH = 226;	// \

        /// <summary>
        /// Constructor
        /// </summary>
        public StockLibPropView()
        {
            // Required to initialize variables
            InitializeComponent();

            // The name box is limited by bytes, not characters, so fewer multi-byte characters fit
            // than single-byte ones.
            this.txtPaperName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // Change some character disallowed to input
            var filter = new ByteInputFilter();
            // The same filter instance is attached to both custom fields below, so both reject the
            // same characters.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtPaperName);

            // Remarks
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            // Originally use
            this.txtCustomType.MaxByteLength = ByteInputFilter.RESOURCE_CUSTOM_NAME_BYTE_LENGTH;

            // Finishing color
            this.txtCustomColor.MaxByteLength = ByteInputFilter.RESOURCE_CUSTOM_NAME_BYTE_LENGTH;

            // Change some character disallowed to input
            var filterCustom = new ByteInputFilter();
            filterCustom.ProhibitWinDefaultChars();
            filterCustom.AddTextChangedEventHander(this.txtCustomType);
            filterCustom.AddTextChangedEventHander(this.txtCustomColor);
        }

        /// <summary>
        /// PreviewKeyDown event of text box for alphanumeric
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event argument</param>
        private void TextChar_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Add) || (e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                e.Handled = true;
            }
            // Shift together with D1-D2 or D4-D9 is blocked, which removes the symbols on those
            // keys; D0 and D3 are left out of the check, so their shifted symbols pass.
            if (e.Key > Key.D0 && e.Key <= Key.D9 && e.Key != Key.D3 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                e.Handled = true;
            }
            // Keys unknown to the platform
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // Get key code
                int nKeyCode = KeyHelper.GetPlatformKeyCode(e);
                // Judgment of input possible
                // OEM Minus key,'-','@','｜' is possible
                if (nKeyCode == DEF_KEY_SUBTRACT || nKeyCode == DEF_KEY_ATMARK ||
                    nKeyCode == DEF_KEY_BACKSRASH && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    e.Handled = false;
                    return;
                }

                // Cancel key input
                e.Handled = true;
            }
        }

        /// <summary>
        /// PreviewKeyDown event of text box for number
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event argument</param>
        private void TextNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Check number key and tab key
            if ((e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||				// Number pad number key
                (e.Key >= Key.D0 && e.Key <= Key.D9) ||			// Number key
                (e.Key == Key.Tab))
            {
                // Shift with a digit would give a symbol, and Shift+Tab would also be cancelled
                // here, so backward tabbing does not leave this box.
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    // Cancel input key
                    e.Handled = true;
                }
                return;
            }

            // Cancel key input
            e.Handled = true;
        }
    }

}
