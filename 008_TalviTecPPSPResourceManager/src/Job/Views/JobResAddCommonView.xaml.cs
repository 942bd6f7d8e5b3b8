/*
 * Code-behind for a user control that holds a resource name box and a comment box. The constructor
 * caps the name box by byte length, using a filter with ProhibitWinDefaultChars enabled, and caps
 * the comment box by character count. The name box's KeyDown handler also blocks multiply, divide
 * and space, Shift with the digit keys 1 to 3, and every key that KeyHelper reports as unknown,
 * apart from the listed codes under their Shift conditions.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResAddCommonView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Codes compared with KeyHelper.GetPlatformKeyCode in txtRecName_KeyDown; the comparison
        /// is reached only for keys that KeyHelper reports as unknown.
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

        /// <summary>
        /// 构造
        /// </summary>
        public JobResAddCommonView()
        {
            // Call InitializeComponent()
            InitializeComponent();

            #region Set maximum for textbox (Name)

            // The name limit counts bytes through the filter attached below, not characters.
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);

            #endregion

            #region Set maximum for textbox  (Comment)

            // The comment box uses plain MaxLength, which counts characters.
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            #endregion
        }

        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // A later unknown-key check assigns Handled in both of its branches, so it can
            // override this result.
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                e.Handled = true;
            }
            
            // Because e.Key must be above D0 and at most D3, only D1, D2 and D3 match; these are
            // blocked with Shift held, while D0 and D4 to D9 pass.
            if (e.Key > Key.D0 && e.Key <= Key.D9 && e.Key <= Key.D3 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                e.Handled = true;
            }
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int keyValue = KeyHelper.GetPlatformKeyCode(e);

                // && binds tighter than ||, so comma and period pass only without Shift, backslash
                // only with Shift, and the other six codes pass with or without it.
                if (keyValue == DEF_KEY_SUBTRACT || keyValue == DEF_KEY_ATMARK || keyValue == DEF_KEY_TILDE || keyValue == DEF_KEY_OPEN_BRACKET
                   || keyValue == DEF_KEY_CLOSE_BRACKET || keyValue == DEF_KEY_SEMICOLON
                   || keyValue == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift
                   || keyValue == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift
                   || keyValue == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift
                   )
                {
                    e.Handled = false; ;
                }
                else
                {
                    // Every other unknown key is swallowed.
                    e.Handled = true;
                }
            }
        }

        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {
        }
    }
}
