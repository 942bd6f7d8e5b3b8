/*
 * Backs the user registration mark screen of the job settings. It keeps the current set name, a
 * list model of registered items and the selected item, and raises property changes so bound views
 * refresh. The constructor creates the list model and subscribes to three server events: set
 * refresh, list reload and count refresh. List reloads restore the earlier selection by name and
 * scroll the view, which needs SetView to have been called first. Selecting an item builds its
 * first-page thumbnail and switches the action buttons. Edits go to the job service and end in a
 * list reload, and deletions are passed on with the current set name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using ppspMgrJob = TalviTec.PPSP.ResourceManager.Job;
using ppsvFramework = TalviTec.PPSP.Framework;
using ppspMgrJobModels = TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserRegistmarkModel : SettingCommonModel
    {
        /// <summary>
        /// Holds the set item whose name is sent with edits. An edit-mode refresh replaces it with
        /// the set list's current item when there is one.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        private UserRegistmarkItemModel _regmarkItem;
        private string _JobRecListName = "";
        private string _JobRecListComment = "";

        public UserRegistmarkListModel regmarkListModel;
        private ppspMgrJob.Views.UserRegistmarkView _regmarkView;
        private ResThumbImageViewModel _UserRegistmark_ThumbNail;

        // ユーザー登録情報表示用
        public UserRegistmarkItemModel orgSelItem = new UserRegistmarkItemModel(new PropDict());

        public UserRegistmarkModel()
        {
            // Fixes the record type to UserRegMark. This value filters incoming list events and is
            // passed when thumbnails are built.
            JobRecType = (int)JobResourceType.PmkRsc;
            _IsVisibleThumbNail = Visibility.Collapsed;
            // Starts on the default set name until an edit-mode refresh takes the name from the
            // set list's current item.
            JobRecSetName = "SYSTEM_DEFAULT";


            // Always true here because the field has no initializer. Load relies on the same null
            // test.
            if (regmarkListModel == null)
            {
                regmarkListModel = new UserRegistmarkListModel(this);
            }

            // Server events are routed by name: the set refresh reloads the set list, the list
            // refresh reloads the entries, and the count refresh only re-raises JobRecListCount.
            ServiceLocator.Event.AddEventHandler(
                       "BackView_JobResourceSetRefresh",
                       UserRegistmark_JobResourceSetRefresh
                   );

            ServiceLocator.Event.AddEventHandler(
                       "JobResourceListRefresh",
                       JobResourceListRefresh
                   );

            ServiceLocator.Event.AddEventHandler(
                       "JobResourceListCountRefresh",
                       JobResourceListCountRefresh
                   );
        }

        public void SetView(ppspMgrJob.Views.UserRegistmarkView view)
        {
            _regmarkView = view;
        }

        /// <summary>
        /// Called lazily from the selection setter when no thumbnail model exists yet. Its image
        /// list is replaced on every selection.
        /// </summary>
        public void SetThumbNailModel()
        {
            // ユーザー登録情報のサムネイル作成
            UserRegistmark_ThumbNail = new ResThumbImageViewModel(JobRecType, JobRecSetName, 1);
        }

        private void UserRegistmark_JobResourceSetRefresh(ServerEventArgs e)
        {
            UserRegistmark_JobResourceSetRefresh();
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Only list events whose id equals this model's record type are handled.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    // When there is no SelResName entry, the reload falls back to the name of the
                    // last selected item.
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(SelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        /// Load(画面遷移毎に呼ばれる処理)
        public override void Load(Action<bool> completed)
        {
            // 追加
            if (regmarkListModel == null)
            {
                // Work happens only when no list model exists, which needs jobRecList to have been
                // set to null because the constructor always creates one. When a list model
                // already exists, completed reports success at once.
                regmarkListModel = new UserRegistmarkListModel(this);
                regmarkListModel.LoadAsync(result =>
                {
                    if (!result)
                    {
                        // A failed load is retried once, and completed receives true whatever the
                        // retry returns.
                        regmarkListModel.LoadAsync(
                            (bool result2) =>
                            {
                                completed(true);
                            });
                    }
                    else
                    {
                        completed(true);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        /// Apply
        public override void Apply(Action<bool> completed)
        {
            string _ListSetName;
            string _ListName;

            // Jasonデータを作成
            _ListSetName = JobRecSetName;
            // With no item selected yet, the name is null.
            _ListName = _regmarkItem != null ? _regmarkItem.JobRecListName : null;
            List<String> listDataList = new List<String>();
            listDataList.Add(_ListSetName);
            listDataList.Add(_ListName);

            // completed always receives true.
            bool executeResult = true;
            // 処理終了通知
            completed(executeResult);
        }

        // セットリスト読込(BEからの通知)
        public void UserRegistmark_JobResourceSetRefresh()
        {
            // 更新前のセットリストの情報を保持
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            // Keeps the set that was selected before the reload so it can be found again by name
            // afterwards.
            recset_src = RecsetListModel.JobRecSetItem;

            bool bExist = false; // セットリストの存在有無

            // 情報取得（非同期処理）
            RecsetListModel.LoadAsync(result =>
            {
                // データ取得成功
                if (result)
                {
                    // テンプレート情報がNULLではない場合
                    if (recset_src != null)
                    {
                        int recset_src_index = 0;

                        // 更新前のテンプレートと同じ場合
                        foreach (var recset_dest in RecsetListModel)
                        {
                            // Example: if the reloaded sets are A, B, C and B was selected, the
                            // loop stops with index 1 and reselects the held item.
                            if (recset_dest.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                JobRecSetIndex = recset_src_index;
                                JobRecSetSelect = recset_src;

                                // セットリストが存在する
                                bExist = true;
                                break;
                            }
                            recset_src_index++;
                        } // テンプレート情報ループ終了
                    }	// テンプレート情報NULLの場合終了

                    // 更新前のセットリストが削除されている場合
                    if (!bExist)
                    {
                        // Falls back to the first set when the previous set is gone or none was
                        // selected.
                        JobRecSetIndex = 0;
                    }
                    else
                    {
                        // Restores the held item as the set list's current item after the reload.
                        RecsetListModel.JobRecSetItem = recset_src;
                    }
                    // These notices are raised only after a successful load. A failed load leaves
                    // the index and bindings as they were.
                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");

                }
            });
        }

        // ジョブレコードリスト読込
        public void JobResourceListRefresh(string SelResName = null)
        {
            // 編集モードの場合
            if (bEditMode)
            {
                // 編集中のジョブレコードセットの詳細情報を取得
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                }
                // Edit mode works on the set list's current item and keeps the previous _distItem
                // when there is none.
                if (RecsetListModel.JobRecSetItem != null)
                {
                    _distItem = RecsetListModel.JobRecSetItem;
                }
                // ジョブ情報表示
                JobRecSetName = _distItem.JobRecSetName;

                // New and Load are turned on in edit mode. Their change notices at the end of the
                // method are raised before any async load completes.
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // Entries are loaded only when the set has a name.
                if (_distItem.JobRecSetName != null)
                {
                    // ジョブレコードリスト読み込み
                    regmarkListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            // リストを選択表示
                            string strSelectName = null;
                            // An explicit name from the event wins over the name of the last
                            // selected item.
                            if (SelResName != null)
                            {
                                strSelectName = SelResName;	// 新規作成・更新時ユーザー情報で選択したもの（上位からの指定）を反転
                            }
                            else if (orgSelItem != null)
                            {
                                strSelectName = orgSelItem.JobRecListName; // 編集をキャンセルした場合
                            }

                            if (strSelectName != null)
                            {
                                // 編集をキャンセルした場合
                                int jobRecListIndex = 0;
                                // Linear search by name. If nothing matches, JobRecListIndex keeps
                                // its old value, but the change notice is still raised.
                                foreach (UserRegistmarkItemModel item in regmarkListModel)
                                {
                                    if (item.JobRecListName.Equals(strSelectName))
                                    {
                                        JobRecListIndex = jobRecListIndex;
                                        break;
                                    }
                                    jobRecListIndex++;
                                }
                                OnPropertyChanged("JobRecListIndex");

                                // リストスクロール
                                if (_regmarkView != null)
                                {
                                    // Scrolling happens only after SetView has supplied a view.
                                    _regmarkView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // A failed load is retried once. In that case only the count is
                            // refreshed, and the selection is not restored.
                            regmarkListModel.LoadAsync((bool result2) =>
                            {
                                // ユーザー登録情報の件数表示
                                OnPropertyChanged("JobRecListCount");
                            });
                        }

                        // Raised after the first load whatever its result, so when a retry happens
                        // the count notice is raised twice.
                        OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Reference mode turns off New and Load and reloads entries only to refresh the
                // count, without reselecting anything.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                // 参照モード
                if (JobRecSetName != null)
                {
                    // ジョブレコードリスト読み込み
                    regmarkListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            regmarkListModel.LoadAsync((bool result2) =>
                            {
                                // ユーザー登録情報の件数表示
                                OnPropertyChanged("JobRecListCount");
                            });
                        }
                    });

                }
            }
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        // ジョブレコードを編集する
        public bool EditJobResourceList(PropDict distDict, PropDict orgDict)
        {
            bool bRet = true;
            int tagID = (int)JobResourceType.PmkRsc;
            int nRet = 0;

            // When there are no edits, the service call is skipped and the method returns true.
            if (distDict.Length != 0)
            {
                PropDict dict = new PropDict();
                // Original values are merged first and the edited ones second. The merged dict is
                // sent alongside the unchanged original.
                dict.Merge(orgDict);	// オリジナル
                dict.Merge(distDict);   // 退避

                // The callback reloads the list once the service replies.
                ServiceLocator.Job.EditJobResourceList(tagID, _distItem.JobRecSetName, orgDict, dict, false, ppsvFramework.SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    // ユーザー登録情報リスト更新
                    JobResourceListRefresh();
                });
            }
            // bRet is returned right after the call starts. It carries the service's bResult only
            // if the callback has already run; otherwise it is still true.
            return (bRet);
        }

        // ユーザー登録情報削除
        public void DeleteJobResourceList(List<string> lists)
        {
            int tagID = (int)JobResourceType.PmkRsc;
            // The guard counts the rows selected in the view, not the names passed in. With no
            // selected rows nothing is deleted, even if lists has entries.
            int listIndex = JobRscListSelectedItems.Count;

            if (listIndex > 0)
            {
                DeleteJobResource(tagID, JobRecSetName, lists, false, false, false);
            }
        }


        /**
		 * ジョブレコード：登録情報
		 */
        // 選択
        public UserRegistmarkItemModel JobRscListSelect
        {
            get { return _regmarkItem; }
            set
            {
                // The setter never leaves _regmarkItem null. A null value is replaced by an empty
                // placeholder, so the name and comment setters then write into that placeholder.
                _regmarkItem = value;
                // オリジナルデータ保持
                if (_regmarkItem == null)
                {
                    _regmarkItem = new UserRegistmarkItemModel(new PropDict());
                    _regmarkItem.JobRecListName = "";
                    _regmarkItem.JobRecListComment = "";
                    _regmarkItem.JobRecListDateTime = "";

                    // With no selection, Edit, Delete, Copy and Save are turned off.
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    _JobRecListComment = "";
                }
                else
                {
                    // ジョブ情報（詳細・サムネイルを再取得した）
                    orgSelItem = _regmarkItem;

                    // The item was just stored as orgSelItem, which a later reload uses to
                    // reselect it by name. The thumbnail is fetched for this type, set and item
                    // name.
                    int recType = (int)JobResourceType.PmkRsc;

                    // 登録情報のサムネイル情報作成
                    if (UserRegistmark_ThumbNail == null)
                    {
                        SetThumbNailModel();
                    }
                    // Each selection replaces the image list and moves it to page 1. The same
                    // thumbnail model is then shared by the item and JobResource_ThumbNail.
                    UserRegistmark_ThumbNail.ResThumbImages =
                        new ResThumbImageViewModel.ResThumbImageList(recType, JobRecSetName, _regmarkItem.JobRecListName, 1, 1, false);
                    UserRegistmark_ThumbNail.ResThumbImages.MoveToPage(1);
                    _regmarkItem.UserRegistmarkThumbNailBitMapImage = UserRegistmark_ThumbNail;
                    _JobResource_ThumbNail = UserRegistmark_ThumbNail;

                    OnPropertyChanged("JobResource_ThumbNail");

                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;

                    // For a selected item Copy stays off while Edit, Delete and Save turn on. New
                    // and Load are set here without their own change notices.
                    IsBtnRscCopy = false;
                    IsBtnRscSave = true;

                    IsBtnRscLoad = true;
                }
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                // JobRecListComment is re-raised so the bound comment is read again from the new
                // selection.
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// Builds the name and comment dictionary for an item. The date-time is not included.
        /// </summary>
        public PropDict ChangeListItem(UserRegistmarkItemModel listItem)
        {
            PropDict dict = new PropDict();
            dict.Add<string>("JobRecListName", listItem.JobRecListName);
            dict.Add<string>("JobRecListComment", listItem.JobRecListComment);
            return (dict);
        }

        public string JobRecListName
        {
            get
            {
                // 選択名称
                if (_regmarkItem != null)
                {
                    // Mirrors the selected item into the backing field. The cached value only
                    // matters while no item has been selected.
                    _JobRecListName = _regmarkItem.JobRecListName;
                }
                return (_JobRecListName);
            }
            set
            {
                // Writes through JobRscListSelect once a selection or placeholder exists; before
                // the first assignment only the field keeps the name.
                _JobRecListName = value;
                // 登録情報名称
                if (_regmarkItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }
        public string JobRecListComment
        {
            get
            {
                // 選択コメント
                if (_regmarkItem != null)
                {
                    _JobRecListComment = _regmarkItem.JobRecListComment;
                }
                return (_JobRecListComment);
            }
            set
            {
                // Like the name setter, this writes through JobRscListSelect once it has been
                // assigned; before that only the field keeps the comment.
                _JobRecListComment = value;
                // 登録情報コメント
                if (_regmarkItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        //登録情報（リストMODEL）
        public UserRegistmarkListModel jobRecList
        {
            get { return regmarkListModel; }
            set
            {
                regmarkListModel = value;
            }
        }

        public string JobRecListCount
        {
            get
            {
                int q = 0;
                if (regmarkListModel != null)
                {
                    // Counts the items in the list model. The count is returned as text, and "0"
                    // when no list model exists.
                    q = regmarkListModel.Count<UserRegistmarkItemModel>();
                }
                return q.ToString();
            }
        }

        // ユーザー登録情報サムネイル
        public ResThumbImageViewModel UserRegistmark_ThumbNail
        {
            get
            {
                return (_UserRegistmark_ThumbNail);
            }
            set
            {
                _UserRegistmark_ThumbNail = value;
            }
        }

        private List<ppsvFramework.Job.ViewModels.JobThumbImageViewModel.ThumbImageItem> UserRegistmarkThumbItems { get; set; }


        //リソースセットリフレッシュイベント
        private void RscSetList_ResourceSetChanged(object sender, System.EventArgs e)
        {
            // Passing null makes the refresh reselect the previously chosen item by orgSelItem.
            JobResourceListRefresh((string)null);
        }
    }
}
