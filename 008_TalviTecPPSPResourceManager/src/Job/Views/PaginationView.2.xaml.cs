/*
 * Output-page settings view. The constructor builds a PaginationModel for the SettingsPageProperty
 * feature, links it to this view and to the Restriction resource type, and installs a PaginationVM
 * over it as both the base vm and the DataContext. ScrollSelectView brings the model's selected
 * resource item into view in the dgRecList grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Modeling;
using TalviTec.PPSP.Foundation.Mvvm;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ジョブビュークラス - 出力ページ設定
    /// </summary>
    /// <seealso cref="TalviTec.PPSP.ResourceManager.Job.Views.SettingCommonView" />
    public class PaginationView : SettingCommonView
    {
        /// <summary>
        /// 出力ページ設定モデル
        /// </summary>
        private PaginationModel _pageModel;

        /// <summary>
        /// 出力ページ設定ビューモデル
        /// </summary>
        private PaginationVM _pageVM;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationView() : base()
        {
            this._pageModel = new PaginationModel((int)JobFeatureType.SettingsPageProperty);
            // SetView and SetModel run before the view model is created, so the view model starts
            // from a model already tied to this view and resource type.
            this._pageModel.SetView(this);
            this._pageModel.SetModel(ResourceType.Restriction);
            this._pageVM = new PaginationVM(this._pageModel, null);
            base.vm = this._pageVM;
            base.DataContext = this._pageVM;
        }

        /// <summary>
        /// リソース構成リストを選択した場所にスクロール
        /// </summary>
        public void ScrollSelectView()
        {
            // The first column is read before the selection check, so the grid must have at least
            // one column; when nothing is selected, no scrolling happens.
            DataGridColumn column = dgRecList.Columns[0];
            if (this._pageModel.JobRscListSelect != null)
            {
                dgRecList.ScrollIntoView(this._pageModel.JobRscListSelect, column);
            }
        }

    }
}
