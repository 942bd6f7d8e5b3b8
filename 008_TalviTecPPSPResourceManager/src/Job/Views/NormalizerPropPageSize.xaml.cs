/*
 * Limits keyboard input in the page size boxes to digits with at most one decimal point, and in
 * the resolution box to digits only. It does this by marking unwanted KeyDown events as handled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class NormalizerPropPageSize
    {
        /// <summary>
        /// ドット.
        /// </summary>
        private int DEF_KEY_DOT = 190;

        /// <summary>
        /// コントロール初期化
        /// </summary>
        public NormalizerPropPageSize() {
            InitializeComponent();
            txtPageWidth.KeyDown += new KeyEventHandler(TextNum_KeyDown);
            txtPageHeight.KeyDown += new KeyEventHandler(TextNum_KeyDown);
            txtResolution.KeyDown += new KeyEventHandler(TextNumOnly_KeyDown);
        }

        /// <summary>
        /// 入力制御小数点版.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextNum_KeyDown(object sender, KeyEventArgs e)
        {
            // tb is used only to read the current text for the single-point rule.
            int code = (int)KeyHelper.GetPlatformKeyCode(e);
            TextBox tb = sender as TextBox;

            // Blocks unknown keys other than the dot code; known non-digit keys fall through to
            // the last branch.
            if ((e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && (e.Key < Key.D0 || e.Key > Key.D9)
              && e.Key != Key.Tab
              && e.Key != Key.Decimal
              && KeyHelper.IsUnknownKey(e.Key)
              && code != DEF_KEY_DOT)
            {
                e.Handled = true;
            }
            else if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Only Tab, the numpad decimal or the dot code passes here; every other key that
                // reaches this branch is rejected.
                if (e.Key == Key.Tab || e.Key == Key.Decimal || (KeyHelper.IsUnknownKey(e.Key) && code == DEF_KEY_DOT))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
                // Checked last so it overrides the line above: once the box holds a point, for
                // example "12.5", a further point is refused.
                if (e.Key != Key.Tab && tb.Text.Contains("."))
                {
                    e.Handled = true;
                }
            }
        }

       /// <summary>
       /// 入力制御数字のみ.
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void TextNumOnly_KeyDown(object sender, KeyEventArgs e)
        {
            // Only digits and Tab pass. Shift is refused with digits but not with Tab, so
            // Shift+Tab still moves focus.
            if ((e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && (e.Key < Key.D0 || e.Key > Key.D9)
               && e.Key != Key.Tab)
            {
                e.Handled = true;
            }
            else if (e.Key != Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                e.Handled = true;
            }
        }

    }
}
