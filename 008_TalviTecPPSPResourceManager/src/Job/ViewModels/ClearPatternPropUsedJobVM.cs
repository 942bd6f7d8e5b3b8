/*
 * Backs the dialog that lists the jobs using a clear pattern. Its three read-only properties pass
 * the pattern name, the job list and the job count straight from Model without caching, so each
 * read shows the model's current values.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// クリアパターンを使用中のジョブ一覧ダイアログのViewModel
    /// </summary>
    public class ClearPatternPropUsedJobVM : PropsDialogViewModel<ClearPatternPropUsedJobModel>
    {
        public ClearPatternPropUsedJobVM(ClearPatternPropUsedJobModel model) : base(model)
        {
        }

        /// <summary>
        /// クリアパターン名
        /// </summary>
        public string JobRecUsedName
        {
            get { return Model.JobRecUsedName; }
        }

        /// <summary>
        /// 使用中のジョブ一覧
        /// </summary>
        public ClearPatternJobListModel ClearPatternUsedJobList
        {
            get { return Model.ClearPatternUsedJobList; }
        }

        /// <summary>
        /// 使用中のジョブ数
        /// </summary>
        public string ClearPatternUsedJobCount
        {
            // The count arrives already as a string, ready for display.
            get { return Model.ClearPatternUsedJobCount; }
        }
    }
}
