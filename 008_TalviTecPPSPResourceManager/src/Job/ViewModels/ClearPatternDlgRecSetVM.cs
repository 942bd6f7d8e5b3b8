/*
 * Drives the clear pattern resource set dialog by opening a properties dialog for new, edit,
 * delete, copy, save and load. Everything else is a pass-through to the shared ClearPatternModel.
 * Each command either reuses the stored dialog or builds one from the model's current set
 * selection, so the selection must be set before those commands run. The properties read and write
 * the model directly, so this view model keeps no copy of set or list data, and other views
 * sharing the model see the same values.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ClearPatternDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// Each command reuses this dialog instead of building a new one when it is not null.
        /// </summary>
        private ClearPatternRecSetProps propDlg; // リソースセットプロパティ（ダイアログ）
        private ClearPatternModel _clearModel;

        /// <summary>
        /// The same model is passed to the base class and kept here, so both read and change one
        /// object.
        /// </summary>
        public ClearPatternDlgRecSetVM(ClearPatternModel model)
            : base(model)
        {
            _clearModel = model;
        }

        #region override メソッド
        /// <summary>
        /// A new set has no existing record, so the dialog is built with null instead of the
        /// selected set.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            ClearPatternRecSetProps nPropDlg = null;

            if (this.propDlg == null)
            {
                nPropDlg = new ClearPatternRecSetProps(null, _clearModel);
            }
            else
            {
                nPropDlg = this.propDlg;
            }

            nPropDlg.ShowNew();
        }

        /// <summary>
        /// The dialog is built from the set selected when the command runs; a later change of
        /// selection does not affect the open dialog.
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            ClearPatternRecSetProps EPropDlg = null;

            if (this.propDlg == null)
            {
                // If no set is selected, null is passed, the same as for a new set.
                EPropDlg = new ClearPatternRecSetProps(_clearModel.JobRecSetSelect, _clearModel);
            }
            else
            {
                EPropDlg = this.propDlg;
            }
            EPropDlg.ShowEdit();
        }

        /// <summary>
        /// Same choice of dialog as edit; only the mode that is shown differs.
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            ClearPatternRecSetProps DPropDlg = null;

            if (this.propDlg == null)
            {
                DPropDlg = new ClearPatternRecSetProps(_clearModel.JobRecSetSelect, _clearModel);
            }
            else
            {
                DPropDlg = this.propDlg;
            }
            DPropDlg.ShowDelete();
        }

        /// <summary>
        /// Copy starts from the selected set, like edit and delete.
        /// </summary>
        public override void CopyCommandExecute(object parameter)
        {
            ClearPatternRecSetProps DPropDlg = null;

            if (this.propDlg == null)
            {
                DPropDlg = new ClearPatternRecSetProps(_clearModel.JobRecSetSelect, _clearModel);
            }
            else
            {
                DPropDlg = this.propDlg;
            }
            DPropDlg.ShowCopy();
        }

        /// <summary>
        /// Save is built from the selected set, so what gets saved depends on the selection when
        /// the command runs.
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            ClearPatternRecSetProps SPropDlg = null;

            if (this.propDlg == null)
            {
                SPropDlg = new ClearPatternRecSetProps(_clearModel.JobRecSetSelect, _clearModel);
            }
            else
            {
                SPropDlg = this.propDlg;
            }

            SPropDlg.ShowSave();
        }

        /// <summary>
        /// Load uses the selected set too, even though loading may replace it.
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            ClearPatternRecSetProps LPropDlg = null;

            if (this.propDlg == null)
            {
                LPropDlg = new ClearPatternRecSetProps(_clearModel.JobRecSetSelect, _clearModel);
            }
            else
            {
                LPropDlg = this.propDlg;
            }

            LPropDlg.ShowLoad();

        }
        #endregion

        #region プロパティ（Model紐付け）
        // ==========================
        // リソースセットのプロパティ
        // ==========================
        // リソースセット名称-----------------------------
        public string JobRecSetName { 
            // Reads the model each time, so a change made elsewhere through the model shows here
            // on the next read.
            get { return _clearModel.JobRecSetName; } 
            set { _clearModel.JobRecSetName = value; } 
        }
        // リソースセットメモ-----------------------------
        public string JobRecSetMemo
        {
            // Memo of the set, read from and written to the model with no check of its own.
            get { return _clearModel.JobRecSetMemo; }
            set { _clearModel.JobRecSetMemo = value; }
        }		
		
		// リソースセット一覧-----------------------------
        /// <summary>
        /// リソースリスト一覧
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet { get { return _clearModel.jobRecSet; } }

        // リソースセット選択位置-------------------------
        /// <summary>
        /// 選択リスト位置
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect { get { return _clearModel.JobRecSetSelect; } set { _clearModel.JobRecSetSelect = value; } }

        /// <summary>
        /// リソースセットの選択位置
        /// </summary>
        public int JobRecSetIndex { get { return _clearModel.JobRecSetIndex; } set { _clearModel.JobRecSetIndex = value; } }

        // リスト件数表示テキスト------------------
        /// <summary>
        /// リスト件数表示
        /// </summary>
        public string JobRecSetCount { get { return _clearModel.JobRecSetCount; } }
		#endregion

        #region プロパティ（Model紐付け）
        // ==========================
        // プロパティ
        // ==========================
        // リソースリスト.リソースリスト名称-----------------------------
        public string JobRecListName
        {
            // Name of the resource list, kept apart from the set name above.
            get { return _clearModel.JobRecListName; }
            set { _clearModel.JobRecListName = value; }
        }
        
        // リソースリスト.リソースリストコメント-----------------------------
        public string JobRecListComment
        {
            // Comment of the resource list, held only in the model.
            get { return _clearModel.JobRecListComment; }
            set { _clearModel.JobRecListComment = value; }
        }

        // リソースリスト.リソースリスト一覧-----------------------------
        public ObservableCollection<ClearPatternItemModel> jobRecList { get { return _clearModel.jobRecList; } }

        // リソースリスト.リソースリスト選択位置-------------------------
        /// <summary>
        /// 選択表示位置
        /// </summary>
        public ClearPatternItemModel JobRscListSelect { get { return _clearModel.JobRscListSelect; } set { _clearModel.JobRscListSelect = value; } }

        /// <summary>
        /// Selected list position, held in the model next to the selected item.
        /// </summary>
        public int JobRecListIndex { get { return _clearModel.JobRecListIndex; } set { _clearModel.JobRecListIndex = value; } }

        // リソースリスト.リソースリスト操作(編集ボタン状態)------------
        /// <summary>
        /// リソースリスト.編集ボタン制御
        /// </summary>
        public bool IsBtnRscEdit { get { return _clearModel.IsBtnRscEdit; } set { _clearModel.IsBtnRscEdit = value; } }

        // リソースリスト.リソースリスト操作(削除ボタン状態)------------
        /// <summary>
        /// リソースリスト.削除ボタン制御
        /// </summary>
        public bool IsBtnRscDelete { get { return _clearModel.IsBtnRscDelete; } set { _clearModel.IsBtnRscDelete = value; } }

        // リソースリスト.リソースリスト操作(複製ボタン状態)------------
        /// <summary>
        /// リソースリスト.複製ボタン制御
        /// </summary>
        public bool IsBtnRscCopy { get { return _clearModel.IsBtnRscCopy; } set { _clearModel.IsBtnRscCopy = value; } }

        // リソースリスト.リソースリスト操作(保存ボタン状態)------------
        /// <summary>
        /// リソースリスト.保存ボタン制御
        /// </summary>
        public bool IsBtnRscSave { get { return _clearModel.IsBtnRscSave; } set { _clearModel.IsBtnRscSave = value; } }

        // リソースリスト.リスト件数表示テキスト------------------
        /// <summary>
        /// リスト件数表示
        /// </summary>
        public string JobRecListCount { get { return _clearModel.JobRecListCount; } }

        #endregion
    }
}
