/*
 * Code-behind for the help panel shown when per-set slip sheet insertion is chosen; its
 * constructor only builds the controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// 「部ごと挿入」選択時の説明パネル
    /// </summary>
    public partial class SlipSheetInsertAfterJob : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SlipSheetInsertAfterJob()
        {
            InitializeComponent();
        }
    }
}
