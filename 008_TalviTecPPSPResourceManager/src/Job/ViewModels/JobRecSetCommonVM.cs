/*
 * Serves the job record-set list. The command overrides open a JobRecSetProps dialog in new, edit,
 * delete, copy, backup or restore mode, and every property forwards to JobRecSetCommonModel, so
 * this view model keeps no state of its own. Every dialog receives the model. All commands except
 * new also receive the set selected in the model, so the selection must be in place before those
 * commands run.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ジョブ記録セット 共通ViewModelクラス
    /// </summary>
    public class JobRecSetCommonVM : RecSetCommonVM
    {
        /// <summary>
        /// Each command uses this dialog when it is present and otherwise builds a new one from the
        /// current state.
        /// </summary>
        JobRecSetProps propDlg;
        /// <summary>
        /// This is the same object passed to the base constructor, kept here with its own type so
        /// the job-specific members can be reached.
        /// </summary>
        JobRecSetCommonModel _recsetModel = null;

        /// <summary>ジョブ記録セット 共通ViewModel クラスのコンストラクタ</summary>
        public JobRecSetCommonVM(JobRecSetCommonModel model)
            : base(model)
        {
            _recsetModel = model;
        }

        /// <summary>ジョブ記録セット 設定ファイル新規作成コマンド実行メソッド</summary>
        /// <param name="parameter">パラメタ</param>
        public override void NewCommandExecute(object parameter)
        {
            // A new set has no source, so null is passed in place of the selection.
            JobRecSetProps dlg = propDlg ?? new JobRecSetProps(null, _recsetModel);
            dlg.ShowNew();
        }

        /// <summary>ジョブ記録セット 設定ファイル編集コマンド実行メソッド</summary>
        /// <param name="parameter">パラメタ</param>
        public override void EditCommandExecute(object parameter)
        {
            // The selection is read when the command runs, so the dialog works on whichever set is
            // selected at that moment. A null selection is passed on unchanged.
            JobRecSetProps dlg = propDlg ?? new JobRecSetProps(_recsetModel.JobRecSetSelect , _recsetModel);
            dlg.ShowEdit();
        }

        /// <summary>ジョブ記録セット 設定ファイル削除コマンド実行メソッド</summary>
        /// <param name="parameter">パラメタ</param>
        public override void DeleteCommandExecute(object parameter)
        {
            // Uses the same inputs as edit. Only the Show method decides that the dialog opens in
            // delete mode.
            JobRecSetProps dlg = propDlg ?? new JobRecSetProps(_recsetModel.JobRecSetSelect, _recsetModel);
            dlg.ShowDelete();
        }

        /// <summary>ジョブ記録セット 設定ファイルコピーコマンド実行メソッド</summary>
        /// <param name="parameter">パラメタ</param>
        public override void CopyCommandExecute(object parameter)
        {
            // Copy, backup and restore all start from the selected set and differ only in the Show
            // method they call.
            JobRecSetProps dlg = propDlg ?? new JobRecSetProps(_recsetModel.JobRecSetSelect, _recsetModel);
            dlg.ShowCopy();
        }

        /// <summary>ジョブ記録セット 設定ファイルバックアップコマンド実行メソッド</summary>
        /// <param name="parameter">パラメタ</param>
        public override void SaveCommandExecute(object parameter)
        {
            JobRecSetProps dlg = propDlg ?? new JobRecSetProps(_recsetModel.JobRecSetSelect, _recsetModel);
            dlg.ShowBackup();
        }

        /// <summary>ジョブ記録セット 設定ファイル復元コマンド実行メソッド</summary>
        /// <param name="parameter">パラメタ</param>
        public override void LoadCommandExecute(object parameter)
        {
            JobRecSetProps dlg = propDlg ?? new JobRecSetProps(_recsetModel.JobRecSetSelect, _recsetModel);
            dlg.ShowRestore();
        }

        /// <summary>
        /// ジョブリソース記録セット名プロパティ
        /// </summary>
        public string JobRecSetName
        {
            // Reads and writes go straight to the model, and no change notice is raised here.
            get { return _recsetModel.JobRecSetName; }
            set { _recsetModel.JobRecSetName = value; }
        }
        
        /// <summary>
        /// ジョブリソース記録セットメモプロパティ
        /// </summary>
        public string JobRecSetMemo
        {
            get { return _recsetModel.JobRecSetMemo; }
            set { _recsetModel.JobRecSetMemo = value; }
        }

        /// <summary>
        /// ジョブ記録セットリスト項目 プロパティ
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                // The collection itself is returned, so bound views see additions and removals
                // made in the model's list.
                return _recsetModel.jobRecSet;
            }
        }

        /// <summary>
        /// ジョブ記録セットリスト表示 プロパティ
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect
        {
            get
            {
                return _recsetModel.JobRecSetSelect;
            }
            set
            {
                _recsetModel.JobRecSetSelect = value;
            }
        }

        /// <summary>
        /// ジョブリソースリスト インデックスプロパティ
        /// </summary>
        public int JobRecSetIndex
        {
            get
            {
                // The index and the selected item are separate model properties, and nothing here
                // keeps them in step.
                return _recsetModel.JobRecSetIndex;
            }
            set
            {
                _recsetModel.JobRecSetIndex = value;
            }
        }

        /// <summary>
        /// ジョブ記録セットリスト件数 プロパティ
        /// </summary>
        public string JobRecSetCount
        {
            get
            {
                // A read-only count, supplied as text by the model.
                return _recsetModel.JobRecSetCount;
            }
        }

        /// <summary>
        /// ジョブ記録セット設定インポートボタンEnableプロパティ
        /// </summary>
        public bool IsEnable_RecSetNew
        {
            // The enable flags are plain pass-throughs, so setting one here changes the model's
            // flag directly.
            get { return _recsetModel.IsEnable_RecSetNew; }
            set { _recsetModel.IsEnable_RecSetNew = value; }
        }

        /// <summary>
        /// ジョブ記録セット設定編集ボタンEnableプロパティ
        /// </summary>
        public bool IsEnable_RecSetEdit
        {
            get { return _recsetModel.IsEnable_RecSetEdit; }
            set { _recsetModel.IsEnable_RecSetEdit = value; }
        }

        /// <summary>
        /// ジョブ記録セット設定削除ボタンEnableプロパティ
        /// </summary>
        public bool IsEnable_RecSetDel
        {
            get { return _recsetModel.IsEnable_RecSetDel; }
            set { _recsetModel.IsEnable_RecSetDel = value; }
        }

        /// <summary>
        /// ジョブ記録セット設定コピーボタンEnableプロパティ
        /// </summary>
        public bool IsEnable_RecSetCopy
        {
            get { return _recsetModel.IsEnable_RecSetCopy; }
            set { _recsetModel.IsEnable_RecSetCopy = value; }
        }

        /// <summary>
        /// ジョブ記録セット設定バックアップボタンEnableプロパティ
        /// </summary>
        public bool IsEnable_RecSetBackup
        {
            get { return _recsetModel.IsEnable_RecSetBackup; }
            set { _recsetModel.IsEnable_RecSetBackup = value; }
        }
    }
}
