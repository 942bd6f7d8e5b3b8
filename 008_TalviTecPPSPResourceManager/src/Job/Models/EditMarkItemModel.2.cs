/*
 * Edits an existing mark item: it keeps the mark's name from before editing, validates on Apply
 * and passes the rebuilt mark to the parameter's Execute callback.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// マークアイテム編集モデル
    /// </summary>
    public class EditMarkItemModel : CommonEditMarkItemModel
    {
        #region フィールド
        private readonly string _prevMarkName;
        private Action<MarkItemModel> UpdateMarkItem;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mark">編集対象のマーク</param>
        /// <param name="parameter">編集パラメータ</param>
        public EditMarkItemModel(MarkItemModel mark, EditMarkItemParameter parameter)
            : base(parameter)
        {
            // Captured before InitializeProperty, so later edits to MarkName leave the previous
            // name available for numbering and for the update check.
            _prevMarkName = mark.ItemRscName;
            InitializeProperty(mark);
            UpdateMarkItem = parameter.Execute;
        }

        public override uint GetMarkNumber()
        {
            return MarkManager.GetUpdateNo(_prevMarkName, MarkName);
        }

        private bool IsValid()
        {
            if (!ValidationHelper.NotifyInvalid(() => string.IsNullOrEmpty(MarkName), "imposition_jobRscName_empty_invalid"))
            {
                return false;
            }
            // Checked after the name check, so the manager is consulted only when that check
            // passes.
            if (!ValidationHelper.NotifyInvalid(() => !MarkManager.CanUpdateUserMark(_prevMarkName, MarkName), "imposition_max_mark_item_count_invalid"))
            {
                return false;
            }
            return true;
        }

        public override void Apply(Action<bool> completed)
        {
            if (!IsValid())
            {
                completed.Invoke(false);
                return;
            }

            // With no Execute callback the mark is not sent anywhere, yet completed still gets
            // true.
            if (UpdateMarkItem != null)
            {
                UpdateMarkItem.Invoke(ToMarkItem());
            }
            completed.Invoke(true);
        }
    }
}
