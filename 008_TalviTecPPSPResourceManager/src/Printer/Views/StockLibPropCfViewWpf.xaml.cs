/*
 * Property screen for a stock-library paper record. The paper name is limited by byte length and
 * filtered for prohibited characters, and the comment is limited by letter count. Two key handlers
 * decide which keystrokes reach character and numeric fields by setting KeyEventArgs.Handled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// SDブラシ設定プロパティ画面です。
    /// </summary>
    public partial class StockLibPropCfView : UserControl
    {
        /// <summary>
        /// Platform key codes that TextChar_KeyDown compares against for keys KeyHelper reports as
        /// unknown.
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;
        private int DEF_KEY_ATMARK = 192;
        private int DEF_KEY_BACKSRASH = 226;

        /// <summary>
        /// Initializes a new instance of the StockLibPropCfView class.
        /// </summary>
        public StockLibPropCfView()
        {
            InitializeComponent();
            // The name limit counts bytes, while the comment limit below counts letters.
            this.txtPaperName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // The filter is configured with the prohibited characters and then attached to the
            // text box's text-changed handling.
            ByteInputFilter filter = new ByteInputFilter();
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.txtPaperName);
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        /// <summary>
        /// The checks run in sequence, and a later one can overwrite Handled set by an earlier one;
        /// for unknown keys the last branch decides the outcome.
        /// </summary>
        private void TextChar_KeyDown(object sender, KeyEventArgs e)
        {
            // ブラウザ依存のキーは入力抑制する
            if (e.Key == Key.Add ||
                e.Key == Key.Multiply ||
                e.Key == Key.Divide ||
                e.Key == Key.Space)
            {
                e.Handled = true;
            }

            // Shiftキーと数字キー(1～9)の組み合わせは入力抑制する
            // "3"が押された場合は入力抑制しない
            if ((e.Key > Key.D0 && e.Key <= Key.D9)
                && e.Key != Key.D3
                && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                // Covers D1 through D9 except D3 with Shift held; D0 lies outside the strict lower
                // bound, so Shift+0 and Shift+3 are not blocked here.
                e.Handled = true;
            }

            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int code = KeyHelper.GetPlatformKeyCode(e);
                // The Shift test applies only to DEF_KEY_BACKSRASH, because && binds tighter than
                // ||; the other two codes pass with or without Shift.
                if (code == DEF_KEY_SUBTRACT || code == DEF_KEY_ATMARK ||
                    code == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = false;
                }
                else
                {
                    // Every other unknown key is suppressed.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only unshifted top-row or numeric-keypad digits and Tab get through; every other key,
        /// including Backspace, Delete and the arrow keys, is suppressed.
        /// </summary>
        private void TextNum_KeyDown(object sender, KeyEventArgs e)
        {
            // 数値以外のキーは入力抑制する
            if ((e.Key >= Key.D0 && e.Key <= Key.D9)
                || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
            {
                // SHIFT+数値は入力抑制する
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    // Shift blocks digits from the numeric keypad as well as from the top row.
                    e.Handled = true;
                }

                // そのままキー動作を許可
            }
            else if (e.Key != Key.Tab)
            {
                // それ以外のキーはすべて抑制
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loaded event
        /// </summary>
        private void tabControl_Loaded(object sender, EventArgs e)
        {
            // Products without duplex support keep every tab; the mark-print tab is removed only
            // for a non-duplex stock on a duplex-capable product.
            if (!ProductDepend.Current.IsDuplexSupport)
                return;
            if (this.DataContext != null && this.DataContext is StockLibPropCfVM)
            {
                StockLibPropCfVM stockVM = this.DataContext as StockLibPropCfVM;
                if (stockVM != null && !stockVM.Model.IsDuplex)
                {
                    //TabItemを削除する
                    IList<object> removeItems = new List<object>();
                    foreach (var item in this.tabControl.Items)
                    {
                        // Every tab item is assumed to be the control library's TabItem; any other
                        // item type would throw here.
                        switch ((item as TalviTec.PPSP.Controls.TabItem).KeyName)
                        {
                            case "StockLibPropCfMarkPrintView":
                                removeItems.Add(item);
                                break;
                        }
                    }

                    foreach (var item in removeItems)
                    {
                        this.tabControl.Items.Remove(item);
                    }
                }
            }
        }
    }
}
