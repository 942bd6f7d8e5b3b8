/*
 * Drives the trapping resource list screen, with all state held in the shared TrappingModel. The
 * constructor fills the list only when the model has none yet. In that case it loads from the
 * server, or from a local file when IsLocalDataMode is set, and it shows a warning when that file
 * is absent. When the model already has a list, it selects right away. In every path, an optional
 * name selects the first matching row and its index. The list is then wrapped in a
 * FilteredCollection for keyword search. Each command opens a TrappingProps dialog built on the
 * same model in the matching mode.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.KeyBinding;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// トラッピングビューモデル
    /// </summary>
    public class TrappingVM : SettingCommonVM
    {
        /// <summary>
        /// Commands use this when it is non-null and otherwise build a new dialog for that single
        /// call.
        /// </summary>
        private TrappingProps propDlg;
        /// <summary>
        /// Every property below reads and writes this model, and it is passed into each dialog, so
        /// the screen and its dialogs share one selection.
        /// </summary>
        private TrappingModel _trapModel;

        /// <summary>
        /// Screen identifier assigned to the base class's KeyName in the constructor.
        /// </summary>
        private string _KeyName = "TrappingView";

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="model">資源管理モデル</param>
        /// <param name="selectName">選択する資源名</param>
        public TrappingVM(TrappingModel model, string selectName = null)
            : base(model)
        {

            KeyName = _KeyName;
            _trapModel = model;
            // A null list means the model has not loaded one yet. A non-null list is reused, and
            // the selection is made at once without loading.
            if (jobRecList == null)
            {
                // Chooses the server load; the else branch reads the locally stored trapping
                // resources instead.
                if (_trapModel.IsLocalDataMode == false)
                {
                    _trapModel.trapListModel.LoadAsync(result =>
                    {

                        // This callback does not check result, unlike the local branch, which also
                        // requires success and a non-null list before searching.
                        if (null != selectName)
                        {
                            // i tracks the row's position so the stored index matches the selected
                            // row; for example, a match on the third row gives index 2.
                            int i = 0;
                            foreach (TrappingItemModel row in jobRecList)
                            {
                                if (row.JobRecListName == selectName)
                                {
                                    JobRscListSelect = row;
                                    // The JobRecListIndex setter writes to the model without
                                    // notifying, which is why both changes are raised explicitly
                                    // below.
                                    JobRecListIndex = i;
                                    OnPropertyChanged("JobRscListSelect");
                                    OnPropertyChanged("JobRecListIndex");
                                    // Stops at the first match, so with duplicate names the lowest
                                    // index is selected.
                                    break;
                                }
                                i++;
                            }
                        }
                    });
                }
                else
                {
                    // Loads the local list only when a trapping resource file exists; otherwise
                    // nothing is loaded and only the warning below is shown.
                    if (FileAccessor.Exists(ResourceType.Trapping) != false)
                    {
                        _trapModel.GetLocalResourceList(result =>
                        {
                            // The search needs a successful load, a name to look for and a
                            // non-null list after loading.
                            if (result && null != selectName && null != jobRecList)
                            {
                                int i = 0;
                                foreach (TrappingItemModel row in jobRecList)
                                {
                                    if (row.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = row;
                                        JobRecListIndex = i;
                                        OnPropertyChanged("JobRscListSelect");
                                        OnPropertyChanged("JobRecListIndex");
                                        break;
                                    }
                                    i++;
                                }
                            }
                        });
                    }
                    else
                    {
                        // A null handler is passed, so nothing runs after the warning is
                        // dismissed.
                        AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                }
            }
            else
            {
                // The list already exists, so the selection is made synchronously, before
                // FilteredList is created below.
                if (null != selectName)
                {
                    int i = 0;
                    foreach (TrappingItemModel row in jobRecList)
                    {
                        if (row.JobRecListName == selectName)
                        {
                            JobRscListSelect = row;
                            JobRecListIndex = i;
                            OnPropertyChanged("JobRscListSelect");
                            OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        i++;
                    }

                }
            }

            // Wraps whatever instance jobRecList returns at this moment, which is after the
            // asynchronous loads have only been started.
            FilteredList = new FilteredCollection<TrappingItemModel>(jobRecList);
            FilteredList.FilterAction = (TrappingItemModel item, string kwd) =>
            {
                // A null or empty keyword keeps every item. Otherwise an item stays if the keyword
                // occurs in its name or comment, ignoring case under the current culture; for
                // example, "trap" keeps an item named "Trap Fine". Once a keyword is set, IndexOf
                // is called on both fields, so they must not be null.
                return String.IsNullOrEmpty(kwd)
                    || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
        }

        /// <summary>
        /// 記録リストコレクション。
        /// </summary>
        /// <value>記録リストコレクション。</value>
        public FilteredCollection<TrappingItemModel> FilteredList { get; private set; }

        /// <summary>
        /// 検索キーワードセッター。
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
                // Which items match is decided by the FilterAction set in the constructor.
                FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void NewCommandExecute(object parameter)
        {
            // A new resource has no existing item, so the dialog starts from the model alone.
            TrappingItemModel Item = null;    //新規作成の場合
            TrappingProps prop = propDlg ?? new TrappingProps(Item, _trapModel);
            prop.ShowNew();
        }
        /// <summary>
        /// 編集コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void EditCommandExecute(object parameter)
        {
            // The resource is fetched through the model first, and the dialog opens from the
            // callback with the fetched Item rather than JobRscListSelect; if the fetch reports
            // failure, no dialog opens.
            _trapModel.GetJobResource(delegate(TrappingItemModel Item, bool result)
            {
                if (result)
                {
                    TrappingProps prop = propDlg ?? new TrappingProps(Item, _trapModel);
                    prop.ShowEdit();
                }
            });
        }

        /// <summary>        
        ///  削除コマンド。        
        /// </summary>        
        /// <param name="parameter">コマンドパラメータ</param>
        public override void DeleteCommandExecute(object parameter)
        {
            // Acts on the single current selection held in the model.
            TrappingProps prop = propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel);
            prop.ShowDelete();
        }

        /// <summary>
        /// 複製コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void CopyCommandExecute(object parameter)
        {
            // Exactly 1 selected item copies JobRscListSelect. Any other count, including 0 or 3,
            // passes the whole selected-items collection to the multi-copy dialog.
            int count = JobRscListSelectedItems.Count;
            if (count == 1)
            {
                var tapProp = propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel);
                tapProp.ShowCopy();
            }
            else
            {
                var tapProp = propDlg ?? new TrappingProps(JobRscListSelectedItems, _trapModel);
                tapProp.ShowMultiCopy();
            }
        }
        /// <summary>
        /// ファイルへ保存コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void SaveCommandExecute(object parameter)
        {
            // Save builds its dialog around the current selection, as Delete does.
            TrappingProps prop = propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel);
            prop.ShowSave();
        }
        /// <summary>
        /// ファイルから取り込みコマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void LoadCommandExecute(object parameter)
        {
            // Load passes the current selection to the dialog as well.
            TrappingProps prop = propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel);
            prop.ShowLoad();
        }
        /// <summary>
        /// 再表示コマンド。(単機能版)
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void RedispCommandExecute(object parameter)
        {
            // Redisplay goes through the same dialog type, built around the current selection.
            TrappingProps prop = propDlg ?? new TrappingProps(_trapModel.JobRscListSelect, _trapModel);
            prop.ReDisplay();
        }
        //--------------------------------------------------
        // プロパティ
        //--------------------------------------------------

        /// <summary>
        /// トラッピングリスト
        /// </summary>
        public TrappingListModel jobRecList { get => _trapModel.jobRecList; set => _trapModel.jobRecList = value; }
        /// <summary>
        /// ジョブ記録リスト名
        /// </summary>
        public string JobRecListName { get => _trapModel.JobRecListName; set => _trapModel.JobRecListName = value; }
        /// <summary>
        /// ジョブ記録リスト詳細
        /// </summary>
        public string JobRecListComment { get => _trapModel.JobRecListComment; set => _trapModel.JobRecListComment = value; }

        /// <summary>
        /// ジョブ記録リスト一覧で選択した行の情報
        /// </summary>
        public TrappingItemModel JobRscListSelect { get => _trapModel.JobRscListSelect; set { _trapModel.JobRscListSelect = value; this.OnPropertyChanged("JobRscListSelect"); } }

        /// <summary>
        /// ジョブ記録リスト一覧で選択した行のインデックス
        /// </summary>
        public Int32 JobRecListIndex { get => _trapModel.JobRecListIndex; set => _trapModel.JobRecListIndex = value; }

        /// <summary>
        /// 新規ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscNew { get => _trapModel.IsBtnRscNew; set => _trapModel.IsBtnRscNew = value; }
        /// <summary>
        /// 編集ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscEdit { get => _trapModel.IsBtnRscEdit; set => _trapModel.IsBtnRscEdit = value; }
        /// <summary>
        /// 削除ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscDelete { get => _trapModel.IsBtnRscDelete; set => _trapModel.IsBtnRscDelete = value; }
        /// <summary>
        /// 複製ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscCopy { get => _trapModel.IsBtnRscCopy; set => _trapModel.IsBtnRscCopy = value; }
        /// <summary>
        /// ファイル保存ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscSave { get => _trapModel.IsBtnRscSave; set => _trapModel.IsBtnRscSave = value; }
        /// <summary>
        /// ファイル読込ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscLoad { get => _trapModel.IsBtnRscLoad; set => _trapModel.IsBtnRscLoad = value; }

        /// <summary>
        /// ジョブ記録リストの件数
        /// </summary>
        public string JobRecListCount { get => _trapModel.JobRecListCount; }

}
}
