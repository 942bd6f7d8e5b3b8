/*
 * Filters input and adjusts tabs for a touch property view of a stock library entry. The
 * constructor caps the paper name by bytes and attaches a byte filter to it, and caps the comment
 * by letters. The two KeyDown handlers block a key by setting e.Handled to true. When the tab
 * control loads on a product with duplex support and the bound model is not duplex, the mark print
 * tab is removed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    public partial class StockLibPropCfTouchView
    {
        /// <summary>
        /// These platform key codes are used only in TextChar_KeyDown, and only for keys WPF
        /// reports as unknown.
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;      //Key Code "-"
        private int DEF_KEY_ATMARK = 192;        //Key Code "@"
        private int DEF_KEY_BACKSRASH = 226;     //Key Code "\\"
        #region constractor
        public StockLibPropCfTouchView()
        {
            InitializeComponent();
            // set Textbox MaxlengthByte
            this.txtPaperName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;

            // 2015.09.30 Win8.1 Change input method (Task#431233)
            ByteInputFilter filter = new ByteInputFilter();
            // The filter is configured first and then hooked to txtPaperName's text changes.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(txtPaperName);
            this.txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #endregion

        #region Events

        private void TextChar_KeyDown(object sender, KeyEventArgs e)
        {
            // input"+" invalid Check[Need Talvitec change if multipy or divide]
            if (e.Key == Key.Add || e.Key == Key.Multiply || e.Key == Key.Divide || e.Key == Key.Space)
            {
                e.Handled = true;
            }

            // input shift + "1" Check[Need Talvitec change Shift + "3"]
            if (e.Key > Key.D0 && e.Key <= Key.D9 && e.Key != Key.D3 &&
                (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                e.Handled = true;
            }

            // For keys WPF cannot map, the raw platform code decides: the subtract and at-mark
            // codes pass, the backslash code passes only with Shift, and every other unknown key
            // is swallowed.
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                // input"\\" invalid Check
                int keyCode = KeyHelper.GetPlatformKeyCode(e);
                if (keyCode == DEF_KEY_SUBTRACT || keyCode == DEF_KEY_ATMARK ||
                   (keyCode == DEF_KEY_BACKSRASH && (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Main-row or numpad digits pass unless Shift is held, and Tab passes, so focus can move;
        /// every other key is blocked, e.g. both Shift+5 and A.
        /// </summary>
        private void TextNum_KeyDown(object sender, KeyEventArgs e)
        {
            // input shift + "0-9" invalid Check
            if (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9 ||
                e.Key >= Key.D0 && e.Key <= Key.D9)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }
            else if (e.Key != Key.Tab)
            {
                e.Handled = true;
            }
        }
        
        #endregion

        /// <summary>
        /// Disable MarkPrint in duplex only stock.
        /// </summary>
        private void tabControl_Loaded(object sender, System.EventArgs e)
        {
            // MarkPrint view is only available on duplex system.
            if (!ProductDepend.Current.IsDuplexSupport)
            {
                return;
            }

            // Remove the mark print tab.
            StockLibPropCfVM vm = this.DataContext as StockLibPropCfVM;
            // If DataContext is not yet a StockLibPropCfVM, vm is null and all tabs stay.
            if (vm != null && !vm.Model.IsDuplex)
            {
                // Remove the tab item
                System.Collections.Generic.IList<object> TabItemList = new System.Collections.Generic.List<object>();
                // Matches are collected first and removed in a second loop, because removing from
                // tabControl.Items during this foreach would invalidate its enumerator.
                foreach (TalviTec.PPSP.Controls.TabItem tabItem in this.tabControl.Items)
                {
                    // Tabs are matched only by their KeyName string, so a tab with any other
                    // KeyName is kept.
                    if ("StockLibPropCfMarkPrintTouchView" == tabItem.KeyName)
                    {
                        TabItemList.Add(tabItem);
                    }
                }

                foreach (object tabItem in TabItemList)
                {
                    this.tabControl.Items.Remove(tabItem);
                }
            }
        }
    }
}
