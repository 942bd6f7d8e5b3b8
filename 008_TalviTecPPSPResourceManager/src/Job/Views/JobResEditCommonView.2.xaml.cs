/*
 * This file defines the editable part of the common input:
 *    resource name and comment tag
 *    
 * In normal case executing"JobResEditCommonView.2.xaml", according to
 *  the defineition in Style, the view will be generated. 
 *
 */

using System.Windows.Input;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class JobResEditCommonView : UserControl
    {
        /// <summary>
        /// Compared against the code from KeyHelper.GetPlatformKeyCode in txtRecName_KeyDown; these
        /// are the only unknown-key codes that may reach the name box.
        /// </summary>
        private int DEF_KEY_SEMICOLON = 187;
        private int DEF_KEY_COMMA     = 188;
        private int DEF_KEY_SUBTRACT  = 189;
        private int DEF_KEY_PERIOD    = 190;
        private int DEF_KEY_ATMARK    = 192;
        private int DEF_KEY_OPEN_BRACKET = 219;
        private int DEF_KEY_CLOSE_BRACKET = 221;
        private int DEF_KEY_TILDE     = 222;
        private int DEF_KEY_BACKSRASH = 226;
        /// <summary>
        /// The Constructor
        /// </summary>
        public JobResEditCommonView()
        {
            this.InitializeComponent();

            // The name is limited by byte length, not character count; the comment box below is
            // limited by letter count instead.
            this.txtRecName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // The filter acts on the text after each change, so it also covers text that never
            // passed through txtRecName_KeyDown.
            ByteInputFilter bif = new ByteInputFilter();
            bif.ProhibitWinDefaultChars();
            bif.AddTextChangedEventHander(this.txtRecName);

            ((System.Windows.Controls.TextBox)this.txtRecComment).MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        // ---------------------------------------------------------------------
        // Event handler
        // ---------------------------------------------------------------------

        /// <summary>
        /// 設定資源名テキストボックスでのキー押下のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">キーイベントパラメータ</param>
        private void txtRecName_KeyDown(object sender, KeyEventArgs e)
        {
            // ワークアラウンド:
            //  Silverlight では＊、／、半角スペースはキー事前ハンドル
            //  できないため、ここで特殊{キー対応を行う。
            if ((e.Key == Key.Multiply)   ||
                (e.Key == Key.Divide)     ||
                (e.Key == Key.Space))
            {
                // Multiply, Divide and Space are swallowed here; the block below rewrites Handled
                // only for keys the helper reports as unknown.
                e.Handled = true;
            }
            // Together these bounds leave only D1 to D3, which are blocked when Shift is held;
            // unshifted digits still pass.
            if ((e.Key > Key.D0) && (e.Key <= Key.D9) && (e.Key <= Key.D3) &&
                ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
            {
                e.Handled = true;
            }

            // 上記以外は通過させる。
            if (Portability.Helper.KeyHelper.IsUnknownKey(e.Key) == true)
            {
                // Unknown keys are decided by their platform code: anything not listed is blocked,
                // so the default for unknown keys is to reject.
                int codekey = Portability.Helper.KeyHelper.GetPlatformKeyCode(e);
                // Comma and period pass only without Shift and the backslash code only with Shift;
                // the other listed codes pass with or without Shift.
                if ( (codekey == DEF_KEY_SUBTRACT) || 
                     (codekey == DEF_KEY_ATMARK)   || 
                     (codekey == DEF_KEY_TILDE)    || 
                     (codekey == DEF_KEY_OPEN_BRACKET)  || 
                     (codekey == DEF_KEY_CLOSE_BRACKET) ||
                     (codekey == DEF_KEY_SEMICOLON) ||
                     ((codekey == DEF_KEY_COMMA) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                     ((codekey == DEF_KEY_PERIOD) && ((Keyboard.Modifiers & ModifierKeys.Shift) != ModifierKeys.Shift)) ||
                     ((codekey == DEF_KEY_BACKSRASH) && ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)) )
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
