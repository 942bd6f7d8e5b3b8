/*
 * Item list view model for marks, built on ItemListBaseVM with a Transform that wraps each mark
 * model in its own MarkItemVM.
 */
using System.Collections.Generic;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class MarkItemListVM : ItemListBaseVM<MarkItemModel, MarkItemVM>
    {
        #region Constructor
        public MarkItemListVM(MarkItemListModel listModel)
            : base(listModel)
        { }
        #endregion

        #region Inplementation Method

        /// <summary>
        /// Keeps the input order and builds one view model per model, so an empty list gives an
        /// empty result.
        /// </summary>
        protected override IList<MarkItemVM> Transform(IList<MarkItemModel> list)
        {
            var vms = new List<MarkItemVM>();
            foreach (var item in list)
            {
                vms.Add(new MarkItemVM(item));
            }
            return vms;
        }

        #endregion

    }
}
