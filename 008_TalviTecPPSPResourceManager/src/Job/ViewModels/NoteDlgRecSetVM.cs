/*
 * Backs the note settings window of job records. Each resource command opens a NoteRecSetProps
 * launcher, and every property forwards to the NoteModel passed at construction. The same model
 * goes to the base RecSetCommonVM and into _noteModel, so the reads and writes here act on the
 * object the base class also holds. Commands read the current selection at the moment they run;
 * only New passes no selected set.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability;
using System.Windows.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// For NoteDialog of Recipe Window
    /// </summary>
    public class NoteDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// Every command uses this launcher when it is not null; otherwise each command builds its
        /// own.
        /// </summary>
        private NoteRecSetProps propDlg;
        /// <summary>
        /// This is the same NoteModel the base class receives; all the properties below read and
        /// write it directly.
        /// </summary>
        private NoteModel _noteModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public NoteDlgRecSetVM(NoteModel model)
            : base(model)
        {
            _noteModel = model;
        }

        /// <summary>
        /// New処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            // New passes null as the set, so the launcher starts with no selection, while the
            // other commands pass JobRecSetSelect.
            NoteRecSetProps dialog = propDlg ?? new NoteRecSetProps(null, _noteModel);
            dialog.ShowNew();
        }

        /// <summary>
        /// 編集処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // The selection is read when the command runs, so changing the selection first makes
            // the command target the new set; a null selection is passed on as it is.
            NoteRecSetProps dialog = propDlg ?? new NoteRecSetProps(_noteModel.JobRecSetSelect, _noteModel);
            dialog.ShowEdit();
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            // Delete, copy, save and load follow the same pattern and differ only in the Show
            // method they call.
            NoteRecSetProps dialog = propDlg ?? new NoteRecSetProps(_noteModel.JobRecSetSelect, _noteModel);
            dialog.ShowDelete();
        }

        /// <summary>
        /// 複製処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            NoteRecSetProps dialog = propDlg ?? new NoteRecSetProps(_noteModel.JobRecSetSelect, _noteModel);
            dialog.ShowCopy();
        }

        /// <summary>
        /// 書出し処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            NoteRecSetProps dialog = propDlg ?? new NoteRecSetProps(_noteModel.JobRecSetSelect, _noteModel);
            dialog.ShowSave();
        }

        /// <summary>
        /// 読込処理
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            NoteRecSetProps dialog = propDlg ?? new NoteRecSetProps(_noteModel.JobRecSetSelect, _noteModel);
            dialog.ShowLoad();
        }

        #region Resource Database Feature Properties

        /// <summary>
        /// 選択中のレシピ記録設定名
        /// </summary>
        public string JobRecSetName
        {
            // These are pass-through properties: nothing is stored here and no change notice is
            // raised in this class, so bindings depend on NoteModel for updates.
            get { return this._noteModel.JobRecSetName; }
            set
            {
                this._noteModel.JobRecSetName = value;
            }
        }

        /// <summary>
        /// 選択中のレシピ記録設定メモ
        /// </summary>
        public string JobRecSetMemo
        {
            get { return this._noteModel.JobRecSetMemo; }
            set
            {
                this._noteModel.JobRecSetMemo = value;
            }
        }

        /// <summary>
        /// ジョブ記録設定リストのTreeView表示用リスト
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            // There is no setter; the collection object comes from the model, so items added to it
            // there still reach bindings through its own change events.
            get { return this._noteModel.jobRecSet; }
        }

        /// <summary>
        /// 選択ジョブ記録設定モデル
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect
        {
            get { return this._noteModel.JobRecSetSelect; }
            set
            {
                this._noteModel.JobRecSetSelect = value;
            }
        }

        /// <summary>
        /// ジョブ記録設定選択インデックス
        /// </summary>
        public int JobRecSetIndex
        {
            get { return this._noteModel.JobRecSetIndex; }
            set
            {
                this._noteModel.JobRecSetIndex = value;
            }
        }

        /// <summary>
        /// ジョブ記録設定リスト件数取得
        /// </summary>
        public string JobRecSetCount
        {
            // The count is exposed as a string and is read-only, mirroring the model's value.
            get { return this._noteModel.JobRecSetCount; }
        }

        /// <summary>
        /// レシピ記録設定リストモデル
        /// </summary>
        public NoteListModel jobRecList
        {
            // Assigning this replaces the list object held by NoteModel itself, not a copy kept
            // here.
            get { return this._noteModel.jobRecList; }
            set
            {
                this._noteModel.jobRecList = value;
            }
        }

        /// <summary>
        /// 選択中のレシピ記録設定のリソース登録名
        /// </summary>
        public string JobRecListName
        {
            get { return this._noteModel.JobRecListName; }
            set
            {
                this._noteModel.JobRecListName = value;
            }
        }

        /// <summary>
        /// 選択中のレシピ記録設定のリソース登録時コメント
        /// </summary>
        public string JobRecListComment
        {
            get { return this._noteModel.JobRecListComment; }
            set
            {
                this._noteModel.JobRecListComment = value;
            }
        }

        /// <summary>
        /// レシピ記録設定リストのTreeView表示用リスト
        /// </summary>
        public NoteItemModel JobRscListSelect
        {
            // Holds one selected NoteItemModel rather than a collection.
            get { return this._noteModel.JobRscListSelect; }
            set
            {
                this._noteModel.JobRscListSelect = value;
            }
        }

        /// <summary>
        /// レシピ記録設定リスト選択インデックス
        /// </summary>
        public int JobRecListIndex
        {
            get { return this._noteModel.JobRecListIndex; }
            set
            {
                this._noteModel.JobRecListIndex = value;
            }
        }

        /// <summary>
        /// 編集ボタンの活性／非活性フラグ
        /// </summary>
        public bool IsBtnRscEdit
        {
            // Only the Edit, Delete, Copy and Save button flags are exposed here; each forwards to
            // the matching flag on the model.
            get
            {
                return this._noteModel.IsBtnRscEdit;
            }
            set
            {
                this._noteModel.IsBtnRscEdit = value;
            }
        }

        /// <summary>
        /// 削除ボタンの活性／非活性フラグ
        /// </summary>
        public bool IsBtnRscDelete
        {
            get
            {
                return this._noteModel.IsBtnRscDelete;
            }
            set
            {
                this._noteModel.IsBtnRscDelete = value;
            }
        }

        /// <summary>
        /// 複製ボタンの活性／非活性フラグ
        /// </summary>
        public bool IsBtnRscCopy
        {
            get
            {
                return this._noteModel.IsBtnRscCopy;
            }
            set
            {
                this._noteModel.IsBtnRscCopy = value;
            }
        }

        /// <summary>
        /// 書出しボタンの活性／非活性フラグ
        /// </summary>
        public bool IsBtnRscSave
        {
            get
            {
                return this._noteModel.IsBtnRscSave;
            }
            set
            {
                this._noteModel.IsBtnRscSave = value;
            }
        }

        /// <summary>
        /// レシピ記録設定リスト件数取得
        /// </summary>
        public string JobRecListCount
        {
            // A read-only mirror of the model's list count, also exposed as a string.
            get { return this._noteModel.JobRecListCount; }
        }

        #endregion Resource Database Feature Properties

    }
}
