using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Helper;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using Application = System.Windows.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Job Resource Import Working Panel
    /// </summary>
    public partial class JobResImportCommonView
    {
        /// <summary>
        /// KeyDown Event
        /// </summary>
        /// <param name="sender">Event</param>
        /// <param name="e">EventArgs</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Multiply, divide and space are always swallowed in the name box.
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                e.Handled = true;
            }

            // Shift with D1 to D3 is blocked; D0 is excluded by the strict comparison.
            if (Key.D0 < e.Key && e.Key <= Key.D9 && e.Key <= Key.D3)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }

            // Keys WPF cannot map are judged by their platform key code. The listed codes pass,
            // comma and period pass only without Shift, the backslash code passes only with Shift,
            // and every other unknown key is blocked.
            if (KeyHelper.IsUnknownKey(e.Key))
            {

                int key = KeyHelper.GetPlatformKeyCode(e);
                if (key == DEF_KEY_SUBTRACT || key == DEF_KEY_ATMARK || key == DEF_KEY_TILDE ||
                    key == DEF_KEY_OPEN_BRACKET || key == DEF_KEY_CLOSE_BRACKET ||
                    key == DEF_KEY_SEMICOLON || (key == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) ||
                    (key == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) ||
                    (key == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    // Handled is cleared so the key reaches the text box.
                    e.Handled = false;
                }
                else
                {

                    e.Handled = true;
                }

            }
        }
        /// <summary>
        /// Platform key codes compared against KeyHelper.GetPlatformKeyCode in txtRecName_KeyDown.
        /// </summary>
        int DEF_KEY_SEMICOLON = 0xBB;
        int DEF_KEY_COMMA = 0xBC;
        int DEF_KEY_SUBTRACT = 0xBD;
        int DEF_KEY_PERIOD = 0xBE;
        int DEF_KEY_ATMARK = 0xC0;
        int DEF_KEY_OPEN_BRACKET = 0xDB;
        int DEF_KEY_CLOSE_BRACKET = 0xDD;
        int DEF_KEY_TILDE = 0xDE;
        int DEF_KEY_BACKSRASH = 0xE2;

        /// <summary>
        /// constructor
        /// </summary>
        public JobResImportCommonView()
        {
            // This must run first so that txtRecName and txtRecComment exist before the limits
            // below are set.
            InitializeComponent();

            //byte size limit
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            //filtering character
            var bif = new ByteInputFilter();
            // The filter acts on text changes, so it also covers text that did not arrive through
            // the keystrokes checked above.
            bif.ProhibitWinDefaultChars();
            bif.AddTextChangedEventHander(txtRecName);

             //length limit
            txtRecComment.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        JobResImportCommonVM importVM;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm">ViewModel</param>
        public JobResImportCommonView(JobResImportCommonVM vm)
            : this()
        {
            importVM = vm;
        }

    }
}
