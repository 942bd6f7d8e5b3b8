/*
 * Code-behind for the custom note property dialog. The constructor limits the name box by bytes
 * and filters prohibited characters, and limits the comment box by letters. txtRecName_KeyDown
 * suppresses keys a resource name must not take, and SelectFileClicked fills the name and file
 * fields from a chosen .ps file.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// CustomNotePropView.xaml <c>JX^Ê’mì¬Eì¬Ê’ÒsÀsÆ««[
    /// </c>
    /// </summary>
    public partial class CustomNotePropView
    {
        /// <summary>
        /// Platform key codes for punctuation keys that WPF reports as unknown; txtRecName_KeyDown
        /// compares them with KeyHelper.GetPlatformKeyCode.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;   // ; 
        private int DEF_KEY_COMMA = 188;   // ,
        private int DEF_KEY_SUBTRACT = 189;   // -        -_        ¸¬
        private int DEF_KEY_PERIOD = 190;   // . 
        private int DEF_KEY_ATMARK = 192;   // @:        @~        @
        private int DEF_KEY_OPEN_BRACKET = 219;   // [:        [{        [
        private int DEF_KEY_CLOSE_BRACKET = 221;   // ]:        ]}        ]
        private int DEF_KEY_TILDE = 222;   // ^:        ^~        ¬
        private int DEF_KEY_BACKSRASH = 226;   // \:        \|        \b

        /// <summary>
        /// RXgN^B
        /// </summary>
        public CustomNotePropView()
        {
            InitializeComponent();
            // DTS2012010105331 Start..
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // Attaching the filter to txtRecName makes it strip prohibited characters as the text
            // changes, on top of the byte limit set above.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtRecName);
            // DTS2012010105331 End...
            // DTS2011122303325 -S
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            // DTS2011122303325 -E
        }

        /// <summary>
        /// <param name="sender">ƒCƒxƒ“ƒgì¬ŒšFfileName</param>
        /// <param name="e">ƒCƒxƒ“ƒgƒf[ƒ^FKeyEventArgs</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            //DTS2011010503130 Start
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                // Multiply, Divide and Space are refused in the name.
                e.Handled = true;
            }
            //DTS2011010503130 End

            if (e.Key >= Key.D1 && e.Key <= Key.D3 && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)//DTS2011010504451
            {
                // Shift with digit keys 1 to 3 is refused.
                e.Handled = true;
            }

            //DTS2011020702661 Start
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // Other keys
                int code = KeyHelper.GetPlatformKeyCode(e);

                //DTS2011010503130 Start
                if (   code == DEF_KEY_SUBTRACT
                    || code == DEF_KEY_ATMARK
                    || code == DEF_KEY_TILDE
                    || code == DEF_KEY_OPEN_BRACKET
                    || code == DEF_KEY_CLOSE_BRACKET
                    || code == DEF_KEY_SEMICOLON
                    || (code == DEF_KEY_COMMA && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                    || (code == DEF_KEY_PERIOD && (Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)
                    || (code == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    )
                {
                    // Only the listed codes reach the box; comma and period are allowed only
                    // without Shift, and code 226 only with Shift. Code 188 with Shift held falls
                    // to the else branch and is refused.
                    e.Handled = false;
                }
                else
                {
                    // Any other unknown key is refused.
                    e.Handled = true;
                }
                //DTS2011010503130 End
            }
            //DTS2011020702661 End
        }

        /// <summary>
        /// vs´VBõÍàðQÆ·é [¹v«] tCP²º«ÛíÜ¢è«À·êÌÍs¤B
        /// Ô·ö­õÉì¬µ½tCðm·é _CAOBöÉ«[uèÚ·Bm·ê±ÉµÄèáÔ·ö­B
        /// <param name="sender">ƒCƒxƒ“ƒgì¬ŒšFObject</param>
        /// <param name="e">ƒCƒxƒ“ƒgƒf[ƒ^FRoutedEventArgs</param>
        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {
            string directory = "";

            // Common dialog.
            var dlg = new OpenFileDialog();
            // Several files may be chosen, but only FileName is read below.
            dlg.Multiselect = true;
            dlg.Filter = "Custom Note Resource Files (.ps)|*.ps";

            // Display the dialog and respond accordingly.
            bool? result = dlg.ShowDialog();
            // True only when the user confirmed the dialog.
            if (result.GetValueOrDefault() && result.HasValue)
            {
                // DirectoryName is read only with elevated permissions or automation; otherwise
                // the personal folder stands in as the directory.
                if (TalviTec.PPSP.Portability.Application.Current.HasElevatedPermissions
                    || TalviTec.PPSP.Portability.AutomationFactory.IsAvailable)
                {
                    directory = dlg.DirectoryName;
                }
                else
                {
                    directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                txtRecName.Text = dlg.FileName;
                // Joins directory and file name with a backslash, so directory D and file F give
                // "D\F".
                txtRecFileName.Text = directory + "\\" + dlg.FileName;
                dlg = null;
            }
        }
    }
}
