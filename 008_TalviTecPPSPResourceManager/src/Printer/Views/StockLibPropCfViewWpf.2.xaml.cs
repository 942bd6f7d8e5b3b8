/*
 * Code-behind for the stock library property view that limits which keys its text boxes accept and
 * removes a tab depending on the model. The constructor sets a byte limit and a character filter
 * on the name box and a letter limit on the comment box. The KeyDown handlers mark unwanted keys
 * as handled so they are not typed. On load, the mark print tab is removed when the product
 * supports duplex but the model is not duplex.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Printer.ViewModels;
using TalviTec.PPSP.Portability.Helper;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// 資源ライブラリプロパティウィンドウクラス
    /// </summary>
    public partial class StockLibPropCfView : System.Windows.Controls.UserControl
    {
        #region クラス プロパティ

        /// <summary>
        /// 減算記号判定
        /// </summary>
        private int DEF_KEY_SUBTRACT = 189;
        /// <summary>
        /// @記号判定
        /// </summary>
        private int DEF_KEY_ATMARK = 192;
        /// <summary>
        /// バックスラッシュ判定
        /// </summary>
        private int DEF_KEY_BACKSRASH = 226;

        #endregion
        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StockLibPropCfView()
        {
            InitializeComponent();
            this.txtPaperName.MaxByteLength = ByteInputFilter.RESOURCE_NAME_BYTE_LENGTH;
            // Hooks a byte filter to the paper name box's text changes after telling it to
            // prohibit its Windows default character set.
            ByteInputFilter text = new ByteInputFilter();
            text.ProhibitWinDefaultChars();
            text.AddTextChangedEventHander(this.txtPaperName);

            this.txtRecComment.MaxLength = TalviTec.PPSP.Framework.InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        }

        #endregion

        #region 初期化処理

        /// <summary>
        /// KeyDownEvenet
        /// </summary>
        private void TextChar_KeyDown(object sender, KeyEventArgs e)
        {
            // The plus, multiply and divide keys and the space bar are blocked in character boxes.
            if ((e.Key == Key.Add) || (e.Key == Key.Multiply) || (e.Key == Key.Divide) || (e.Key == Key.Space))
            {
                e.Handled = true;
            }
            //■Shiftキーが押されている
            //「&」判定
            if (((int)e.Key > 34 && (int)e.Key <= 43) && ((e.Key != Key.D3)))
            {
                //規定値のシステム項目にはIEと同等にShiftキー押下での不規則文字の入力を禁止する
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }

            // Keys that KeyHelper reports as unknown are judged by their platform key code. The
            // subtract and at-mark codes are let through, and so is the backslash code but only
            // with Shift; every other such key is blocked.
            if (KeyHelper.IsUnknownKey(e.Key))
            {
                int PlatformKeyCode = KeyHelper.GetPlatformKeyCode(e);

                if ((PlatformKeyCode == DEF_KEY_SUBTRACT) || (PlatformKeyCode == DEF_KEY_ATMARK) ||
                    ((PlatformKeyCode == DEF_KEY_BACKSRASH) &&
                     ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        
        /// <summary>
        /// KeyDownEvenet
        /// </summary>
        private void TextNum_KeyDown(object sender, KeyEventArgs e)
        {
            //■Shiftが押されている
            //「!」判定
            if ((((int)e.Key >= 74) && ((int)e.Key <= 83)) || (((int)e.Key >= 34) && ((int)e.Key <= 43)))
            {
                //規定値のシステム項目にはIEと同等にShiftキー押下での不規則文字の入力を禁止する
                if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                {
                    e.Handled = true;
                }
            }
            //■Shiftが押されていない
            //数字判定
            if ((((int)e.Key >= 34) && ((int)e.Key <= 43)) || (((int)e.Key >= 74) && ((int)e.Key <= 83)) || e.Key == Key.Tab)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loaded event
        /// </summary>
        private void tabControl_Loaded(object sender, EventArgs e)
        {
            if (!ProductDepend.Current.IsDuplexSupport)
                return;
            if (this.DataContext != null && this.DataContext is StockLibPropCfVM)
            {
                StockLibPropCfVM stockVM = this.DataContext as StockLibPropCfVM;
                if (stockVM != null && !stockVM.Model.IsDuplex)
                {
                    //TabItemを削除する
                    IList<object> removeItems = new List<object>();
                    // Matching tabs are gathered first and removed in a second loop, so the Items
                    // collection is not changed while it is being walked.
                    foreach (var item in this.tabControl.Items)
                    {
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
        #endregion
    }
}
