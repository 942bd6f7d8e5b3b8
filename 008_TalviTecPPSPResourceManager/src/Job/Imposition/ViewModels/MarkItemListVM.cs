namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ViewModels;

    /// <summary>
    /// トンボアイテムリストのビューモデルを表します。
    /// </summary>
    public class MarkItemListVM : ItemListBaseVM<MarkItemModel, MarkItemVM>
    {
        /// <summary>
        /// トンボアイテムリストの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="listModel">トンボアイテムリストModel</param>
        /// <param name="markSizeLoaded">マークアイテム全件取得完了のデリゲートメソッド</param>
        public MarkItemListVM(MarkItemListModel listModel, Action markSizeLoaded)
            : base(listModel)
        {
            this._listModel = listModel;
            // The handler keeps calling the delegate each time the list model raises
            // AllMarkSizeLoaded, for the lifetime of that model.
            this._listModel.AllMarkSizeLoaded += (s, e) => markSizeLoaded();
        }

        /// <summary>
        /// トンボアイテムのListをビューモデルのListに変換します。
        /// </summary>
        /// <param name="list">トンボアイテム List</param>
        /// <returns>トンボアイテムビューモデル List</returns>
        protected override IList<MarkItemVM> Transform(IList<MarkItemModel> list)
        {
            // Each call builds new view models, so item view models are not reused across
            // refreshes.
            var ret = new List<MarkItemVM>();

            foreach (var model in list)
            {
                ret.Add(new MarkItemVM(model));
            }

            return ret;
        }

        MarkItemListModel _listModel { get; set; }
        
        /// <summary>
        /// 全アイテムのサイズを取得した場合Trueを返します。
        /// </summary>
        public bool MarkSizeLoaded
        {
            get
            {
                // Reads the list model directly, but raises no change notification of its own;
                // callers learn of a change through markSizeLoaded.
                return this._listModel.MarkSizeLoaded;
            }
        }
        public MarkItemListVM(MarkItemListModel listModel)
            : base(listModel)
        { }
    }
}
