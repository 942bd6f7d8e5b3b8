/*
 * Code-behind for the pagination print-info touch panel that attaches input limits after loading
 * the XAML. The end page box takes whole numbers bounded by MAXVALUE through an
 * AlphaNumericFilter. The preset and postset string boxes share one ByteInputFilter with
 * ProhibitWinDefaultChars applied, and each is capped at PRE_POST_STRING_MAX, 31 bytes.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;

    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;

    /// <summary>ページネーション 印刷情報単票画面(モバイル版)クラス</summary>
    public partial class PaginationTouchPropPrintInfo : TalviTec.PPSP.Controls.UserControl
    {
        #region const

		private const int TYPE_1 = 1;
        /// <summary>
        /// This is a byte limit, not a character count, for both the preset and postset boxes.
        /// </summary>
        private const int PRE_POST_STRING_MAX = 31;

        /// <summary>验证最大值</summary>
        private const int MAXVALUE = 200000;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationTouchPropPrintInfo() : base()
        {
            this.InitializeComponent();

            // The end page field takes whole numbers bounded by MAXVALUE, which is 200000.
            AlphaNumericFilter alphaNumeric = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER_INT, MAXVALUE);
            alphaNumeric.AddTextChangedEventHander(txtEndPage);

			//プリセット文字列・ポストセット文字列
            txtPresetString.MaxByteLength = PRE_POST_STRING_MAX;
            txtPostsetString.MaxByteLength = PRE_POST_STRING_MAX;
            // One filter instance serves both boxes, so the same prohibited-character rule holds
            // for each.
            ByteInputFilter byteInput = new ByteInputFilter();
            byteInput.ProhibitWinDefaultChars();
            byteInput.AddTextChangedEventHander(txtPresetString);
            byteInput.AddTextChangedEventHander(txtPostsetString);
		}
	}
}
