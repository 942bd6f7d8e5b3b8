/*
 * Exposes a note properties model to the props dialog by forwarding each property straight to the
 * model given to the constructor, so the view model keeps no values of its own.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// PropsDialogの画面遷移用ロジッククラス
    /// </summary>
    public class NotePropVM : PropsDialogViewModel<NotePropModel>
    {
        #region Constructors

        /// <summary>
        /// The model is kept in a field besides being passed to the base, and every property below
        /// reads and writes through that field.
        /// </summary>
        public NotePropVM(NotePropModel model)
            : base(model)
        {
            this._notePropModel = model;
        }
        #region private field

        private NotePropModel _notePropModel;

        #endregion

        #endregion

        #region Property


        /// <summary>
        /// リソース名
        /// </summary>
        public string JobRecListNameProp
        {
            get { return this._notePropModel.JobRecListNameProp; }
            set { this._notePropModel.JobRecListNameProp = value; }
        }
        /// <summary>
        /// リソースメモ
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return this._notePropModel.JobRecListCommentProp; }
            set { this._notePropModel.JobRecListCommentProp = value; }
        }

        /// <summary>
        /// 共通カテゴリ
        /// </summary>
        public ObservableCollection<NoteCheckItemModel> NoteCheckList
        {
            // There is no setter, so the view can change the model's collection in place but
            // cannot replace it.
            get { return this._notePropModel.NoteCheckList; }
        }
        /// <summary>
        /// 共通カテゴリ
        /// </summary>
        public NoteCheckItemModel NoteCheckSelect
        {
            get { return this._notePropModel.NoteCheckSelect; }
            set { this._notePropModel.NoteCheckSelect = value; }
        }

        #endregion
    }
}
