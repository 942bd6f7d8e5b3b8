/*
 * Adds a new printer mark when the dialog is applied. The add action and its capacity check come
 * from the EditMarkItemParameter. Apply validates first, then passes the converted mark to that
 * action and reports the outcome through completed.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class AddMarkItemModel : CommonEditMarkItemModel
    {
        private Func<bool> CanAddMarkItem;
        private Action<MarkItemModel> AddMarkItem;

        public AddMarkItemModel(EditMarkItemParameter parameter) : base(parameter)
        {
            CanAddMarkItem = parameter.CanExecute;
            AddMarkItem = parameter.Execute;
        }

        public override uint GetMarkNumber()
        {
            return MarkManager.GetNo(MarkName);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: an empty name, then the caller's
        /// limit, then the mark manager's user-mark limit. Both limit checks report the same
        /// message.
        /// </summary>
        private bool IsValid()
        {
            if(!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(MarkName), "imposition_jobRscName_empty_invalid"))
                return false;

            if (!ValidationHelper.NotifyInvalid(() => !CanAddMarkItem(), "imposition_max_mark_item_count_invalid"))
                return false;

            if (!ValidationHelper.NotifyInvalid(() => !MarkManager.CanAddUserMark, "imposition_max_mark_item_count_invalid"))
                return false;
            
            return true;
        }

        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                completed(false);
                return;
            }

            // Reached only after validation, so a mark is never added with an empty name or beyond
            // either limit.
            AddMarkItem(ToMarkItem());

            completed(true);
        }
    }
}
