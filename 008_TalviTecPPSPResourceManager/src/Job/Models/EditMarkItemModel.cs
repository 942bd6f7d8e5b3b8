/*
 * Edits an existing mark. It remembers the mark's name from before the edit, checks the new name,
 * and hands the result to the caller's update action. The old and new names are both given to the
 * mark manager, for the mark number and for the count check.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditMarkItemModel : CommonEditMarkItemModel
    {
        /// <summary>
        /// Set once from the mark passed in, so it always names the mark as it was before this
        /// edit.
        /// </summary>
        readonly string _prevMarkName;
        /// <summary>
        /// Taken from the parameter's Execute; a null action skips the update.
        /// </summary>
        Action<MarkItemModel> UpdateMarkItem;

        public EditMarkItemModel(MarkItemModel mark, EditMarkItemParameter parameter)
            : base(parameter)
        {
            _prevMarkName = mark.ItemRscName;
            InitializeProperty(mark);
            UpdateMarkItem = parameter.Execute;
        }

        /// <summary>
        /// Worked out from the previous and current names, so renaming can change the number.
        /// </summary>
        public override uint GetMarkNumber()
        {
            return MarkManager.GetUpdateNo(_prevMarkName, MarkName);
        }

        bool IsValid()
        {
            // The checks run in order and the first one that fails ends validation, so an empty
            // name is reported before the count limit.
            if (!ValidationHelper.NotifyInvalid(
                () => string.IsNullOrEmpty(MarkName)
                , "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }
            // The old name is passed too, so replacing a mark is counted against the limit
            // differently from adding one.
            if (!ValidationHelper.NotifyInvalid(
                    () => !MarkManager.CanUpdateUserMark(_prevMarkName, MarkName)
                    , "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }

            return true;
        }

        public override void Apply(System.Action<bool> completed)
        {
            if (!IsValid())
            {
                // On failure the update action never runs.
                completed(false);
                return;
            }
            // completed(true) is called even when no update action was given.
            if (UpdateMarkItem != null) UpdateMarkItem(ToMarkItem());
            completed(true);
        }
    }
}
