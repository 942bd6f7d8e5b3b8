/*
 * Code-behind for the resource name and comment editor. The name box gets a byte length limit and
 * a ByteInputFilter that forbids Windows default characters, and the comment box gets a letter
 * count limit. A KeyDown handler blocks some keys by WPF Key value. For keys WPF cannot name, it
 * lets only a fixed set of platform key codes through.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Helper;
    using TalviTec.PPSP.Portability.Helper;

    /// <summary>
    /// Interaction logic for NotePropView.2.xaml
    /// </summary>
    public partial class NotePropView : TalviTec.PPSP.Controls.UserControl
    {
        #region defin_value
        /// <summary>
        /// Platform key codes compared against KeyHelper.GetPlatformKeyCode for keys WPF reports as
        /// unknown.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;      // ";"  0xBB
        private int DEF_KEY_COMMA = 188;          // ","  0xBC
        private int DEF_KEY_SUBTRACT = 189;       // "-"  0xBD
        private int DEF_KEY_PERIOD = 190;         // "."  0xBE
        private int DEF_KEY_ATMARK = 192;         // "@"  0xC0
        private int DEF_KEY_OPEN_BRACKET = 219;   // "["  0xDB 
        private int DEF_KEY_CLOSE_BRACKET = 221;  // "]"  0xDD
        private int DEF_KEY_TILDE = 222;          // "~"  0xDE
        private int DEF_KEY_BACKSRASH = 226;      // "_"  0xE2
        #endregion

        public NotePropView()
        {
            InitializeComponent();

            //Set MaxLengthByte text name
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // The filter is attached to txtRecName only; the comment box is limited by letter
            // count, not by bytes or characters.
            var filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);

            //Set MaxLength comment
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #region event method

        /// <summary>
        /// Two checks run in order. If a key matches both, the second assignment to Handled wins.
        /// </summary>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            //KeyCode for space. 32 is not used. 
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space ||
                    (e.Key > Key.D0 && e.Key <= Key.D9 && e.Key <= Key.D3 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
            {
                e.Handled = true;
            }

            // Unknown keys are blocked by default; only the listed codes, some of them dependent
            // on the Shift state, are let through.
            if (Portability.Helper.KeyHelper.IsUnknownKey(e.Key))
            {
                int virtualCode = Portability.Helper.KeyHelper.GetPlatformKeyCode(e);
                if (virtualCode == DEF_KEY_SUBTRACT || virtualCode == DEF_KEY_ATMARK || virtualCode == DEF_KEY_TILDE
                    || virtualCode == DEF_KEY_OPEN_BRACKET || virtualCode == DEF_KEY_CLOSE_BRACKET
                    || virtualCode == DEF_KEY_SEMICOLON
                    || (virtualCode == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                    || (virtualCode == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                    || (virtualCode == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
