using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// 消去パターンの記録紙タブに表示する
    /// 記録紙セットリストビュー
    /// </summary>
    public class ClearPatternDlgRecSetView : RecSetCommonView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ClearPatternDlgRecSetView()
        {
        }
    }
}
