/*
 * Touch property screen for stock-library paper settings. On construction it moves focus to
 * txtPaperLength2 and caps typed input in the two paper text boxes.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// SDブラシ設定プロパティ画面です。
    /// </summary>
    public partial class StockLibPropCfBasisTouchView : UserControl
    {
        /// <summary>
        /// 「潜像調整対象、検出長指定」TextBoxの最大入力桁数
        /// </summary>
        private const int MAX_INPUT_DATA_LENGTH = 2;

        /// <summary>
        /// Initializes a new instance of the StockLibPropCfBasisTouchView class.
        /// </summary>
        public StockLibPropCfBasisTouchView()
        {
            InitializeComponent();

            //入力機能がこの画面の入力用テキストボックスに反映できるように設定する
            this.txtPaperLength2.Focus();

            
            // Typing stops at two characters, so "12" is accepted and a third character is
            // refused.
            this.txtPaperLength1.MaxLength = MAX_INPUT_DATA_LENGTH;
            this.txtPaperWidth1.MaxLength = MAX_INPUT_DATA_LENGTH;
        }
    }
}
