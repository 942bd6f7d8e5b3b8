using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// カスタムメモ レコードセットプロパティのViewModel
    /// </summary>
    public class CustomNoteRecSetPropVM : PropsDialogViewModel<CustomNoteRecSetPropModel>
	{
        CustomNoteRecSetPropModel _recsetPropModel;

		public CustomNoteRecSetPropVM(CustomNoteRecSetPropModel model) : base(model)
		{
            _recsetPropModel = model;
		}

        #region プロパティ

        /// <summary>
        /// 登録名
        /// </summary>
        public string JobRecSetNameProp
        {
            get { return _recsetPropModel.JobRecSetNameProp;}
            set { _recsetPropModel.JobRecSetNameProp = value;}
        }
        /// <summary>
        /// コメント
        /// </summary>
        public string JobRecSetCommentProp
        {
            get { return _recsetPropModel.JobRecSetCommentProp; }
            set { _recsetPropModel.JobRecSetCommentProp = value; }
        }

        /// <summary>
        /// コピー元レコード名
        /// </summary>
        public string CopyRecSetName_Src
        {
            // Reads the same model value as JobRecSetNameProp, so the copy source shows the
            // registration name currently held, and it cannot be set.
            get { return _recsetPropModel.JobRecSetNameProp; }
        }

        /// <summary>
        /// コピー先レコード名
        /// </summary>
        public string CopyRecSetName_Dist
        {
            // The copy destination is the only copy name that can be written from the dialog.
            get { return _recsetPropModel.CopyRecSetName_Dist; }
            set { _recsetPropModel.CopyRecSetName_Dist = value; }
        }

        #endregion

	}
}
