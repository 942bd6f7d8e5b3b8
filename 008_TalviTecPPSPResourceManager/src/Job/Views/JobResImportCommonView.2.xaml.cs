/*
 * Code-behind for the resource import form that limits what can go into the resource name and
 * comment boxes. The constructor runs after InitializeComponent has created the named controls. It
 * caps the name by byte count, attaches a byte filter set up by ProhibitWinDefaultChars to the
 * name's text changes, and caps the comment by letter count. The key-down handler then rejects
 * single keystrokes in the name box. It lets through a fixed group of keys that WPF reports as
 * unknown, identifying them by comparing their platform key codes with the constant fields.
 */
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Job Resource Import画面
    /// </summary>
    public partial class JobResImportCommonView : TalviTec.PPSP.Controls.UserControl
    {

        JobResImportCommonVM importVM;

        #region プロパティ
        private int DEF_KEY_SEMICOLON = 0xBB;
        private int DEF_KEY_COMMA = 0xBC;
        private int DEF_KEY_SUBTRACT = 0xBD;
        private int DEF_KEY_PERIOD = 0xBE;
        private int DEF_KEY_ATMARK = 0xC0;
        private int DEF_KEY_OPEN_BRACKET = 0xDB;
        private int DEF_KEY_CLOSE_BRACKET = 0xDD;
        private int DEF_KEY_TILDE = 0xDE;
        private int DEF_KEY_BACKSRASH = 0xE2;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vm">ViewModel</param>
        public JobResImportCommonView(JobResImportCommonVM vm)
            : base()
        {
            // This must run first, because txtRecName and txtRecComment are null until the XAML
            // content is built.
            InitializeComponent();
            importVM = vm;

            // The name is limited in bytes through MaxByteLength, while the comment below uses the
            // standard WPF MaxLength letter limit through the cast.
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter byteFilter = new ByteInputFilter();
            byteFilter.ProhibitWinDefaultChars();
            byteFilter.AddTextChangedEventHander(txtRecName);
            ((System.Windows.Controls.TextBox)txtRecComment).MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // Key.Multiply,Key.Divide,Key.Space キー受付不可
            if (e.Key == Key.Multiply ||
                e.Key == Key.Divide ||
                e.Key == Key.Space)
            {
                e.Handled = true;
            }

            // Shift + Key.D1〜D3 キー受付不可
            if (((int)e.Key > (int)Key.D0) && ((int)e.Key <= (int)Key.D9) && (e.Key <= Key.D3))
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }

            // key is representation in Virtual Key by arranging a series of keys.
            //  OEM -　見つからなかったキーボードに変換されているもの
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // For a key WPF cannot name, the raw platform key code is matched against the
                // DEF_KEY fields above.
                int platfromKey = KeyHelper.GetPlatformKeyCode(e);
                // Comma and period pass only without Shift, and the DEF_KEY_BACKSRASH code passes
                // only with Shift. The other six listed codes pass with or without Shift.
                if ((platfromKey == DEF_KEY_SUBTRACT) ||
                     (platfromKey == DEF_KEY_ATMARK) ||
                     (platfromKey == DEF_KEY_TILDE) ||
                     (platfromKey == DEF_KEY_OPEN_BRACKET) ||
                     (platfromKey == DEF_KEY_CLOSE_BRACKET) ||
                     (platfromKey == DEF_KEY_SEMICOLON) ||
                     (platfromKey == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) ||
                     (platfromKey == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) ||
                     (platfromKey == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    // Clears Handled explicitly and returns, so the block below is skipped for an
                    // accepted key.
                    e.Handled = false;
                    return;
                }
                // Every other unknown key is blocked.
                e.Handled = true;
            }
        }
    }
}
