/*
 * Backs the colour patch property panel: the constructor limits the name and comment boxes, a key
 * handler filters keys typed into the name box, and a file button copies the chosen file into the
 * name and path boxes. The key handler runs before the byte filter added in the constructor sees
 * the text, so a key it marks handled never reaches that filter. The two boxes filled by the file
 * button are the same boxes the constructor limits.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views {
    public partial class ColorPatchPropView : TalviTec.PPSP.Controls.UserControl {
        public ColorPatchPropView() {
            InitializeComponent();

            // The name is capped by byte count, so double-byte characters use up the limit faster
            // than single-byte ones.
            txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            //DBCS対応
            ByteInputFilter filter = new ByteInputFilter();
            // Windows-reserved file name characters are rejected as the text changes, which covers
            // pasted text that never passes through the key handler.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtRecName);
            // The comment box is capped by letter count, not bytes, unlike the name box.
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// Platform key codes compared against the raw code of keys that WPF reports as unknown;
        /// they are never changed after construction.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;		/* ; */
        private int DEF_KEY_COMMA = 188;			/* , */
        private int DEF_KEY_SUBTRACT = 189;			/* -(hyphen) */
        private int DEF_KEY_PERIOD = 190;			/* . */
        private int DEF_KEY_ATMARK = 192;			/* @ */
        private int DEF_KEY_OPEN_BRACKET = 219;		/* [ */
        private int DEF_KEY_CLOSE_BRACKET = 221;	/* ] */
        private int DEF_KEY_TILDE = 222;            /* ~ */
        private int DEF_KEY_BACKSRASH = 226;		/* \(backslash) */

        /// <summary>
        /// リソース名を設定するテキストボックスへのキー入力制御を実装
        /// </summary>
        /// <remarks>
        /// 「*」「/」は入力不可。
        /// </remarks>
        private void txtRecName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Setting Handled here does not return, so the checks below still run for the same
            // key.
            if (e.Key == System.Windows.Input.Key.Multiply || e.Key == System.Windows.Input.Key.Divide || e.Key == System.Windows.Input.Key.Space)
            {
                e.Handled = true;
            }
            // The range excludes D0, so only D1 to D9 reach the inner test.
            if ((e.Key > System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9))
            {// 数字キー
                // Only D1, D2 and D3 are blocked, and only while Shift is held; for example
                // Shift+D2 is blocked, while plain D2 and Shift+D4 pass.
                if ( e.Key <= System.Windows.Input.Key.D3
                && ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift))
                {// 数字キーとShiftキー
                    e.Handled = true;
                }
            }
            // Keys WPF cannot name are judged by their platform code, and an unknown key is
            // blocked unless it matches one of the listed codes.
            if (TalviTec.PPSP.Portability.Helper.KeyHelper.IsUnknownKey(e.Key))
            {
                int platformKey = TalviTec.PPSP.Portability.Helper.KeyHelper.GetPlatformKeyCode(e);

                // Comma and period pass only without Shift, backslash only with Shift, and the
                // other listed codes pass whatever the modifiers.
                if (platformKey == this.DEF_KEY_SUBTRACT 
                    || platformKey == this.DEF_KEY_ATMARK 
                    || platformKey == this.DEF_KEY_TILDE 
                    || platformKey == this.DEF_KEY_OPEN_BRACKET 
                    || platformKey == this.DEF_KEY_CLOSE_BRACKET 
                    || platformKey == this.DEF_KEY_SEMICOLON 
                    || (platformKey == this.DEF_KEY_COMMA && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != System.Windows.Input.ModifierKeys.Shift )
                    || (platformKey == this.DEF_KEY_PERIOD && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != System.Windows.Input.ModifierKeys.Shift)
                    || (platformKey == this.DEF_KEY_BACKSRASH && (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift)
                    )
                {
                    // Handled is set to false so the key reaches the text box as normal input.
                    e.Handled = false;
                    return;
                }
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Fills the name box with the chosen file's name and the path box with a folder plus that
        /// name; nothing changes if the dialog is cancelled.
        /// </summary>
        private void SelectFileClicked(object sender, RoutedEventArgs e) {
            var path = "";
            var dialog = new Controls.OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = "Color Patch Resource Files (.ps)|*.ps";
            var ret = dialog.ShowDialog();
            if (ret == true) {
                // The folder comes from the dialog only with elevated permissions or automation;
                // otherwise the user's Personal folder is used, whatever folder was browsed.
                if (Portability.Application.Current.HasElevatedPermissions || Portability.AutomationFactory.IsAvailable) {
                    path = dialog.DirectoryName;
                } else {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);          
                }
                this.txtRecName.Text = dialog.FileName;
                // For example, folder C:\data and file a.ps give C:\data\a.ps.
                txtRecFileName.Text = path + "\\" + dialog.FileName;
                dialog = null;
            }
        }
    }
}
