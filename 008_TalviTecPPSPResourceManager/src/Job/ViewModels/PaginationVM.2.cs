/*
 * Drives the page-splitting resource screen. On construction it loads the resource-set list
 * asynchronously and selects the set named in the model. It then loads that set's page list and
 * can preselect a resource by name. All state lives in the shared PaginationModel, so the
 * properties here pass straight through, and the dialogs, which receive the same model, work on
 * the same selection. Each button command reads the configured pointing device and opens either
 * the touch dialog or the standard properties dialog in the matching mode. A filtered view over
 * the resource list provides keyword search on name and comment.
 */
using System;
using System.Windows.Input;
using System.Collections.ObjectModel;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ページ分割リソース設定画面.
    /// </summary>
    public class PaginationVM : SettingCommonVM
    {
        #region メンバ宣言.

        /// <summary>
        /// Screen identifier handed to the base class's KeyName in the constructor.
        /// </summary>
        string _KeyName = "PaginationView";

        // ダイアログクラス
        private PaginationProps propDlg;        // プロパティ設定ダイアログ.
        /// <summary>
        /// Commands reuse this when it is non-null and otherwise construct a new touch dialog for
        /// that single call, the same rule as propDlg.
        /// </summary>
        private PaginationTouchProps touch_propDlg;	// タッチパネルプロパティ設定ダイアログ.
        /// <summary>
        /// Used only by RecSetEditCommandExecute, with the same reuse-or-create rule as the
        /// property dialogs.
        /// </summary>
        private PaginationDlg recsetDlg;        // リソースセット設定ダイアログ.

        // field
        private PaginationModel _pageModel;

        #endregion

        #region コンストラクタ.

        /// <summary>
        /// 初期化.
        /// </summary>
        public PaginationVM(PaginationModel model,string selectName = null):
            base(model)
        {
            KeyName = _KeyName;
            // Every property and command below reads and writes this one model, which is also
            // passed into each dialog it opens.
            _pageModel = model;

            // リソース名リスト削除中フラグ初期化.
            _pageModel.JobRecListCall = 0;

            // リソースセット読込・一覧表示.
            _pageModel.RecsetListModel.LoadAsync(result =>
            {
                // On a failed load nothing is selected, and the page list is not loaded by this
                // path.
                if (result)
                {
                    // リストに選択中のリソースセット名を持つ要素がある場合はselectedindexに保存
                    for (int i = 0; i < _pageModel.RecsetListModel.Count; i++)
                    {
                        // CompareTo is a culture-sensitive comparison where 0 means equal. For
                        // example, if entry 2 has the same name as the model's JobRecSetName, the
                        // index becomes 2.
                        if (_pageModel.RecsetListModel[i].JobRecSetName.CompareTo(_pageModel.JobRecSetName) == 0)
                        {
                            // Set through the property so the JobRecSetIndex change is raised and
                            // a bound list shows the selection.
                            JobRecSetIndex = i;
                            // The page list loads only after a matching set is found. With no
                            // match the loop ends without loading it.
                            _pageModel.pageListModel.LoadAsync(result2 =>
                            {
                                // selectName comes from the optional constructor argument. When it
                                // is null, the resource selection is left as the model has it.
                                if (selectName != null)
                                {
                                    // The loop does not stop at a hit, so with duplicate resource
                                    // names the last match is the one selected.
                                    foreach (var item in jobRecList)
                                    {
                                        if (item.JobRecListName == selectName)
                                        {
                                            // Set through the property so the model holds the
                                            // selection that Delete, Copy, Save, Load and
                                            // ShowDialog later use.
                                            JobRscListSelect = item;
                                            // Raised here because the JobRscListSelect setter only
                                            // writes to the model and does not notify.
                                            OnPropertyChanged("JobRscListSelect");
                                        }
                                    }
                                }
                            });
                            // Stops at the first set whose name matches, so duplicate set names
                            // resolve to the lowest index.
                            break;
                        }
                    }
                }
            });

            // filterd 
            FilteredList = new Foundation.Collections.FilteredCollection<PaginationItemModel>(jobRecList);
            // A null or empty keyword keeps every item. Otherwise an item stays if the keyword
            // occurs anywhere in its name or comment, ignoring case under the current culture; for
            // example, "a4" keeps an item named "Split A4". Once a keyword is given, name and
            // comment must be non-null, since IndexOf is called on them.
            FilteredList.FilterAction = (item, kwd) =>
                String.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        /// <summary>
        /// Wraps the jobRecList instance returned at construction and is assigned only in the
        /// constructor.
        /// </summary>
        public Foundation.Collections.FilteredCollection<PaginationItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // The keyword is only handed to FilteredList; which items match is decided by the
            // FilterAction set in the constructor.
            this.FilteredList.SearchKeyword = keyword;
        }

        #endregion

        #region Command Execute メソッド.

        /// <summary>
        /// 新規作成ボタン押下.
        /// </summary>
        /// <param name="parameter">メッセージ</param>
        public override void NewCommandExecute(object parameter)
        {
            // A new resource has no existing item, so the dialog is built from the shared model
            // alone.
            PaginationItemModel Item = null;

            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // The pointing device is read on every click, so a configuration change takes
                // effect on the next command without rebuilding this view model.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(Item, _pageModel);
                prop.ShowNew();
            }
                // プロパティ設定ダイアログ.
            else
            {
                PaginationProps prop = propDlg ?? new PaginationProps(Item, _pageModel);
                prop.ShowNew();
            }
        }

        /// <summary>
        /// 編集ボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // Unlike the other commands, Edit first fetches the resource through the model. It
            // then opens the dialog from the callback with the fetched Item rather than
            // JobRscListSelect.
            _pageModel.GetJobResource((Item, result) =>
            {
                // If the fetch reports failure, no dialog opens.
                if (result)
                {
                    // タッチパネルプロパティ設定ダイアログ.
                    if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
                    {
                        // Runs inside the GetJobResource callback, so the dialog opens only after
                        // the fetch completes.
                        PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(Item, _pageModel);
                        prop.ShowEdit();
                    }
                    // プロパティ設定ダイアログ.
                    else
                    {
                        PaginationProps prop = propDlg ?? new PaginationProps(Item, _pageModel);
                        prop.ShowEdit();
                    }
                }
            });
        }

        /// <summary>
        /// 削除ボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // Delete acts on the model's single current selection, JobRscListSelect; a
                // multiple selection is not consulted here.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowDelete();
            }
            // プロパティ設定ダイアログ.
            else
            {
                PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowDelete();
            }
        }

        /// <summary>
        /// コピーボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // The touch dialog always copies the single current selection, however many items
                // are selected.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowCopy();
            }
                // プロパティ設定ダイアログ.
            else
            {
                // Non-touch copy branches on the selection count. Exactly 1 copies
                // JobRscListSelect, and any other count, including 0 or 3, sends the whole
                // JobRscListSelectedItems collection to the multi-copy dialog.
                int sel_cnt = JobRscListSelectedItems.Count;
                if (sel_cnt == 1)
                {
                    PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                    prop.ShowCopy();
                }
                else
                {
                    // This constructor overload takes the selected-items collection instead of one
                    // item.
                    PaginationProps prop = propDlg ?? new PaginationProps(JobRscListSelectedItems, _pageModel);
                    prop.ShowMultiCopy();
                }
            }
        }

        /// <summary>
        /// 設定リソース保存ボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // Save works from the current selection, the same way Delete does.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowSave();
            }
                // プロパティ設定ダイアログ.
            else
            {
                PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowSave();
            }
        }

        /// <summary>
        /// 設定リソース読込ボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // Load also builds its dialog around the current selection; the selection is
                // passed whether or not the load uses it.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowLoad();
            }
                // プロパティ設定ダイアログ.
            else
            {
                PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowLoad();
            }
        }

        /// <summary>
        /// 再描画ボタン押下.
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // Redisplay goes through the same dialog types as the other commands, built around
                // the current selection.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ReDisplay();
            }
                // プロパティ設定ダイアログ.
            else
            {
                PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ReDisplay();
            }
        }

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

        #endregion

        /// <summary>
        /// ページ分割ダイアログを開く.
        /// </summary>
        public void ShowDialog()
        {
            // タッチパネルプロパティ設定ダイアログ.
            if (PPSP.Framework.SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                // Same as Edit but without the GetJobResource fetch: the dialog opens directly on
                // the model's JobRscListSelect.
                PaginationTouchProps prop = touch_propDlg ?? new PaginationTouchProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowEdit();
            }
            // プロパティ設定ダイアログ.
            else
            {
                PaginationProps prop = propDlg ?? new PaginationProps(_pageModel.JobRscListSelect, _pageModel);
                prop.ShowEdit();
            }
        }

        #region Properties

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


        /// <summary>
        /// ジョブリソース名称リスト.
        /// </summary>
        public PaginationListModel jobRecList
        {
            // Read-only here. FilteredList keeps whatever instance this returned when the
            // constructor ran.
            get { return _pageModel.jobRecList; }
        }
        /// <summary>
        /// ジョブリソースセット名.
        /// </summary>
        public string JobRecListName
        {
            // Passes through to the model; nothing in this class raises a change for it.
            set { _pageModel.JobRecListName = value; }
            get { return _pageModel.JobRecListName; }
        }

        /// <summary>
        /// ジョブリソースセットコメント.
        /// </summary>
        public string JobRecListComment
        {
            set { _pageModel.JobRecListComment = value; }
            get { return _pageModel.JobRecListComment; }
        }

        /// <summary>
        /// ジョブリソース情報ページ分割リソース情報.
        /// </summary>
        public PaginationItemModel JobRscListSelect
        {
            get { return _pageModel.JobRscListSelect; }
            // The setter does not notify, which is why the constructor raises the change itself
            // after assigning.
            set { _pageModel.JobRscListSelect = value; }
        }

        /// <summary>
        /// リソース名リスト選択位置.
        /// </summary>
        public int JobRecListIndex
        {
            // Passes through to the model without notification, unlike JobRecSetIndex.
            set { _pageModel.JobRecListIndex = value; }
            get { return _pageModel.JobRecListIndex; }
        }

        /// <summary>
        /// [ボタン] 新規作成ボタン クリック可否.
        /// </summary>
        public bool IsBtnRscNew
        {
            // The button-enable flags are stored on the model. This class only forwards them for
            // binding and never decides their values.
            set { _pageModel.IsBtnRscNew = value; }
            get { return _pageModel.IsBtnRscNew; }
        }

        /// <summary>
        /// [ボタン] 編集ボタン クリック可否.
        /// </summary>
        public bool IsBtnRscEdit
        {
            set { _pageModel.IsBtnRscEdit = value; }
            get { return _pageModel.IsBtnRscEdit; }
        }

        /// <summary>
        /// [ボタン] 削除ボタン クリック可否.
        /// </summary>
        public bool IsBtnRscDelete
        {
            set { _pageModel.IsBtnRscDelete = value; }
            get { return _pageModel.IsBtnRscDelete; }
        }

        /// <summary>
        /// [ボタン] コピーボタン クリック可否.
        /// </summary>
        public bool IsBtnRscCopy
        {
            set { _pageModel.IsBtnRscCopy = value; }
            get { return _pageModel.IsBtnRscCopy; }
        }

        /// <summary>
        /// [ボタン] 設定リソース保存ボタン クリック可否.
        /// </summary>
        public bool IsBtnRscSave
        {
            set { _pageModel.IsBtnRscSave = value; }
            get { return _pageModel.IsBtnRscSave; }
        }

        /// <summary>
        /// [ボタン] 設定リソース読込ボタン クリック可否.
        /// </summary>
        public bool IsBtnRscLoad
        {
            set { _pageModel.IsBtnRscLoad = value; }
            get { return _pageModel.IsBtnRscLoad; }
        }

        /// <summary>
        /// The count comes from the model already as a string, ready for display; there is no
        /// setter.
        /// </summary>
        public string JobRecListCount { get { return _pageModel.JobRecListCount; } }

        #endregion
    }
}
