using System;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Windows.Input;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ページ付けビューモデル
    /// </summary>
    public class PaginationVM : SettingCommonVM
    {
        /// <summary>
        /// propDlg is never assigned here, so each command below builds a new PaginationProps
        /// dialog.
        /// </summary>
        private PaginationProps propDlg;
        private PaginationModel _pageModel;

        private string _KeyName = "PaginationView";

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="model">資源管理モデル</param>
        /// <param name="selectName">選択する資源名</param>
        public PaginationVM(PaginationModel model, string selectName = null)
            : base(model)
        {

            // KeyName is set before loading so the base class can identify this view.
            KeyName = _KeyName;
            _pageModel = model;
            // A list already held by the model is reused; otherwise it is loaded from the server
            // or from a local file, depending on IsLocalDataMode.
            if (jobRecList == null)
            {
                if (_pageModel.IsLocalDataMode == false)
                {
                    // The callback runs after loading finishes, so selection happens after
                    // FilteredList is created. The callback ignores its result but does guard
                    // against a null list.
                    _pageModel.pageListModel.LoadAsync(result =>
                    {

                        if (null != selectName)
                        {
                            int i = 0;
                            if (null != jobRecList)
                            {
                                foreach (PaginationItemModel row in jobRecList)
                                {
                                    if (row.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = row;
                                        // The index counts positions in jobRecList, not in the
                                        // filtered view.
                                        JobRecListIndex = i;
                                        // Both notifications are raised because JobRecListIndex
                                        // has no notifying setter and the view may have bound
                                        // before the load finished.
                                        OnPropertyChanged("JobRscListSelect");
                                        OnPropertyChanged("JobRecListIndex");
                                        break;
                                    }
                                    i++;
                                }
                            }
                        }
                    });
                }
                else
                {

                    // If the local pagination file is missing, only a warning is shown and
                    // jobRecList can stay null when FilteredList is created below.
                    if (FileAccessor.Exists(ResourceType.Pagination) != false)
                    {
                        _pageModel.GetLocalResourceList(result =>
                        {
                            // The selection is applied only when the load succeeded, a name was
                            // given and the list exists.
                            if (result && null != selectName && null != jobRecList)
                            {
                                int i = 0;
                                foreach (PaginationItemModel row in jobRecList)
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
                        AsyncMessage.ShowWarningMessage((AsyncMessageViewBase.NotifyEventHandler)null, 1, "printerDriverApplication_file_notFound_msg");
                    }


                }

            }
            else
            {
                // The list is already present, so the selection is applied at once; matching is by
                // exact name and stops at the first match.
                if (null != selectName)
                {
                    int i = 0;
                    foreach (PaginationItemModel row in jobRecList)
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

            // This wraps whatever jobRecList holds at this moment, which may still be null while
            // an asynchronous load is running.
            FilteredList = new FilteredCollection<PaginationItemModel>(jobRecList);
            FilteredList.FilterAction = (PaginationItemModel item, string kwd) =>
            {
                // An empty keyword shows every item; otherwise the keyword may occur anywhere in
                // the name or comment, case-insensitively under the current culture. A null name
                // or comment throws.
                return String.IsNullOrEmpty(kwd)
                    || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
        }

        /// <summary>
        /// 記録リストコレクション。
        /// </summary>
        /// <value>記録リストコレクション。</value>
        public FilteredCollection<PaginationItemModel> FilteredList { get; private set; }

        /// <summary>
        /// 検索キーワードセッター。
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void NewCommandExecute(object parameter)
        {
            // A null item tells the dialog to create a new entry.
            PaginationItemModel Item = null;    //新規作成の場合
            PaginationProps prop = propDlg ?? new PaginationProps(Item, _pageModel);
            prop.ShowNew();
        }
        /// <summary>
        /// 編集コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void EditCommandExecute(object parameter)
        {
            // The dialog opens only after the model has fetched the entry and reported success.
            _pageModel.GetJobResource(delegate(PaginationItemModel Item, bool result)
            {
                if (result)
                {
                    PaginationProps prop = propDlg ?? new PaginationProps(Item, _pageModel);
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
            PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
            prop.ShowDelete();
        }

        /// <summary>
        /// 複製コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void CopyCommandExecute(object parameter)
        {
            // A single selection copies the current item; zero or several selections take the
            // multi-copy path.
            int count = JobRscListSelectedItems.Count;
            if (count == 1)
            {
                var pageProp = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                pageProp.ShowCopy();
            }
            else
            {
                var pageProp = propDlg ?? new PaginationProps(JobRscListSelectedItems, _pageModel);
                pageProp.ShowMultiCopy();
            }
        }
        /// <summary>
        /// ファイルへ保存コマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void SaveCommandExecute(object parameter)
        {
            PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
            prop.ShowSave();
        }
        /// <summary>
        /// ファイルから取り込みコマンド。
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void LoadCommandExecute(object parameter)
        {
            PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
            prop.ShowLoad();
        }
        /// <summary>
        /// 再表示コマンド。(単機能版)
        /// </summary>
        /// <param name="parameter">コマンドパラメータ</param>
        public override void RedispCommandExecute(object parameter)
        {
            PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
            prop.ReDisplay();
        }

        //--------------------------------------------------
        // プロパティ
        //--------------------------------------------------

        /// <summary>
        /// ページ付けリスト
        /// </summary>
        public PaginationListModel jobRecList { get => _pageModel.jobRecList; set => _pageModel.jobRecList = value; }
        /// <summary>
        /// ジョブ記録リスト名
        /// </summary>
        public string JobRecListName { get => _pageModel.JobRecListName; set => _pageModel.JobRecListName = value; }
        /// <summary>
        /// ジョブ記録リスト詳細
        /// </summary>
        public string JobRecListComment { get => _pageModel.JobRecListComment; set => _pageModel.JobRecListComment = value; }

        /// <summary>
        /// ジョブ記録リスト一覧で選択した行の情報
        /// </summary>
        public PaginationItemModel JobRscListSelect { get => _pageModel.JobRscListSelect; set { _pageModel.JobRscListSelect = value; this.OnPropertyChanged("JobRscListSelect"); } }

        /// <summary>
        /// ジョブ記録リスト一覧で選択した行のインデックス
        /// </summary>
        public Int32 JobRecListIndex { get => _pageModel.JobRecListIndex; set => _pageModel.JobRecListIndex = value; }

        /// <summary>
        /// 新規ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscNew { get => _pageModel.IsBtnRscNew; set => _pageModel.IsBtnRscNew = value; }
        /// <summary>
        /// 編集ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscEdit { get => _pageModel.IsBtnRscEdit; set => _pageModel.IsBtnRscEdit = value; }
        /// <summary>
        /// 削除ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscDelete { get => _pageModel.IsBtnRscDelete; set => _pageModel.IsBtnRscDelete = value; }
        /// <summary>
        /// 複製ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscCopy { get => _pageModel.IsBtnRscCopy; set => _pageModel.IsBtnRscCopy = value; }
        /// <summary>
        /// ファイル保存ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscSave { get => _pageModel.IsBtnRscSave; set => _pageModel.IsBtnRscSave = value; }
        /// <summary>
        /// ファイル読込ボタン(有効:true, 無効:false)
        /// </summary>
        public bool IsBtnRscLoad { get => _pageModel.IsBtnRscLoad; set => _pageModel.IsBtnRscLoad = value; }

        /// <summary>
        /// ジョブ記録リストの件数
        /// </summary>
        public string JobRecListCount { get => _pageModel.JobRecListCount; }
        private PaginationTouchProps touch_propDlg;

        /// <summary>
        /// ダイアログ呼出し
        /// </summary>
        public void ShowDialog()
        {
            // Opens the edit dialog straight from the current selection without fetching details
            // first, unlike the edit command.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                    PaginationTouchProps dlg = touch_propDlg;
                    if (dlg == null)
                    {
                        dlg = new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                    }
                    dlg.ShowEdit();
            }
            else
            {
                PaginationProps dlg = propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowEdit();
            }
        }
        /// <summary>
        /// Used only by RecSetEditCommandExecute, with the same reuse-or-create rule as the
        /// property dialogs.
        /// </summary>
        private PaginationDlg recsetDlg;        // リソースセット設定ダイアログ.

        /// <summary>
        /// リソースセット編集ボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void RecSetEditCommandExecute(object parameter)
        {
            // The resource-set dialog has no touch variant and receives no item, only the shared
            // model.
            PaginationDlg dialog = recsetDlg ?? new PaginationDlg(null, _pageModel);
            dialog.ShowRecSet();
        }


        /// <summary>
        /// リソースセット名.
        /// </summary>
        public string JobRecSetName
        {
            // The value lives in the model so dialogs holding that model see it too. No change
            // notification is raised here.
            set { _pageModel.JobRecSetName = value; }
            get { return _pageModel.JobRecSetName; }
        }

        /// <summary>
        /// リソースセットメモ.
        /// </summary>
        public string JobRecSetMemo
        {
            set { _pageModel.JobRecSetMemo = value; }
            get { return _pageModel.JobRecSetMemo; }
        }

        /// <summary>
        /// リソースセットリスト.
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            // Exposes the model's collection itself, so assigning here replaces the list the model
            // holds.
            get { return _pageModel.jobRecSet; }
            set { _pageModel.jobRecSet = value; }
        }

        /// <summary>
        /// ジョブリソースセットInputBoxテキスト.
        /// </summary>
        public JobResourceSetItemModel JobRecSetValue
        {
            set
            {
                // Null is ignored, and the assignment takes effect only while the model's
                // JobRecType is 14. Otherwise the getter keeps returning the earlier selection.
                if (null != value && _pageModel.JobRecType == 14)
                {
                    // The selection is stored before the refresh so the resource list is rebuilt
                    // for the newly chosen set.
                    _pageModel.JobRecSetSelect = value;

                    // リソース名リストを表示.
                    _pageModel.JobResourceListRefresh(null);
                }
            }
            get { return _pageModel.JobRecSetSelect; }
        }

        /// <summary>
        /// ジョブリソースセットリストSelectedIndex.
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _pageModel.JobRecSetIndex; }
            set
            {
                // Writes the model first and then notifies, so bindings that reread the getter get
                // the new index.
                _pageModel.JobRecSetIndex = value;
                OnPropertyChanged("JobRecSetIndex");
            }
        }
    }
}
