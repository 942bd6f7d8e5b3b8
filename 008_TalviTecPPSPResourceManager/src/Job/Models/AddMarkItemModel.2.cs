/*
 * Checks a new user mark's name and the mark capacity, then hands the built item to the Execute
 * callback supplied in the parameter and reports the outcome to the caller.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class AddMarkItemModel : CommonEditMarkItemModel
    {
        /// <summary>
        /// Both delegates are copied from the parameter by the constructor and are called directly
        /// later, so the parameter must supply both.
        /// </summary>
        private Func<bool> CanAddMarkItem;
        private Action<MarkItemModel> AddMarkItem;

        public AddMarkItemModel(EditMarkItemParameter parameter) : base(parameter)
        {
            this.CanAddMarkItem = parameter.CanExecute;
            this.AddMarkItem = parameter.Execute;
        }

        /// <summary>
        /// The number is looked up from the current MarkName through MarkManager.
        /// </summary>
        public override uint GetMarkNumber()
        {
            return this.MarkManager.GetNo(this.MarkName);
        }

        /// <summary>
        /// The checks run in order and the first failure returns false, so later checks are
        /// skipped. The two capacity checks report the same message key.
        /// </summary>
        private bool IsValid()
        {
            // 空のチェック
            if (!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(this.MarkName), "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }
            // 最大数超えてないかチェック
            if (!ValidationHelper.NotifyInvalid(() => !this.CanAddMarkItem(), "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            if (!ValidationHelper.NotifyInvalid(() => !this.MarkManager.CanAddUserMark, "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When validation fails, nothing is added and completed receives false. Otherwise the item
        /// is added before completed receives true.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                completed(false);
                return;
            }
            this.AddMarkItem(this.ToMarkItem());
            completed(true);
        }
    }
}
