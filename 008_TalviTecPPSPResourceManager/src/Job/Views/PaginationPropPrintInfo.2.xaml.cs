using System.CodeDom.Compiler;
using TalviTec.PPSP.Framework;
using Controls = TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 「ページネーション」ダイヤログ 「印刷情報」タブの View
    ///
    /// </summary>
    [GeneratedCode( "PresentationBuildTasks" , "4.0.0.0" )]
    public partial class PaginationPropPrintInfo : Controls.UserControl
    {
        private const int TYPE_1       = 1;
        private const int MAXVALUE     = 200000;
        private const int PRE_POST_STRING_MAX = 31;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationPropPrintInfo()
        {
            InitializeComponent();

            // 「最大シート番号」のテキストボックス
            var check = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMERIC_0_NULL_ZENKAKU_FIRST, MAXVALUE);
            check.AddTextChangedEventHander( ( Controls.TextBox )txtEndPage );

            txtPresetString.MaxByteLength = PRE_POST_STRING_MAX;
            txtPostsetString.MaxByteLength = PRE_POST_STRING_MAX;

            var p = new ByteInputFilter();
            p.ProhibitWinDefaultChars();
            p.AddTextChangedEventHander( txtPresetString );
            p.AddTextChangedEventHander( txtPostsetString );
        }
    }
}
