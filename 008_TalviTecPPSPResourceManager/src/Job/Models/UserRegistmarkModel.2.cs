/*
 * Model for the user registration mark list screen. The constructor creates the list model and
 * subscribes to server refresh events and resource-set changes. All of these lead to
 * JobResourceListRefresh, which reloads the list, retries once on failure, reselects the earlier
 * choice by name and raises change notifications. Setting JobRscListSelect records the selection,
 * builds its thumbnail and switches the command button flags. EditJobResourceList merges changes
 * into the original properties and sends them to the job service, then refreshes the list from the
 * service callback.
 */
using System.Windows;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    //ユーザー登録マーク一覧用
    public class UserRegistmarkModel : SettingCommonModel
    {
        //ユーザー登録マークアイテム
        private UserRegistmarkItemModel _regmarkItem;

        //ユーザー登録マークリストモデル
        public UserRegistmarkListModel regmarkListModel = null;

        //選択したアイテムの元のデータ
        public UserRegistmarkItemModel orgSelItem = new UserRegistmarkItemModel(new PropDict());

        //ビュー
        private UserRegistmarkView _regmarkView = null;

        /// <summary>
        /// Created by SetThumbNailModel the first time a non-null item is selected.
        /// </summary>
        private ResThumbImageViewModel _UserRegistmark_ThumbNail;

        //ジョブレシピ名
        private string _JobRecListName = "";

        //ジョブレシピコメント
        private string _JobRecListComment = "";

        //イニシャライズ
        public UserRegistmarkModel()
        {
            //ユーザー登録マーク一覧は5
            JobRecType = 5;

            // The thumbnail stays hidden until a base-class flag changes it.
            _IsVisibleThumbNail = Visibility.Collapsed;

            // The list model exists before any handlers are registered, because those handlers and
            // JobRecListCount use it.
            if (regmarkListModel == null)
            {
                //リソースリストモデル作成
                regmarkListModel = new UserRegistmarkListModel(this);
            }

            //リソース一覧リフレッシュイベント登録
            ServiceLocator.Event.AddEventHandler(
                "JobResourceListRefresh",
                JobResourceListRefresh);

            //リソース件数更新イベント登録
            ServiceLocator.Event.AddEventHandler(
                "JobResourceListCountRefresh",
                JobResourceListCountRefresh);

            //リソースセットリフレッシュイベント登録
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged +=
                new System.EventHandler(this.RscSetList_ResourceSetChanged);
        }

        //リソースセットリフレッシュイベント
        private void RscSetList_ResourceSetChanged(object sender, System.EventArgs e)
        {
            // Passes no name, so the refresh reselects by the name in orgSelItem.
            JobResourceListRefresh((string)null);
        }

        //ビュー作成
        public void SetView(UserRegistmarkView view)
        {
            _regmarkView = view;
        }

        //サムネイルモデル作成
        public void SetThumbNailModel()
        {
            // Builds the thumbnail model for this list's JobRecType in the selected resource set.
            UserRegistmark_ThumbNail = new ResThumbImageViewModel(
              JobRecType,
              ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
              1);
        }

        //ジョブリソース一覧リフレッシュ
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Refresh events for other resource types are ignored. SelResName is taken only when
            // the arguments carry that key.
            if (e.id == JobRecType)
            {
                string SelResName = null;
                if (e.args != null)
                {
                    //フォルダ管理ダイアログからの場合のみSelResNameを取得
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;

                }
                JobResourceListRefresh(SelResName);

            }
        }


        //ジョブリソース一覧件数リフレッシュ
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only raises the count notification; the list is not reloaded.
            OnPropertyChanged("JobRecListCount");
        }

        //ロード
        public override void Load(System.Action<bool> completed)
        {
            // The list model is created only when it does not exist yet; the list is loaded either way.
            if (regmarkListModel == null)
            {
                //リソースリストモデル作成
                regmarkListModel = new UserRegistmarkListModel(this);
            }

            // If the first load fails it is tried once more. completed receives true whether or
            // not the retry succeeds.
            regmarkListModel.LoadAsync(result =>
            {
                if (result == false)
                {
                    //1回リトライ
                    regmarkListModel.LoadAsync(result2 =>
                    {
                        completed(true);
                    });

                }
                else
                {
                    //成功
                    completed(true);
                }
            });
        }


        //適用押下
        public override void Apply(System.Action<bool> completed)
        {
            string selResSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            string selResName =
            this._regmarkItem != null ? this._regmarkItem.JobRecListName : null;

            List<string> RetInfo = new List<string>() { selResSetName, selResName };

            completed(true);
        }

        // ジョブリソース一覧リフレッシュ
        public void JobResourceListRefresh(string SelResName = null)
        {

            // In edit mode the New and Load buttons are enabled and the previous selection is
            // restored after the reload. Otherwise both buttons are disabled and only the count is
            // refreshed.
            if (bEditMode == true)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                //リソースセット確認(現在の選択を維持できるのでそれを利用)
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    //リソース一覧更新
                    regmarkListModel.LoadAsync(result =>
                    {
                        // On success a name passed in through SelResName takes priority over the
                        // name of the previously selected item.
                        if (result)
                        {
                            //DB正常判定
                            /** エディタで編集中のリソースをUserRegistmarkViewで選択状態にする **/
                            string selNameRsc = null;
                            if (SelResName != null)
                            {
                                //フォルダ管理画面で選択中のリソースの名前
                                selNameRsc = SelResName;
                            }
                            else if (orgSelItem != null)
                            {
                                selNameRsc = orgSelItem.JobRecListName;
                            }

                            if (selNameRsc != null)
                            {
                                // Finds the index of the first item with a matching name. For
                                // example, with names A, B, C and "C", JobRecListIndex becomes 2.
                                // If no item matches, the index keeps its old value but the
                                // notification is still raised.
                                int selIndexRsc = 0;
                                foreach (UserRegistmarkItemModel rregmarkItem in regmarkListModel)
                                {
                                    if (rregmarkItem.JobRecListName.Equals(selNameRsc))
                                    {
                                        this.JobRecListIndex = selIndexRsc;
                                        break;
                                    }
                                    selIndexRsc++;
                                }
                                OnPropertyChanged("JobRecListIndex");
                                if (this._regmarkView != null)
                                {
                                    // Scrolling happens only once a view has been attached through
                                    // SetView.
                                    this._regmarkView.ScrollSelectView();
                                }
                            }
                        }
                        else
                        {
                            // A failed reload is retried once. The retry only refreshes the count
                            // and does not reselect anything.
                            regmarkListModel.LoadAsync(result2 =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });

                        }


                        // Runs after both branches, so after a failure the count is notified now
                        // and again when the retry completes.
                        OnPropertyChanged("JobRecListCount");
                    });


                }

            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                //リソースセット確認(現在の選択を維持できるのでそれを利用)
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    //リソース一覧更新
                    regmarkListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            regmarkListModel.LoadAsync(result2 =>
                            {
                                OnPropertyChanged("JobRecListCount");
                            });

                        }
                    });

                }
            }
            // These notifications are raised at once, before the asynchronous load finishes.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }


        // リソース管理用IF
        // IN : Dictionary型 リソース変更項目
        public bool EditJobResourceList(PropDict distDict, PropDict orgDict)
        {
            // bRet is returned as soon as the service call returns. It holds the service's answer
            // only if the callback has already run by then; otherwise it is still true.
            bool bRet = true;
            int typeRes = 5;
            int nRet = 0;
            // When there are no changes the service is not called, and true is returned.
            if (distDict.Length != 0)
            {
                PropDict newDict = new PropDict();
                newDict.Merge(orgDict);
                newDict.Merge(distDict);
                ServiceLocator.Job.EditJobResourceList(
                    typeRes,
                    ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                    orgDict,
                    newDict,
                    false,
                    SystemConfiguration.Current.ClientUniqueID,
                    (result) =>
                    {
                        //ステータス情報格納
                        bRet = result.Get<bool>("bResult");
                        // The detail code is stored, but the method returns only bRet.
                        nRet = result.Get<int>("nDetail");

                        //一覧のリフレッシュ
                        JobResourceListRefresh();
                    });
            }
            return bRet;
        }

        // クールコンテンツの選択リソース名
        public UserRegistmarkItemModel JobRscListSelect
        {
            get
            {
                return this._regmarkItem;
            }
            set
            {
                this._regmarkItem = value;
                // A null selection is replaced by an empty placeholder, so the getter no longer
                // returns null after any assignment. Edit, Delete, Copy and Save are disabled,
                // while New and Load keep their current state.
                if (this._regmarkItem == null)
                {
                    //表示アイテムの初期化
                    this._regmarkItem = new UserRegistmarkItemModel(new PropDict());
                    this._regmarkItem.JobRecListName = "";
                    this._regmarkItem.JobRecListComment = "";
                    this._regmarkItem.JobRecListDateTime = "";
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                    this._JobRecListComment = "";
                }
                else
                {
                    //選択したものを格納
                    orgSelItem = this._regmarkItem;

                    // Uses the same type code 5 as JobRecType for the thumbnail list.
                    int tag = 5;
                    //サムネイルモデルが生成されていなかったら生成する
                    if (UserRegistmark_ThumbNail == null)
                    {
                        this.SetThumbNailModel();

                    }
                    // Loads the thumbnails for the selected mark's name in the current resource
                    // set and shows page 1.
                    UserRegistmark_ThumbNail.ResThumbImages =
                        new ResThumbImageViewModel.ResThumbImageList(tag,
                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                        this._regmarkItem.JobRecListName,
                        1, 1, false);
                    UserRegistmark_ThumbNail.ResThumbImages.MoveToPage(1);

                    // The selected item and the base class's JobResource_ThumbNail share the same
                    // thumbnail view model.
                    this._regmarkItem.UserRegistmarkThumbNailBitMapImage = UserRegistmark_ThumbNail;

                    this._JobResource_ThumbNail = UserRegistmark_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");
                    this.IsBtnRscNew = true;
                    this.IsBtnRscEdit = true;
                    this.IsBtnRscDelete = true;
                    // Copy stays disabled even when an item is selected.
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = true;
                    this.IsBtnRscLoad = true;
                }
                // New and Load are not notified here, although the branch above may have changed
                // them.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }


        //リソース変更差分取得
        public PropDict ChangeListItem(
            UserRegistmarkItemModel listItem)
        {
            // Both the name and the comment are always added, whether or not they changed.
            PropDict distDict = new PropDict();

            //リソースリストの情報を取得
            distDict.Add<string>(
                "JobRecListName",
                listItem.JobRecListName);


            distDict.Add<string>(
                "JobRecListComment",
                listItem.JobRecListComment);

            return distDict;
        }

        // ジョブリソース名
        public string JobRecListName
        {
            get
            {
                //クールコンテンツの選択リソースを取る
                if (this._regmarkItem != null)
                {
                    // Once an item is selected, the cached field is refreshed from it on every
                    // read. The cached value is returned by itself only while nothing has been
                    // selected.
                    this._JobRecListName = this._regmarkItem.JobRecListName;
                }
                return this._JobRecListName;
            }
            set
            {
                this._JobRecListName = value;
                //クールコンテンツの選択リソースを置く
                if (this._regmarkItem != null)
                {
                    // Writes through to the selected item so the list shows the new name.
                    this.JobRscListSelect.JobRecListName = this._JobRecListName;
                }
            }
        }

        // ジョブリソースコメント
        public string JobRecListComment
        {
            get
            {
                //クールコンテンツの選択リソースを取る
                if (this._regmarkItem != null)
                {
                    this._JobRecListComment = this._regmarkItem.JobRecListComment;
                }
                return this._JobRecListComment;
            }
            set
            {
                this._JobRecListComment = value;
                //クールコンテンツの選択リソースを置く
                if (this._regmarkItem != null)
                {
                    this.JobRscListSelect.JobRecListComment = this._JobRecListComment;
                }
            }
        }

        //ジョブリソースリスト
        public UserRegistmarkListModel jobRecList
        {
            get
            {
                // Another name for regmarkListModel; both refer to the same list.
                return this.regmarkListModel;
            }
            set
            {
                this.regmarkListModel = value;
            }
        }

        // ジョブリソースリスト件数
        public string JobRecListCount
        {
            get
            {
                int rscListCount = 0;
                if (regmarkListModel != null)
                {
                    rscListCount = regmarkListModel.Count;
                }

                // Returned as text, and "0" while no list model exists.
                return rscListCount.ToString();

            }
        }

        //ユーザー登録マークサムネイル
        public ResThumbImageViewModel UserRegistmark_ThumbNail
        {
            get
            {
                return _UserRegistmark_ThumbNail;
            }

            set
            {
                this._UserRegistmark_ThumbNail = value;
            }
        }

        //ユーザー登録マークサムネイル
        private List<JobThumbImageViewModel.ThumbImageItem> UserRegistmarkThumbItems { get; set; }
    }
}
