/*
 * Filters keystrokes in the txtRecName box. The KeyDown handler marks unwanted keys as handled so
 * they do not reach the text. For keys that KeyHelper reports as unknown, it lets through only a
 * fixed set of platform punctuation codes.
 */
using System.Windows;
using System.Windows.Input;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Portability.Helper;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResExportCommonTouchView
    {
        /// <summary>
        /// Platform key codes compared with KeyHelper.GetPlatformKeyCode. The trailing comments
        /// name the character for each.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187; // ;
        private int DEF_KEY_COMMA = 188; // ,
        private int DEF_KEY_SUBTRACT = 189; // -
        private int DEF_KEY_PERIOD = 190; // .
        private int DEF_KEY_ATMARK = 192; // @
        private int DEF_KEY_OPEN_BRACKET = 219; // [
        private int DEF_KEY_CLOSE_BRACKET = 221; // ]
        private int DEF_KEY_TILDE = 222; // ~
        private int DEF_KEY_BACKSRASH = 226; // backsrash

        public JobResExportCommonTouchView()
        {
            InitializeComponent();

            this.txtRecName.KeyDown += new KeyEventHandler(txtRecName_KeyDown);
        }

        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space) { e.Handled = true; }
            // Key.D0 through Key.D9 are consecutive, so this blocks Shift held with 1, 2 or 3 on
            // the top row.
            if (((int)e.Key > (int)Key.D0) && ((int)e.Key <= (int)Key.D9) && ((int)e.Key <= (int)Key.D3) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)) { e.Handled = true; }

            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int nKey = KeyHelper.GetPlatformKeyCode(e);


                // Comma and period pass only without Shift, the backslash code only with Shift,
                // and the other listed codes with any modifiers. Every other unknown key is
                // blocked.
                if (nKey == DEF_KEY_SUBTRACT || nKey == DEF_KEY_ATMARK || nKey == DEF_KEY_TILDE || nKey == DEF_KEY_OPEN_BRACKET || nKey == DEF_KEY_CLOSE_BRACKET || nKey == DEF_KEY_SEMICOLON
                    || (nKey == DEF_KEY_COMMA && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
                    || (nKey == DEF_KEY_PERIOD && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift))
                    || (nKey == DEF_KEY_BACKSRASH && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

    }
}
