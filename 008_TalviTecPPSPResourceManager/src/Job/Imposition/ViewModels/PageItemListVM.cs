/*
 * View model for a list of pages that converts each PageItemModel from its list model into a
 * PageItemVM through the base class's Transform hook.
 */
using System.Collections.Generic;

using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels {
    /// <summary>
    /// PageItemListVMのクラスです
    /// </summary>
    public class PageItemListVM : ItemListBaseVM<PageItemModel, PageItemVM> {
        #region Constructors and Destructors
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="listModel">アイテムリスト</param>
        public PageItemListVM(PageItemListModel listModel)
            : base(listModel) {
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// 部品のリストをページアイテムに変換します。
        /// </summary>
        /// <param name="list">ページモデルのIListです。</param>
        /// <returns>ページアイテムリスト</returns>
        protected override IList<PageItemVM> Transform(IList<PageItemModel> list) {
            // This builds a new list with one PageItemVM per model, in the same order; an empty
            // input gives an empty list.
            var pageVms = new List<PageItemVM>();
            foreach (var par in list) {
                pageVms.Add(new PageItemVM(par));
            }

            return pageVms;
        }
        #endregion
    }
}
