/*
 * Backs the watermark page of the job resource manager. It tracks which saved watermark in which
 * resource set is selected, reloads the lists when server events arrive, and passes edits,
 * deletions and the chosen watermark on to the job service or a WatermarkFactory. Both
 * constructors register the same three event handlers. The set refresh reloads RecsetListModel and
 * reselects the set by name, and the list refresh reloads waterListModel and moves the cursor to a
 * named item. Selection goes through JobRscListSelect, which also records orgSelItem, points a
 * new thumbnail of the selected set at the item and toggles the button flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Job.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 透かし文字共通Model
    /// </summary>
    public class WatermarkModel : SettingCommonModel
    {
        #region private メンバ変数

        /// <summary>選択Watermarkリソース</summary>
        private WatermarkItemModel _waterItem;

        /// <summary>ジョブ記録セット(オリジナル)</summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());

        /// <summary>選択状態のリソースJOBリソースのコピー</summary>
        public WatermarkItemModel orgSelItem = new WatermarkItemModel(new PropDict());
        
        /// <summary>オリジナルWatermark一情報</summary>
        public WatermarkListModel waterListModel;

        /// <summary>共通ファクトリークラス</summary>
        private WatermarkFactory _waterFactory;

        /// <summary>Watermark View</summary>
        private WatermarkView _waterView;

        /// <summary>Watermarkサムネイル情報</summary>
        private ResThumbImageViewModel _Watermark_ThumbNail = null;
        #endregion

        #region 変数宣言

        /// <summary>Watermark名称</summary>
        string _JobRecListName = "";

        /// <summary>Watermark説明文</summary>
        string _JobRecListComment = "";
        #endregion

        #region コンストラクタ / デストラクタ Constructor
        /// <summary>
        /// JobResourceManager JobWatermark Model用コンストラクタです
        /// </summary>
        public WatermarkModel()
        {
            // 6 is the watermark kind. EditJobResourceList and DeleteJobResourceList hard-code the
            // same 6, and the event-based list refresh compares event ids against this value, so
            // all of them must change together.
            JobRecType = 6;
            _IsVisibleThumbNail = Visibility.Visible;

            // SetThumbNailModel captures whatever JobRecSetName holds at the moment it runs.
            JobRecSetName = "SYSTEM_DEFAULT";

            // Always true here, because the field has no initializer.
            if (waterListModel == null)
            {
                waterListModel = new WatermarkListModel(this);
            }
            //冗長型リソースリフレッシュイベントハンドラーの登録
            ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", Watermark_JobResourceSetRefresh);
            // The handlers are bound by event name, so this model hears every broadcast of these
            // names. The list handler filters by JobRecType, but the set and count handlers do not
            // filter.
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// JobResourceManager JobWatermark Model用コンストラクタです
        /// </summary>
        /// <param name="waterFactory">Watermarkファクトリークラス</param>
        public WatermarkModel(WatermarkFactory waterFactory)
        {
            // This constructor starts outside edit mode, with set controls disabled, the mode
            // controls collapsed and single-row selection. It leaves waterListModel null so that
            // Load creates and fills it.
            JobRecType = 6;
            _IsVisibleThumbNail = Visibility.Visible;
            _waterFactory = waterFactory;
            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;

            //冗長型リソースリフレッシュイベントハンドラーの登録
            ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", Watermark_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Stores the view whose ScrollSelectView is called after the list refresh moves the
        /// cursor. Until a view is set, refreshes skip scrolling.
        /// </summary>
        public void SetView(WatermarkView view)
        {
            _waterView = view;
        }

        /// <summary>
        /// サムネイル情報設定
        /// </summary>
        public void SetThumbNailModel()
        {
            // Captures the current JobRecSetName when created. The selection setter creates a new
            // one for each selected item, so the thumbnails are read from the set now selected.
            Watermark_ThumbNail = new ResThumbImageViewModel(JobRecType, JobRecSetName, 1);
        }
        #endregion

        #region 冗長型リソースリフレッシュイベントハンドラー Redundant resource refresh event handler
        /// <summary>
        /// 冗長型リソース変更イベントハンドラー
        /// </summary>
        /// <param name="e">リソース変更イベント引数</param>
        private void Watermark_JobResourceSetRefresh(ServerEventArgs e)
        {
            // Ignores the event arguments, so every set-refresh broadcast reloads the set list and
            // reselects the previous set.
            Watermark_JobResourceSetRefresh();
        }

        /// <summary>
        /// 透かし文字選択リストリフレッシュ
        /// </summary>
        /// <param name="e">リソース変更イベント引数</param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Refreshes only for events whose id equals JobRecType, so list changes for other
            // resource kinds are ignored.
            if (e.id == JobRecType)
            {
                // 登録/リネーム成功時にResSetListModelに記録された選択リソースを通知にて受ける
                string SelResName = null;
                if (e.args != null)
                {
                    // If the arguments or the key are missing, the name stays null and the refresh
                    // falls back to orgSelItem.
                    SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }

                JobResourceListRefresh(SelResName);
            }
        }

        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // The count is recomputed from waterListModel on every read, so raising the change is
            // enough.
            OnPropertyChanged("JobRecListCount");   //ジョブリソース一覧数
        }
        #endregion

        #region public メソッド Public method

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Only the first call loads. The list is loaded, retried once if that load fails, and
            // completed receives true either way, even if the retry fails too; a later call
            // reports true at once.
            if (waterListModel == null)
            {
                waterListModel = new WatermarkListModel(this);
                waterListModel.LoadAsync(result =>
                    {
                        if (!result)
                        {
                            waterListModel.LoadAsync(result2 =>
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

        /// <summary>
        /// 設定変更
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The factory receives the set name first and the selected watermark name second,
            // together with an empty string as its first argument.
            string RecSetName = JobRecSetName;
            List<string> lstSettingName = new List<string>();
            lstSettingName.Add(RecSetName);

            // _waterItem is null only before anything has been assigned to JobRscListSelect,
            // because that setter replaces null with a blank item; that blank item's empty name
            // also counts as no selection.
            if (_waterItem != null && !string.IsNullOrEmpty(_waterItem.JobRecListName))
            {
                lstSettingName.Add(_waterItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            //Waterファクトリーインスタンスに値設定
            _waterFactory.SetFactoryProps("", lstSettingName);

            completed(true);
            return;
        }

        /// <summary>
        /// 冗長型リソースリフレッシュ
        /// </summary>
        public void Watermark_JobResourceSetRefresh()
        {
            //選択アイテム記録
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            // Keeps a reference to the selected set before the reload so it can be found again by
            // name. The item built on the line above is discarded.
            recset_src = RecsetListModel.JobRecSetItem;

            //記録セットリスト再取得
            bool bExist = false;

            // Nothing changes if the reload fails. On success the selection is restored by name:
            // with set B selected and the reloaded list [A, B, C], JobRecSetIndex becomes 1, and
            // if B was removed the index falls back to 0.
            RecsetListModel.LoadAsync(result =>
            {
                if (result)
                {
                    //選択アイテムを保存or該当記録セットが存在してたら設定
                    if (recset_src != null)
                    {
                        int i = 0;
                        foreach (JobResourceSetItemModel item in RecsetListModel)
                        {
                            // string.Equals is case-sensitive, and the loop stops at the first
                            // match, so duplicate names resolve to the earliest entry.
                            if (item.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                JobRecSetIndex = i;
                                JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                            }
                            i++;
                        }
                    }
                    //対象なしの場合は先頭選択
                    if (!bExist)
                    {
                        JobRecSetIndex = 0;
                    }
                    else
                    {
                        RecsetListModel.JobRecSetItem = recset_src;     //選択状態のアイテムを再設定（下記データ項目の再取得の為中身は何でもいい）
                    }

                    // These are raised only after a successful reload, so bound controls see the
                    // new list and the new index together.
                    OnPropertyChanged("jobRecSet");
                    OnPropertyChanged("JobRecSetIndex");
                }
            });

        }

        /// <summary>
        /// 一覧リフレッシュ
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode the selected set is captured into _distItem, which EditJobResourceList
            // later uses as its target. JobRecSetName is overwritten with that set's name, and the
            // New and Load buttons are enabled.
            if (bEditMode)
            {
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                }
                if (RecsetListModel.JobRecSetItem != null)
                {
                    _distItem = RecsetListModel.JobRecSetItem;
                }
                JobRecSetName = _distItem.JobRecSetName;
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // When the captured set has no name, no reload happens. The buttons stay enabled,
                // and their change notices are still raised at the end.
                if (_distItem.JobRecSetName != null)
                {
                    waterListModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                //カーソルセット位置を求める
                                string CurSelResName = null;
                                // The name from the event wins, and otherwise the last real
                                // selection kept in orgSelItem is used. For example, after a
                                // register that reports W2, the cursor goes to W2 rather than to
                                // the previously selected watermark.
                                if (SelResName != null)
                                {
                                    CurSelResName = SelResName;
                                }
                                else
                                {
                                    if (orgSelItem != null)
                                    {
                                        CurSelResName = orgSelItem.JobRecListName;
                                    }
                                }

                                if (CurSelResName != null)
                                {
                                    // A name that is not in the reloaded list leaves
                                    // JobRecListIndex unchanged, but the change is still raised
                                    // and the view still scrolls.
                                    int index = 0;
                                    foreach (WatermarkItemModel item in waterListModel)
                                    {
                                        if (item.JobRecListName.Equals(CurSelResName))
                                        {
                                            JobRecListIndex = index;
                                            break;
                                        }
                                        index++;
                                    }

                                    OnPropertyChanged("JobRecListIndex");
                                    //カーソル位置がスクロール表示領域外にある場合は、カーソル位置にスクロールする
                                    if (_waterView != null)
                                    {
                                        _waterView.ScrollSelectView();
                                    }
                                }
                            }
                            else
                            {
                                // A failed load is retried once. The count is raised now and again
                                // when the retry reports back, but this path does not reposition
                                // the cursor.
                                waterListModel.LoadAsync(result2 =>
                                    {
                                        OnPropertyChanged("JobRecListCount");   //ジョブリソース一覧数
                                    });
                            }
                            OnPropertyChanged("JobRecListCount");   //ジョブリソース一覧数
                        });
                }
            }
            else
            {
                // Outside edit mode the New and Load buttons are disabled, and the list is
                // reloaded with one retry and no cursor positioning.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;

                if (JobRecSetName != null)
                {
                    waterListModel.LoadAsync(result =>
                        {
                            if (result)
                            {
                                OnPropertyChanged("JobRecListCount");   //ジョブリソース一覧数
                            }
                            else
                            {
                                waterListModel.LoadAsync(result2 =>
                                {
                                    OnPropertyChanged("JobRecListCount");   //ジョブリソース一覧数
                                });
                            }
                        });
                }
            }
            // These are raised on every call, whether or not a load ran or succeeded.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// ジョブリソース記録リストを変更する
        /// </summary>
        /// <param name="distDict">変更内容</param>
        /// <param name="orgDict">変更前の内容</param>
        public bool EditJobResourceList(PropDict distDict, PropDict orgDict)
        {
            // bRet starts as true and is overwritten only inside the service callback. The method
            // therefore returns true when distDict is empty, and otherwise whatever bRet holds
            // when the service call returns.
            bool bRet = true;
            int nRet = 0;

            // 透かし文字種別
            int type = 6;

            if (distDict.Length > 0)
            {
                // reflectDict collects orgDict and then distDict. If later keys win the merge,
                // orgDict {Name: W1, Comment: a} and distDict {Comment: b} give {Name: W1,
                // Comment: b}, which is sent alongside the unchanged orgDict.
                PropDict reflectDict = new PropDict();
                reflectDict.Merge(orgDict);
                reflectDict.Merge(distDict);

                // The target is _distItem, the set captured by the last edit-mode
                // JobResourceListRefresh, not JobRecSetName. The callback reloads the list so the
                // edit shows up.
                ServiceLocator.Job.EditJobResourceList(type, _distItem.JobRecSetName,
                    orgDict, reflectDict, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");

                        JobResourceListRefresh();
                    });
            }
            return bRet;
        }

        //==========================================================================
        /// <summary>
        /// リソースの削除
        /// </summary>
        public void DeleteJobResourceList(List<string> lists)
        {
            int type = 6;

            // Deletion runs only when the grid has selected rows, yet the names sent are the ones
            // in lists, so callers must pass the names of that selection.
            int iCount = JobRscListSelectedItems.Count;
            if (iCount > 0)
            {
                // Uses JobRecSetName, the displayed set, whereas EditJobResourceList uses
                // _distItem. The two agree after an edit-mode refresh.
                DeleteJobResource
                (
                    type,                                  //jobrec_type,
                    JobRecSetName,                         //recset_src_name,
                    lists,                                 //reslist,
                    false,                                 //bForce,
                    false,                                 //expcl_audit_mode
                    false,                                 //expcl_security_mode,
                    false                                  //formPDL取得時にWindow渡しなし
                 );
            }
        }
        #endregion

        #region Property (POCO)
        /// <summary>
        /// リソースリスト選択 プロパティ
        /// </summary>
        public WatermarkItemModel JobRscListSelect
        {
            get
            {
                return _waterItem;
            }
            set
            {
                // Null is never stored. It becomes a blank placeholder with empty name, comment
                // and date, so the getter and JobRecListName keep working after the selection is
                // cleared.
                _waterItem = value;
                if (_waterItem == null)
                {
                    _waterItem = new WatermarkItemModel(new PropDict());

                    _waterItem.JobRecListName = "";
                    _waterItem.JobRecListComment = "";
                    _waterItem.JobRecListDateTime = "";

                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    // orgSelItem is left unchanged here, so a later list refresh still returns the
                    // cursor to the last real selection.
                    _JobRecListComment = "";
                }
                else
                {
                    // Records the selected item so that JobResourceListRefresh can find it again
                    // by its name.
                    orgSelItem = _waterItem;

                    //サムネイル
                    SetThumbNailModel();
                    // JobRecListName reads from _waterItem, which already holds the new item, so
                    // ResName becomes the new watermark's name.
                    Watermark_ThumbNail.ResName = JobRecListName;
                    // Each selected item gets the thumbnail model made for it just above.
                    _waterItem.WatermarkThumbNailBitMapImage = Watermark_ThumbNail;
                    Watermark_ThumbNail.IsSecurityJob = _waterItem.WatermarkSecurityPrint;  //2015-07-23追加

                    // This assignment goes directly to the backing field, so the change is
                    // announced by hand on the next line.
                    _JobResource_ThumbNail = Watermark_ThumbNail;
                    OnPropertyChanged("JobResource_ThumbNail");

                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;   //2015-04-14 非サポート
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }

                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");

                // The JobRecListComment getter rereads from _waterItem, so announcing it refreshes
                // the memo shown for the new or blank item.
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// ジョブリソースのリスト引数からリソース入力値用のジョブ記録セット用のプロパティに変換する。
        /// リソース入力済の場合は、入力値を反映。
        /// </summary>
        /// <param name="listItem">Watermarkリソース</param>
        /// <returns>ジョブリソースリストのディクショナリ</returns>
        public PropDict ChangeListItem(WatermarkItemModel listItem)
        {
            // Only the name and the comment are carried over, under keys that match the property
            // names. Other item fields are not part of the dictionary.
            PropDict val = new PropDict();

            val.Add("JobRecListName", listItem.JobRecListName);         //ジョブ記録名称
            val.Add("JobRecListComment", listItem.JobRecListComment);   //ジョブ記録メモ

            return val;
        }

        /// <summary>
        /// ジョブリソースリスト名称
        /// </summary>
        public string JobRecListName
        {
            get
            {
                if (_waterItem != null)
                {
                    // Every read refreshes the backing field from the current item, so while an
                    // item exists, the item and not the field is the source of truth.
                    _JobRecListName = _waterItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // Writes through JobRscListSelect once the selection property has been assigned;
                // before that only the field keeps the name.
                if (_waterItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;     //ジョブ記録セット選択用のプロパティに受け渡し
                }
            }
        }

        /// <summary>
        /// ジョブリソースリスト説明文
        /// </summary>
        public string JobRecListComment
        {
            get
            {
                if (_waterItem != null)
                {
                    _JobRecListComment = _waterItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                // As with JobRecListName, the write reaches the selected item itself, so memo
                // edits land on that item; before that only the field keeps the comment.
                if (_waterItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;   //ジョブ記録セット選択用のプロパティに受け渡し
                }
            }
        }

        /// <summary>
        /// ジョブリソースリスト項目 プロパティ
        /// </summary>
        public WatermarkListModel jobRecList
        {
            get
            {
                return waterListModel;
            }
            set
            {
                waterListModel = value;
            }
        }

        public string JobRecListCount
        {
            get
            {
                // Returned as text for binding. A missing list reads as "0".
                int cnt = 0;
                if (waterListModel != null)
                {
                    cnt = waterListModel.Count;
                }
                return cnt.ToString();
            }
        }

        /// <summary>
        /// Watermark用サムネイル情報
        /// </summary>
        public ResThumbImageViewModel Watermark_ThumbNail
        {
            get
            {
                return _Watermark_ThumbNail;
            }
            set
            {
                _Watermark_ThumbNail = value;
            }
        }

        /// <summary>
        /// Waterリソースデータ
        /// </summary>
        private List<TalviTec.PPSP.Framework.Job.ViewModels.JobThumbImageViewModel.ThumbImageItem> WatermarkThumbItems { get; set; }

        #endregion

    /// <summary>
    /// constructor
    /// </summary>
    /// <param name="Factory"></param>
    public WatermarkModel(WatermarkFactory waterFactory, bool bMode = false)
    {

      JobRecType = (int)JOB_RESOURCE_ID.WATERMARK;

      // Local mode hides the thumbnail and leaves waterListModel null, so the first Load builds
      // the list and reads it from the local file.
      this.IsLocalDataMode = bMode;
      if (!this.IsLocalDataMode)
      {
        this._IsVisibleThumbNail = Visibility.Visible;
      }
      else
      {
        this._IsVisibleThumbNail = Visibility.Collapsed;
      }

      this._waterFactory = waterFactory;

      // Starts in select mode with single-row selection; the New and Load buttons stay off until
      // bEditMode is set.
      this.bEditMode = false;
      this.IsVisibleMode = Visibility.Collapsed;
      this.RecListSelectMode = DataGridSelectionMode.Single;

      // 画面に表示しているウォーターマークリストのイベント受信
      ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);

      //ウォーターマーク数のイベントの受信
      ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);

      SetThumbNailModel();
    }

    public void GetLocalResourceList(Action<bool> completed)
    {
      // Ids are numbered from 1 in file order, so three items get the ids 1, 2 and 3.
      int nID = 1;

      PropArray rsc_array = new PropArray();

      object loaded;
      // Any nonzero return is treated as no resource, and completed(false) is returned without
      // touching the list.
      int ret = TalviTec.PPSP.Framework.FileAccessor.Load(TalviTec.PPSP.Framework.ResourceType.Watermark, out loaded);
      if (ret != 0)
      {
        /* no resource */
        completed(false);
        return;
      }

      rsc_array = (PropArray)loaded;

      if (rsc_array.Length != 0)
      {
        var list = from x in (object[])rsc_array.item select new WatermarkItemModel((PropDict)x);

        this.waterListModel.Clear();
        foreach (var item in list)
        {
          item.JobRecListId = nID;
          this.waterListModel.Add(item);
          nID++;
        }
        completed(true);
      }
      else
      {
        // An empty file replaces the list with a new empty one but still counts as a successful
        // load.
        this.waterListModel = new WatermarkListModel(this); // 一覧モデル構築
        completed(true);
      }
    }
    }
}
