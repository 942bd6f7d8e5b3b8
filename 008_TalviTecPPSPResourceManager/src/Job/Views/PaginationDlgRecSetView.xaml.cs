using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブビュークラス - リソース編集
    /// </summary>
    public class PaginationDlgRecSetView : RecSetCommonView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationDlgRecSetView()
        {
        }
    }
}
