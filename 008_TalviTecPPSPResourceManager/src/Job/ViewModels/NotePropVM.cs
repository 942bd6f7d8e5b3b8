/*
 * View model for the note property dialog. It hands the NotePropModel to the generic
 * PropsDialogViewModel base and keeps its own typed reference, so the name, the comment and the
 * checkbox list bind straight to the model's properties.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System.Collections.ObjectModel;
namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class NotePropVM : PropsDialogViewModel<NotePropModel>
    {
        /// <summary>
        /// The same object that is passed to the base constructor. Every property below reads and
        /// writes it without raising a notification of its own.
        /// </summary>
        private NotePropModel _notePropModel;

        public NotePropVM(NotePropModel model)
            : base(model)
        {
            this._notePropModel = model;
        }



        /// <summary>
        /// 名前
        /// </summary>
        public string JobRecListNameProp
        {
            get { return this._notePropModel.JobRecListNameProp; }
            set { this._notePropModel.JobRecListNameProp = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return this._notePropModel.JobRecListCommentProp; }
            set { this._notePropModel.JobRecListCommentProp = value; }
        }
        /// <summary>
        /// 分類項目のチェックボックス
        /// </summary>
        public ObservableCollection<NoteCheckItemModel> NoteCheckList
        {
            // There is no setter, so bindings can change the items inside the model's collection
            // but never replace the collection.
            get { return this._notePropModel.NoteCheckList; }
        }

        /// <summary>
        /// Records which checkbox row is selected and stores it in the model.
        /// </summary>
        public NoteCheckItemModel NoteCheckSelect
        {
            get
            {
                return this._notePropModel.NoteCheckSelect;
            }
            set
            {
                this._notePropModel.NoteCheckSelect = value;
            }
        }
        
    }

}
