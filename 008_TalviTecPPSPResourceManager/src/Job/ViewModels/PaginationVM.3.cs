/*
 * View model for the pagination resource list. It wraps a PaginationModel and exposes the model's
 * list, selection, index and button flags as pass-through properties. The constructor decides
 * whether the list must be created and loaded, from the server or from a local file in local-data
 * mode. When selectName is given, it moves the selection to the item with that name once the list
 * is available, then builds a keyword-filtered view over the list. Each command opens a touch
 * dialog when the configured pointing device is Touch, and a PaginationProps dialog otherwise.
 */
using System;
using System.Windows.Input;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.UserRegistmark;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// 印刷マスタVMクラス
    /// </summary>
    public class PaginationVM : SettingCommonVM
    {
        /// <summary>
        /// Dialog fields read by every command. When a field is null the command creates a dialog
        /// held only in a local variable for that call. The new dialog is not stored back here.
        /// </summary>
        private PaginationProps propDlg;
        private PaginationTouchProps touch_propDlg;
        /// <summary>
        /// Same object that is passed to the base constructor. Every property below reads and
        /// writes through it, so this class keeps no list or selection state of its own.
        /// </summary>
        private PaginationModel _pageModel;

        /// <summary>
        /// Value given to the inherited KeyName at the start of the constructor.
        /// </summary>
        private string _KeyName = "PaginationView";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">PaginationModel</param>
        /// <param name="selectName">引き継ぐ子画面からのResourceName</param>
        public PaginationVM(PaginationModel model, string selectName = null)
            : base(model)
        {
            KeyName = _KeyName;
            _pageModel = model;           
            //遷移後の再読込を行わない。
            _pageModel.JobRecListCall = 0;
            // With resource info present, the list is prepared only if one entry's name equals the
            // currently selected resource set. With no match the whole block is skipped, but
            // FilteredList is still built below.
            if( ResourceInfo.Items != null )
            {
                int count = ResourceInfo.Items.Count;
                for( int i = 0; i < count; i++ )
                {
                    // String.CompareTo uses current-culture comparison, so this match is
                    // culture-sensitive. The name checks inside the load callbacks use ordinal ==.
                    if( ResourceInfo.Items[i].Name.CompareTo(ResourceSetInfo.Current.RscSetList.SelectedResourceSet) == 0 )
                    {
                        // jobRecList is the property that reads _pageModel.jobRecList. A list
                        // already present on the model is reused, and only the selection is moved.
                        if(jobRecList == null)
                        { 
                            // The list object is created before any load starts, so the selection
                            // loops in the callbacks iterate this instance. In this branch the
                            // server load is started through _pageModel.pageListModel.
                            _pageModel.jobRecList = new PaginationListModel(_pageModel);
                            if (_pageModel.IsLocalDataMode == false)
                            {
                                 // The selection code runs only when the callback reports true. A
                                 // false result leaves the selection unchanged.
                                 _pageModel.pageListModel.LoadAsync((result) =>
                                {
                                    if (result == true)
                                    {
                                        {
                                            if (selectName != null)
                                            {
                                                // index counts the items passed, so JobRecListIndex
                                                // ends as the zero-based position of the match. For
                                                // example, a match at the third item sets index 2.
                                                int index = 0;
                                                foreach (PaginationItemModel listItem in jobRecList)
                                                {
                                                    // The loop stops at the first item whose name equals
                                                    // selectName, so duplicate names resolve to the
                                                    // earliest one. With no match, neither the selection
                                                    // nor the index changes.
                                                    if (listItem.JobRecListName == selectName) {
                                                        JobRscListSelect = listItem;
                                                        JobRecListIndex = index;
                                                        // Both notifications are raised by name here because
                                                        // the JobRscListSelect and JobRecListIndex setters
                                                        // only forward to the model and raise nothing.
                                                        OnPropertyChanged("JobRscListSelect");
                                                        OnPropertyChanged("JobRecListIndex");
                                                        break;
                                                    }
                                                    index++;
                                                }
                                            }
                                        }
                                    }

                                });
                            }
                            else
                            {
                                // ファイルの存在チェック
                                if (FileAccessor.Exists(ResourceType.PaperTray))
                                {
                                    // In local-data mode the list comes from local data, and only
                                    // after the file check above succeeds. This callback also
                                    // requires jobRecList to be non-null before it iterates.
                                    _pageModel.GetLocalResourceList((result) =>
                                    {
                                        if (result == true)
                                        {
                                            if (selectName != null && jobRecList != null)
                                            {
                                                int index = 0;
                                                foreach (PaginationItemModel listItem in jobRecList)
                                                {
                                                    if (listItem.JobRecListName == selectName) {
                                                        JobRscListSelect = listItem;
                                                        JobRecListIndex = index;
                                                        OnPropertyChanged("JobRscListSelect");
                                                        OnPropertyChanged("JobRecListIndex");
                                                        break;
                                                    }
                                                    index++;
                                                }
                                            }
                                        }
                                    });
                                }
                                else
                                {
                                    // Without the file only a warning is shown. The list created
                                    // above stays unloaded, and no selection is made.
                                    AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                                }
                            }
                        }
                        else if (selectName != null)
                        {
                            // For an existing list the selection is applied at once, with the same
                            // first-match rule and notifications as in the callbacks.
                            int index = 0;
                            foreach (PaginationItemModel listItem in jobRecList)
                            {
                                if (listItem.JobRecListName == selectName) {
                                    JobRscListSelect = listItem;
                                    JobRecListIndex = index;
                                    OnPropertyChanged("JobRscListSelect");
                                    OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                index++;
                            }
                        }
                        // Ends the scan after the matching resource set, so at most one entry is
                        // processed.
                        break;
                    }
                }
            }
            else
            {
                // With no resource info, the same create-or-reuse logic runs unconditionally. Here
                // the server load goes through jobRecList.LoadAsync.
                if(_pageModel.jobRecList == null)
                { 
                    _pageModel.jobRecList = new PaginationListModel(_pageModel);
                    // 必要プロパティ取得
                    if (_pageModel.IsLocalDataMode == false)
                    {
                        _pageModel.jobRecList.LoadAsync((result) =>
                        {
                            if (result == true)
                            {
                                {
                                    if (selectName != null)
                                    {
                                        int index = 0;
                                        foreach (PaginationItemModel listItem in jobRecList)
                                        {
                                            if (listItem.JobRecListName == selectName) {
                                                JobRscListSelect = listItem;
                                                JobRecListIndex = index;
                                                OnPropertyChanged("JobRscListSelect");
                                                OnPropertyChanged("JobRecListIndex");
                                                break;
                                            }
                                            index++;
                                        }
                                    }
                                }
                            }
                        });
                    }
                    else
                    {
                        // ファイルの存在チェック
                        if (FileAccessor.Exists(ResourceType.PaperTray))
                        {
                            _pageModel.GetLocalResourceList((result) =>
                            {
                                if (result == true)
                                {
                                    if (selectName != null && jobRecList != null)
                                    {
                                        int index = 0;
                                        foreach (PaginationItemModel listItem in jobRecList)
                                        {
                                            if (listItem.JobRecListName == selectName) {
                                                JobRscListSelect = listItem;
                                                JobRecListIndex = index;
                                                OnPropertyChanged("JobRscListSelect");
                                                OnPropertyChanged("JobRecListIndex");
                                                break;
                                            }
                                            index++;
                                        }
                                    }
                                }
                            });
                        }
                        else
                        {
                            // Same outcome as the other branch: a warning, an unloaded list and no
                            // selection.
                            AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                        }
                    }
                }
                else if (selectName != null)
                {
                    int index = 0;
                    foreach (PaginationItemModel listItem in jobRecList)
                    {
                        if (listItem.JobRecListName == selectName) {
                            JobRscListSelect = listItem;
                            JobRecListIndex = index;
                            OnPropertyChanged("JobRscListSelect");
                            OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        index++;
                    }
                }
            }
            // Built right after the load calls have been started, whether or not their callbacks
            // have run yet.
            FilteredList = new FilteredCollection<PaginationItemModel>(jobRecList);
            FilteredList.FilterAction = (item, kwd) =>
            {
                // An item passes when the keyword is null or empty, or when it occurs anywhere in
                // the name or comment, ignoring case. For example, "abc" keeps an item named
                // "XABCY". For a non-empty keyword the name must be non-null, and so must the
                // comment whenever the name does not match.
                return string.IsNullOrEmpty(kwd) ||
                item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
        }
        #region 公開プロパティ
        /// <summary>
        /// 絞り込みリスト
        /// </summary>
        public FilteredCollection<PaginationItemModel> FilteredList { get; private set; }
        #endregion

        #region 公開メソッド（追加）

        /// <summary>
        /// 絞り込みフィルタの更新処理
        /// </summary>
        /// <param name="keyword">検索キーワード</param>
        public override void SetSearchKeyword(string keyword)
        {
            // Only the keyword is stored here. The filtering is done by FilteredList, using the
            // FilterAction set in the constructor.
            FilteredList.SearchKeyword = keyword;
        }

        #endregion

        #region ICommand関連
        /// <summary>
        /// 新規ダイアログ起動
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            // item stays null, so the new-entry dialog is constructed with no source item.
            PaginationItemModel item = null;
            // The configured pointing device picks the dialog class. Every command below repeats
            // this Touch-or-not split.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                PaginationTouchProps dlg = touch_propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationTouchProps(item, _pageModel);
                }
                dlg.ShowNew();
            }
            else
            {
                PaginationProps dlg = propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationProps(item, _pageModel);
                }
                dlg.ShowNew();
            }
        }

        /// <summary>
        /// 編集ダイアログ起動
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
              // The item to edit comes from GetJobResource's callback rather than from
              // JobRscListSelect. No dialog opens when that callback reports false.
              _pageModel.GetJobResource((item, result) =>
              {
                  if (result == true)
                  {
                      if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                      {
                          {
                              PaginationTouchProps dlg = touch_propDlg;
                              if (dlg == null)
                              {
                                  dlg = new PaginationTouchProps(item, _pageModel);
                              }
                              dlg.ShowEdit();
                          }
                      }
                      else
                      {
                          PaginationProps dlg = propDlg;
                          if (dlg == null)
                          {
                              dlg = new PaginationProps(item, _pageModel);
                          }
                          dlg.ShowEdit();
                      }
                  }
              });
        }

        /// <summary>
        /// 削除ダイアログ起動
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            // Delete builds its dialog on the model's current selection, JobRscListSelect. Save,
            // load and redisplay below do the same.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                PaginationTouchProps dlg = touch_propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowDelete();
            }
            else
            {
                PaginationProps dlg = propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowDelete();
            }
        }

        /// <summary>
        /// コピーダイアログ起動
        /// </summary>
        public override void CopyCommandExecute(object parameter)
        {
            // On touch, copy always opens a single-item copy dialog on JobRscListSelect, however
            // many items are selected.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                PaginationTouchProps dlg = touch_propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowCopy();
            }
            else
            {
                // Only exactly one selected item goes to ShowCopy. Any other count, zero included,
                // takes the multi-copy branch.
                int jiSelCount = JobRscListSelectedItems.Count;
                if (jiSelCount == 1)
                {
                    PaginationProps dlg = propDlg;
                    if (dlg == null)
                    {
                        dlg = new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                    }
                    dlg.ShowCopy();
                }
                else
                {
                    // 複数コピーダイアログ表示
                    PaginationProps dlg = propDlg;
                    if (dlg == null)
                    {
                        // The multi-copy dialog is built from the whole selected-items collection
                        // instead of one item.
                        dlg = new PaginationProps(JobRscListSelectedItems, _pageModel);
                    }
                    dlg.ShowMultiCopy();
                }
            }
        }

        /// <summary>
        /// 保存ダイアログ起動
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            // Save dialog on the current selection; ShowSave is called on the dialog for either
            // device.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                PaginationTouchProps dlg = touch_propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowSave();
            }
            else
            {
                PaginationProps dlg = propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowSave();
            }
        }

        /// <summary>
        /// 取込みダイアログ起動
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            // Load dialog on the current selection; ShowLoad is called on the dialog for either
            // device.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                PaginationTouchProps dlg = touch_propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowLoad();
            }
            else
            {
                PaginationProps dlg = propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ShowLoad();
            }
        }

        /// <summary>
        /// 再表示ダイアログ起動
        /// </summary>
        public override void RedispCommandExecute(object parameter)
        {
            // ReDisplay is called on a dialog built on the current selection.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                PaginationTouchProps dlg = touch_propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ReDisplay();
            }
            else
            {
                PaginationProps dlg = propDlg;
                if (dlg == null)
                {
                    dlg = new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                }
                dlg.ReDisplay();
            }
        }

        /// <summary>
        /// ダイアログ呼出し
        /// </summary>
        public void ShowDialog()
        {
            // Opens the same edit dialog as EditCommandExecute, but on the current selection and
            // without going through GetJobResource.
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

        #endregion
        #region 公開ツールプロパティ（getter/setter)
        /// <summary>
        /// Reads through to the model, so a list the constructor creates on the model is visible
        /// here immediately. No setter exists, and the list is replaced only on _pageModel.
        /// </summary>
        public PaginationListModel jobRecList
        {
            get
            {
                return _pageModel.jobRecList;
            }
        }
        /// <summary>
        /// ページ分割リストのリスト名プロパティ設定値
        /// </summary>
        public string JobRecListName
        {
            get
            {
        		// Name and comment are stored only on the model, and their setters here raise no
        		// change notification.
        		return _pageModel.JobRecListName;
            }
            set
            {
        		_pageModel.JobRecListName = value;              
            }
        }

        /// <summary>
        /// ページ分割リストのコメントプロパティ設定値
        /// </summary>
        public string JobRecListComment
        {
            get
            {
        		return _pageModel.JobRecListComment;
            }
            set
            {
        		_pageModel.JobRecListComment = value;                
            }
        }

        /// <summary>
        /// 選択しているリストプロパティ設定値
        /// </summary>
        public PaginationItemModel JobRscListSelect
        {
            get
            {
        		// The constructor's selection code writes through this setter and then raises the
        		// notification itself.
        		return _pageModel.JobRscListSelect;
            }
            set
            {
        		_pageModel.JobRscListSelect = value; 
            }
        }

        /// <summary>
        /// 選択しているリストindexプロパティ設定値
        /// </summary>
        public int JobRecListIndex
        {
            get
            {
        		return _pageModel.JobRecListIndex;
            }
            set
            {
        		_pageModel.JobRecListIndex = value; 
            }
        }
        /// <summary>
        /// 詳細設定パネルの新規ボタン状態取得
        /// </summary>
        public bool IsBtnRscNew
        {
            get
            {
        		// The IsBtnRsc* flags live on the model. Setting them here raises no change
        		// notification from this class.
        		return _pageModel.IsBtnRscNew;
            }
            set
            {
        		_pageModel.IsBtnRscNew = value; 
            }
        }

        /// <summary>
        /// 詳細設定パネルの編集ボタン状態取得
        /// </summary>
        public bool IsBtnRscEdit
        {
            get
            {
        		return _pageModel.IsBtnRscEdit;
            }
            set
            {
        		_pageModel.IsBtnRscEdit = value; 
            }
        }

        /// <summary>
        /// 詳細設定パネルの削除ボタン状態取得
        /// </summary>
        public bool IsBtnRscDelete
        {
            get
            {
        		return _pageModel.IsBtnRscDelete;
            }
            set
            {
        		_pageModel.IsBtnRscDelete = value; 
            }
        }

        /// <summary>
        /// 詳細設定パネルのコピーボタン状態取得
        /// </summary>
        public bool IsBtnRscCopy
        {
            get
            {
        		return _pageModel.IsBtnRscCopy;
            }
            set
            {
        		_pageModel.IsBtnRscCopy = value; 
            }
        }

        /// <summary>
        /// 詳細設定パネルの保存ボタン状態取得
        /// </summary>
        public bool IsBtnRscSave
        {
            get
            {
        		return _pageModel.IsBtnRscSave;
            }
            set
            {
        		_pageModel.IsBtnRscSave = value; 
            }
        }

        /// <summary>
        /// 詳細設定パネルの取込ボタン状態取得
        /// </summary>
        public bool IsBtnRscLoad
        {
            get
            {
        		return _pageModel.IsBtnRscLoad;
            }
            set
            {
        		_pageModel.IsBtnRscLoad = value; 
            }
        }

        /// <summary>
        /// jobRecListCount
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // Returned as a string exactly as the model supplies it.
                return _pageModel.JobRecListCount;
            }
        }

        #endregion
    }
}
