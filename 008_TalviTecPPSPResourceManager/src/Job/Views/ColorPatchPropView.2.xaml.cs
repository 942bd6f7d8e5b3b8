/*
 * Code-behind for the color patch properties view that limits what can be entered as the record
 * name and fills the name and file path fields from a file dialog. The name box is capped by byte
 * length and filtered by ByteInputFilter, and a KeyDown handler blocks some further keys. The
 * comment box is capped by letter count.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Color Patch Properties view.
    /// </summary>
    public partial class ColorPatchPropView
    {
        /// <summary>
        /// Platform key codes compared against KeyHelper.GetPlatformKeyCode for keys the Key enum
        /// reports as unknown.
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
        /// ColorPatchPropView constructor.
        /// </summary>
        public ColorPatchPropView()
        {
            InitializeComponent();
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtRecName);
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// Filter input characters.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Input Key Event</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                e.Handled = true;
            }

            // Blocks D1 through D3 while Shift is held; D0 falls outside the range, and D4 to D9
            // are allowed either way.
            if (((int)Key.D0 < (int)e.Key) && ((int)e.Key <= (int)Key.D9))
            {
                if ((((int)e.Key <= (int)Key.D3) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)))
                {
                    e.Handled = true;
                }
            }

            // Keys the Key enum cannot name are judged by their platform code: the listed ones
            // pass, comma and period only without Shift, DEF_KEY_BACKSRASH only with Shift, and
            // every other unknown key is blocked.
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int keyCode = KeyHelper.GetPlatformKeyCode(e);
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
                    return;
                }

                e.Handled = true;
            }
        }
        /// <summary>
        ///  File Selection
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">RoutedEvent EventArgs</param>
        private void SelectFileClicked(object sender, RoutedEventArgs e)
        {
            string path = "";
            TalviTec.PPSP.Controls.OpenFileDialog dlg = new TalviTec.PPSP.Controls.OpenFileDialog();

            // Multiselect is on, but only dlg.FileName and dlg.DirectoryName are read below.
            dlg.Multiselect = true;
            dlg.Filter = "Color Patch Resource Files (.ps)|*.ps";

            var result = dlg.ShowDialog();

            // ShowDialog returns a nullable bool, so cancel (false) and no result (null) both
            // leave the fields unchanged.
            if (result == true)
            {
                // The dialog's directory is used only with elevated permissions or with automation
                // available; otherwise the path is built from the user's Personal folder.
                if (TalviTec.PPSP.Portability.Application.Current.HasElevatedPermissions || AutomationFactory.IsAvailable)
                {
                    path = dlg.DirectoryName;
                }
                else
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                // The name box gets the bare file name, extension included, while the file name
                // box gets the folder joined to it with a backslash.
                txtRecName.Text = dlg.FileName;
                txtRecFileName.Text = path + @"\" + dlg.FileName;
                dlg = null;
            }
        }
    }
}
