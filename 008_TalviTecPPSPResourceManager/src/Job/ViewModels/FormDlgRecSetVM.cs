/*
 * Exposes the form resource-set list to its view. The command overrides each open a
 * FormRecSetProps dialog for new, edit, delete, copy, export or import. The properties are
 * pass-throughs to the shared FormModel, so the set list, the resource list, the selections and
 * the button states all live in that model. Every command works on the model's currently selected
 * resource set, except New, which passes no item.
 */
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 定型文的リソースマネージャのViewModel
    /// </summary>
    public class FormDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// Never assigned in this class, so every command builds a new FormRecSetProps against the
        /// current selection.
        /// </summary>
        FormRecSetProps propDlg = null;

        /// <summary>
        /// Shared with the base class through the constructor and read by every command and
        /// property, so all of them reflect the model's current selection.
        /// </summary>
        private TalviTec.PPSP.ResourceManager.Job.Models.FormModel _formModel;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDlgRecSetVM"/> class.
        /// </summary>
        /// <param name="model">
        /// The form model.
        /// </param>
        public FormDlgRecSetVM(FormModel model)
            : base(model)
        {
            this._formModel = model;
        }
        #endregion

        #region RelayCommand

        public override void NewCommandExecute(object parameter)
        {
            FormRecSetProps dialog = this.propDlg;
            if (null == dialog)
            {
                // New passes a null item, so the props dialog starts with no existing resource
                // set.
                dialog = new FormRecSetProps(null, _formModel);
            }
            dialog.ShowNew();
        }

        public override void EditCommandExecute(object parameter)
        {
            FormRecSetProps dialog = this.propDlg;
            if (null == dialog)
            {
                // Edit, delete, copy, export and import all pass the selected resource set, so
                // each acts on the selection at the moment the command runs.
                dialog = new FormRecSetProps(_formModel.JobRecSetSelect, _formModel);
            }
            dialog.ShowEdit();
        }

        public override void DeleteCommandExecute(object parameter)
        {
            FormRecSetProps dialog = this.propDlg;
            if (null == dialog)
            {
                dialog = new FormRecSetProps(_formModel.JobRecSetSelect, _formModel);
            }
            dialog.ShowDelete();
        }

        public override void CopyCommandExecute(object parameter)
        {
            FormRecSetProps dialog = this.propDlg;
            if (null == dialog)
            {
                dialog = new FormRecSetProps(_formModel.JobRecSetSelect, _formModel);
            }
            dialog.ShowCopy();
        }

        public override void SaveCommandExecute(object parameter)
        {
            FormRecSetProps dialog = this.propDlg;
            if (null == dialog)
            {
                dialog = new FormRecSetProps(_formModel.JobRecSetSelect, _formModel);
            }
            dialog.ShowSave();
        }
        public override void LoadCommandExecute(object parameter)
        {
            FormRecSetProps dialog = this.propDlg;
            if (null == dialog)
            {
                dialog = new FormRecSetProps(_formModel.JobRecSetSelect, _formModel);
            }
            dialog.ShowLoad();
        }

        #endregion RelayCommand

        #region Property
        /// <summary>
        /// リソースセット名を取得・設定する
        /// </summary>
        public string JobRecSetName
        {
            // Writes go straight to the model; this class raises no change notification itself.
            get { return this._formModel.JobRecSetName; }
            set { this._formModel.JobRecSetName = value; }
        }

        /// <summary>
        /// リソースセットメモを取得・設定する
        /// </summary>
        public string JobRecSetMemo
        {
            get { return this._formModel.JobRecSetMemo; }
            set { this._formModel.JobRecSetMemo = value; }
        }

        /// <summary>
        /// リソースセットリストを取得する
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            // Read-only here; the collection itself comes from the model, so changes made there
            // reach the view.
            get { return this._formModel.jobRecSet; }
        }

        /// <summary>
        /// 選択したリソースセットを取得・設定する
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect
        {
            get { return this._formModel.JobRecSetSelect; }
            set { this._formModel.JobRecSetSelect = value; }
        }

        /// <summary>
        /// 選択したリソースセットリストのインデックスを取得・設定する
        /// </summary>
        public int JobRecSetIndex
        {
            get { return this._formModel.JobRecSetIndex; }
            set { this._formModel.JobRecSetIndex = value; }
        }

        /// <summary>
        /// リソースセットリストの件数
        /// </summary>
        public string JobRecSetCount
        {
            // The count is a string, as the model supplies it.
            get { return this._formModel.JobRecSetCount; }
        }

        /// <summary>
        /// リソースリストを取得する
        /// </summary>
        public ObservableCollection<TalviTec.PPSP.ResourceManager.Job.Models.FormItemModel> jobRecList
        {
            // Resource list for the selected set, taken from the model without copying.
            get { return this._formModel.jobRecList; }
        }

        /// <summary>
        /// リソース名を取得・設定する
        /// </summary>
        public string JobRecListName
        {
            get { return this._formModel.JobRecListName; }
            set { this._formModel.JobRecListName = value; }
        }

        /// <summary>
        /// リソースコメントを取得・設定する
        /// </summary>
        public string JobRecListComment
        {
            get { return this._formModel.JobRecListComment; }
            set { this._formModel.JobRecListComment = value; }
        }

        /// <summary>
        /// 選択したリソースを取得・設定する
        /// </summary>
        public TalviTec.PPSP.ResourceManager.Job.Models.FormItemModel JobRscListSelect
        {
            // The selected resource lives in the model, so the dialogs opened by the commands see
            // the same selection.
            get { return this._formModel.JobRscListSelect; }
            set { this._formModel.JobRscListSelect = value; }
        }

        /// <summary>
        /// 選択したリソースリストのインデックスを取得・設定する
        /// </summary>
        public int JobRecListIndex
        {
            get { return this._formModel.JobRecListIndex; }
            set { this._formModel.JobRecListIndex = value; }
        }

        /// <summary>
        /// リソースリスト(編集)ボタンの有効状態を取得・設定する
        /// </summary>
        public bool IsBtnRscEdit
        {
            // Button enable states are stored in the model, so dialog code that sets them on the
            // model also changes what this view model reports.
            get { return this._formModel.IsBtnRscEdit; }
            set { this._formModel.IsBtnRscEdit = value; }
        }

        /// <summary>
        /// リソースリスト(削除)ボタンの有効状態を取得・設定する
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return this._formModel.IsBtnRscDelete; }
            set { this._formModel.IsBtnRscDelete = value; }
        }

        /// <summary>
        /// リソースリスト(コピー)ボタンの有効状態を取得・設定する
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return this._formModel.IsBtnRscCopy; }
            set { this._formModel.IsBtnRscCopy = value; }
        }

        /// <summary>
        /// リソースリスト(Save)ボタンの有効状態を取得・設定する
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return this._formModel.IsBtnRscSave; }
            set { this._formModel.IsBtnRscSave = value; }
        }

        /// <summary>
        /// リソースリストの件数
        /// </summary>
        public string JobRecListCount
        {
            get { return this._formModel.JobRecListCount; }
        }

        #endregion Property
    }
}
