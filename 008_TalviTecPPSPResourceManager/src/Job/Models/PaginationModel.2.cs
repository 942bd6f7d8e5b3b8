/*
 * Keeps the list of pagination job resources and the currently selected item. The list is loaded
 * through the printer service with PaginationListModel.LoadAsync, or from a local file through
 * FileAccessor, depending on IsLocalDataMode. The constructors register refresh handlers with
 * ServiceLocator.Event and the resource-set list, and those handlers lead into
 * JobResourceListRefresh, which reloads the list and reselects an item by name. The
 * JobRscListSelect setter swaps _pageItem, remembers it in orgSelItem and toggles the button flags
 * the view binds to. Apply passes the selected resource set and item name to the factory, and
 * GetJobResource fetches one item's full settings from ServiceLocator.Job.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Setting;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Properties;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Framework.Platform.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
#region Pagination

    //--------------------------------------------
    // Paginationデータモデルクラス
    //--------------------------------------------
    public class PaginationModel : SettingCommonModel
    {
        #region プロパティ
        /// <summary>
        /// ChangeColorID scans this table row by row: column 0 holds the value it returns, and
        /// columns 1 to 4 hold the values compared with its four arguments.
        /// </summary>
        public int[,] ColorIdTable = new int[,] { { 0, 0, 0, 0, 1 }, 
                                                   { 1, 0, 0, 0, 0 }, 
                                                   { 2, 0, 1, 1, 0 }, 
                                                   { 3, 1, 0, 1, 0 }, 
                                                   { 4, 1, 1, 0, 0 }, 
                                                   { 5, 1, 0, 0, 0 }, 
                                                   { 6, 0, 1, 0, 0 }, 
                                                   { 7, 0, 0, 1, 0 } }; 
                                                    //ページデータ修正テーブル
                                                    //      ID、C、M、Y、K
                                                
        
        /// <summary>Pagination 選択項目1行分PaginationItemModelクラスインスタンス
        private PaginationItemModel _pageItem = null;

        /// <summary>
        /// Replaced on each non-null selection, and JobResourceListRefresh uses its name to
        /// reselect the item after a reload when no name is passed in.
        /// </summary>
        public PaginationItemModel orgSelItem = new PaginationItemModel(new PropDict());

        /// <summary>
        /// Shared by Load, GetLocalResourceList and JobResourceListRefresh; a null list is what
        /// sends Load and the local-mode refresh down their first-load paths.
        /// </summary>
        public PaginationListModel pageListModel;

        public ObservableCollection<FontItemModel> FontNameList = new ObservableCollection<FontItemModel>();

        /// <summary>Job Resource リスト選択 JobRecListName値
        private string _JobRecListName = "";
        /// <summary>Job Resource リスト選択 JobRecListComment値
        private string _JobRecListComment = "";

        /// <summary>
        /// Assigned only by the factory constructor and used by Apply.
        /// </summary>
        PaginationFactory _factory;
        /// <summary>
        /// Set through SetView; the refresh uses it to scroll to the reselected item and skips that
        /// step while it is null.
        /// </summary>
        private PaginationView _pageView;

        /// <summary>
        /// 文字列情報Listファクトリークラスのインスタンス化
        /// </summary>
        /// <param name="nMode">0：デフォルト、1：ファクトリーから</param>
        public PaginationModel(int nMode = 0)
        {
            // 共通初期データ取得
            JobRecType = (int)JobResourceType.JOB_RESOURCE_TYPE_PAGINATION;
            _IsVisibleThumbNail = System.Windows.Visibility.Collapsed;

            // The field has no initializer, so it is null at this point and this constructor
            // always creates the list.
            if (pageListModel == null)
            {
                pageListModel = new PaginationListModel(this);
                // プロパティ情報読込み
            }
            // A null callback is accepted because FontListLoad checks for it before calling.
            FontListLoad(null);
            // Only mode 0 subscribes to events, so a model built with mode 1 gets no automatic
            // refreshes.
            if (nMode == 0)
            {
                // サービスから外部にデータ要求イベント
                ServiceLocator.Event.AddEventHandler(EventIds.EventId.JobResourceListRefresh.ToString(), e => this.JobResourceListRefresh(e));
                // Count events are handled for every resource type, since
                // JobResourceListCountRefresh does not check the event id.
                ServiceLocator.Event.AddEventHandler(EventIds.EventId.JobResourceListCountRefresh.ToString(), e => this.JobResourceListCountRefresh(e));
                // A change of resource set reloads the list through JobResourceListRefresh with no
                // name, so reselection falls back to orgSelItem.
                ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
            }
        }

        /// <summary>
        /// 資源群がリフレッシュしている場合に、ジョブ資源もリフレッシュされるためのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            JobResourceListRefresh();
        }


        /// <summary>
        /// プロパティからコンストラクタ
        /// </summary>
        /// <param name="factory">操作要求クラスのインスタンス</param>
        /// <param name="bMode">Localのモードか?:true、それともネットワーク経由：false</param>
        public PaginationModel(PaginationFactory factory,bool bMode= false)
        {
            // 共通初期データ取得
            JobRecType = (int)JobResourceType.JOB_RESOURCE_TYPE_PAGINATION;
            _IsVisibleThumbNail = System.Windows.Visibility.Collapsed;
            _factory = factory;
            // No list is created here, so the first Load call takes its null-list branch and reads
            // either from the service or, when bMode is true, from the local file.
            IsLocalDataMode = bMode;
		    // Starting outside edit mode means refreshes disable the New and Load buttons until
		    // bEditMode is set.
		    bEditMode = false;
            IsVisibleMode = System.Windows.Visibility.Collapsed;
            IsCopyVisibleMode = System.Windows.Visibility.Collapsed;
            // Only one row can be selected, which fits the single _pageItem that the selection
            // setter stores.
            RecListSelectMode = DataGridSelectionMode.Single;

            // サービスから外部にデータ要求イベント
            ServiceLocator.Event.AddEventHandler(EventIds.EventId.JobResourceListRefresh.ToString(), e => this.JobResourceListRefresh(e));
            ServiceLocator.Event.AddEventHandler(EventIds.EventId.JobResourceListCountRefresh.ToString(), e => this.JobResourceListCountRefresh(e));
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }
        public void SetView(PaginationView view)
        {
            _pageView = view;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// フォント名情報読込み
        /// </summary>
        /// <param name="completed">異常終了検知を伝えるコールバック</param>
        private void FontListLoad(Action<bool> completed)
        {
            // The initial empty collection is replaced by whatever
            // FontListInfo.Current.AllFontsList returns, and the callback always reports true, so
            // no font failure reaches Load.
            FontNameList = FontListInfo.Current.AllFontsList;
            if (completed != null)
            {
                completed(true);
            }
        }

        #region サービス出力受取り用イベントハンドラー
        /// <summary>
        /// 一覧表示の更新処理
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for other job resource types are ignored, so only pagination refreshes reload
            // this list.
            if (e.id == JobRecType)
            {
				string SelResName = null;
				if (e.args != null) {
					// The optional SelResName argument names the item to select after the reload;
					// when it is absent, null makes the refresh fall back to orgSelItem.
					SelResName = e.args.Contains ("SelResName") ? e.args.Get<string> ("SelResName") : null;
				}
                JobResourceListRefresh(SelResName);
            }
        }

        /// <summary>
        /// 一覧表示の更新処理
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only a change notification is raised; the JobRecListCount getter reads the count
            // itself from pageListModel.
            OnPropertyChanged("JobRecListCount");
        }
        #endregion

        #region Local用メソッド

        /// <summary>
        /// ローカル資源のpageリストを取得するジョブファイル読込み
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // JobResourceLocalListファイル読み込み
            int indexId = 1;
              PropArray pArray = new PropArray();
             object buff;
            // A nonzero result from FileAccessor.Load ends the load with false; completed is
            // called without a null check, so callers must pass a callback.
            int result = FileAccessor.Load(ResourceType.JobPagination, out buff);
            if (result != 0)
            {
                completed(false);
                return;
            }
            // Replaces the empty PropArray created above with the loaded one.
            pArray = (PropArray)buff;
            // The list is emptied first, so an empty file leaves it empty and anything holding it
            // sees no items.
            if (pageListModel == null)
            {
                pageListModel = new PaginationListModel(this);
            }
            else
            {
                pageListModel.Clear();
            }
            if (pArray.Length != 0)
            {
                // JobResourceLocalListからCamCsのPinotationListに展開する
                IEnumerable<PaginationItemModel> pages = pArray.item
                    .Select(x => new PaginationItemModel((PropDict)x));
                foreach (PaginationItemModel pageItem in pages)
                {
                    // JobRecListIdを設定
                    pageItem.JobRecListId = indexId;
                    pageListModel.Add(pageItem);
                    indexId++;
                }
                completed(true);
                return;
            }
            // An empty array still counts as success.
            completed(true);
        }





        /// <summary>
        /// リストロード、プロパティ情報読込み
        /// </summary>
        /// <param name="completed">異常終了検知を伝えるコールバック</param>
        public override void Load(Action<bool> completed)
        {
            // Local用か?
            if (this.pageListModel == null)
            {
                // The list is created and loaded here only on the first call; later calls skip
                // reloading and only refresh the font list.
                this.pageListModel = new PaginationListModel(this);
                if (this.IsLocalDataMode == false)
                {
                    // In network mode the list comes from the service, and fonts are reloaded only
                    // after it succeeds; a failed load reports false without touching fonts.
                    this.pageListModel.LoadAsync(result =>
                    {
                        if (result == false)
                        {
                            completed(false);
                            return;
                        }
                        FontListLoad(result_font =>
                        {
                            completed(true);
                            return;
                        });
                    });
                }
                else
                {
                    //判断是否存在local用的Pagination文件
                    if (FileAccessor.Exists(ResourceType.JobPagination) == true)
                    {
                        // Local mode reads the file only when it exists; a missing file reports
                        // false but leaves the new empty list in place.
                        GetLocalResourceList(result => completed(result));
                    }
                    else
                    {
                        completed(false);
                    }
                }
                // Returning here keeps the first-load paths from also reaching the font-only
                // branch below.
                return;
            }
            // A list that already exists is not reloaded; completed reports true after the font
            // refresh.
            FontListLoad(result_font =>
            {
                completed(true);
                return;
            });
        }

        /// <summary>
        /// プロパティ情報をプリンタサービスに保存する
        /// </summary>
        /// <param name="completed">異常終了検知を伝えるコールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // Saving requires a selected item with a non-empty name; otherwise a warning is shown
            // and false is reported.
            if (this._pageItem != null && !string.IsNullOrEmpty(this._pageItem.JobRecListName))
            {
            	string SelResSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                // The list passed to the factory holds the selected resource set first and the
                // item name second, so set A and item P1 give [A, P1].
                List<string> resSets = new List<string>();	//保存の際はこの名前で
				resSets.Add(SelResSet);
				resSets.Add(this._pageItem.JobRecListName);
				_factory.SetFactoryProps("", resSets);

				// True is reported once SetFactoryProps returns; its outcome is not checked here.
				completed(true);
			} else {
				AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");        
				completed(false);
			}
		}



        /// <summary>
        /// Pagination 一覧表示使用 一時保存してある新規追加・編集の資源を反映させる
        /// </summary>
        /// <param name="SelResName"></param>
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode the list is always reloaded from the service, whatever IsLocalDataMode
            // says, and New and Load stay enabled.
            if (this.bEditMode)
            {
                this.IsBtnRscNew = true;
                this.IsBtnRscLoad = true;
                if(ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    this.pageListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            // A name passed by the caller takes priority over the name of the item
                            // that was selected before editing.
                            string SelName = null;
                            if( SelResName != null)
                            {
                                SelName = SelResName;
                            }
                            else if( this.orgSelItem != null)
                            {
                                // 編集直前の選択項目のJobRecListName保持
                                SelName = this.orgSelItem.JobRecListName;
                            }
                            if( SelName != null)
                            {
                                // 新規登録後か?
                                int idx = 0;
                                // A linear scan finds the first item whose name equals SelName, so
                                // with names X, Y, Z and SelName Y the index becomes 1. If no name
                                // matches, JobRecListIndex keeps its previous value, yet the
                                // change is still raised.
                                foreach(PaginationItemModel item in this.pageListModel)
                                {
                                    // 新規登録項目のindex位置
                                    if (item.JobRecListName.Equals(SelName))
                                    {
                                        this.JobRecListIndex = idx;
                                        break;
                                    }
                                    idx++;
                                }
                                this.OnPropertyChanged("JobRecListIndex");
                                if (this._pageView != null)
                                {
                                    // Scrolling happens only when a view has been attached with
                                    // SetView.
                                    this._pageView.ScrollSelectView();
                                }
                            }
						} else {
							// A failed load is retried once, and the count is raised when that
							// retry finishes, whatever its result.
							pageListModel.LoadAsync (result2 => this.OnPropertyChanged ("JobRecListCount"));
						}
						// The count is raised on both branches when the first load completes.
						OnPropertyChanged ("JobRecListCount");
					});
                }
            }
            else
            {
                // Outside edit mode New and Load are disabled.
                this.IsBtnRscNew = false;
                this.IsBtnRscLoad = false;
                if(ResourceSetInfo.Current != null)
                {
                    if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                    {
                        // ネットワーク接続中?
                        if (this.IsLocalDataMode == false)
                        {
                            // ネットワーク経由のアクセス時、リスト再読込
                            if (this.pageListModel == null)
                            {
                                // Creates the list when the model was built without one, so
                                // LoadAsync below has a target.
                                this.pageListModel = new PaginationListModel(this);
                            }
                            // The network list is reloaded on every refresh; a failure triggers
                            // one more LoadAsync, and its completion raises the count regardless
                            // of result.
                            this.pageListModel.LoadAsync(result2 =>
                            {
                                if (result2)
                                {
                                    // リスト再取得
                                    this.OnPropertyChanged("JobRecListCount");
                                }
                                else
                                {
                                    // 一躍再表示の為に使用
                                    this.pageListModel.LoadAsync(result3 => this.OnPropertyChanged("JobRecListCount"));
                                }
                            });
                        }
                        else if (this.pageListModel == null)
                        {
                            // 未選択時、ローカルファイルから取得
                            if (FileAccessor.Exists(ResourceType.JobPagination))
                            {
                                // In local mode the file is read only while no list exists, so a
                                // list that is already loaded is kept as it is; the load result is
                                // ignored and only the count is raised.
                                GetLocalResourceList(result => this.OnPropertyChanged("JobRecListCount"));
                            }
                        }
                    }
                }
                else
                {
                    // ネットワークモードからローカルデータモード移行切替対応
                    if (this.IsLocalDataMode == true)
                    {
                        // 未選択時、ローカルファイルから取得
                        if (this.pageListModel == null)
                        {
                            if (FileAccessor.Exists(ResourceType.JobPagination))
                            {
                                // This path runs only when ResourceSetInfo.Current is null and
                                // local mode is on; in network mode nothing is loaded here.
                                GetLocalResourceList(result => this.OnPropertyChanged("JobRecListCount"));
                            }
                        }
                    }
                }
            }
            // Button-state notifications are raised on every call, after any loads have been
            // started.
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// ジョブ資源ファイル読込み
        /// ／Load Reserve(選択On 右)押下時
        /// </summary>
        public void GetJobResource(Action<PaginationItemModel,bool> props)
        {
            int rtype = (int)JobResourceType.JOB_RESOURCE_TYPE_PAGINATION;
            // プロパティ情報読込み
            PropDict model = new PropDict();
            PaginationItemModel _item = new PaginationItemModel(model);
            bool bResult = true;
            // Name and comment are copied before the request, so the callback fills the item with
            // the values that were selected when the call was made.
            string reqListName = this.JobRecListName;
            string reqListComment = this.JobRecListComment;
            // The service is asked for the pagination resource with this name within the currently
            // selected resource set.
            ServiceLocator.Job.GetSelectJobResourcList(rtype, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, reqListName, result =>
                {
                    // Only a true bResult fills the item, and each setting is read by its key from
                    // the result.
                    if (result.Get<bool>("bResult") == true)
                    {
                        _item.JobRecListName = reqListName;
                        _item.JobRecListComment = reqListComment;
                        _item.StartPage = result.Get<int>("StartPage");
                        _item.EndPage = result.Get<int>("EndPage");
                        _item.StartNumber = result.Get<int>("StartNumber");
                        _item.IsAllPage = result.Get<bool>("IsAllPage");
                        _item.PresetString = result.Get<string>("PresetString");
                        _item.PostsetString = result.Get<string>("PostsetString");
                        _item.FontName = result.Get<string>("FontName");
                        _item.FontSizeId = result.Get<int>("FontSizeId");
                        _item.FontColorId = result.Get<int>("FontColorId");
                        _item.BackTransId = result.Get<int>("BackTransId");
                        // BackTransId 0 selects a transparent background; any other value, for
                        // example 2, selects a coloured one, so the two flags are always set
                        // opposite.
                        if (_item.BackTransId == 0)
                        {
                            _item.IsBackTrans = true;
                            _item.IsBackColor = false;
                        }
                        else
                        {
                            _item.IsBackTrans = false;
                            _item.IsBackColor = true;
                        }
                        _item.BackColorId = result.Get<int>("BackColorId");
                        _item.PrintPos_Side1 = result.Get<int>("PrintPos_Side1");
                        _item.PrintPos_Side2 = result.Get<int>("PrintPos_Side2");
                        _item.PageOffset_X = result.Get<int>("PageOffset_X");
                        _item.PageOffset_Y = result.Get<int>("PageOffset_Y");
                    }
                    else
                    {
                        // On failure the item keeps only what the empty PropDict gave it and is
                        // still passed back, with false.
                        bResult = false;
                    }
                    // The callback runs on both outcomes.
                    props(_item,bResult);
                    return;
                });
         }

        #endregion

        #region プロパティ Binding

        /// <summary>
        /// Pagination 選択リストボックス表示用クラスのインスタンス（PaginationItemModel型）
        /// <para>Binding：使用</para>
        /// </summary>
        public PaginationItemModel JobRscListSelect
        {
            get { return _pageItem; }
            set
            {
                _pageItem = value;
                // A null selection is replaced by a blank item, so _pageItem is not null after any
                // assignment through this setter, and the edit, delete, copy and save buttons are
                // disabled.
                if (_pageItem == null)
                {
                    _pageItem = new PaginationItemModel(new PropDict());
                    _pageItem.JobRecListName = "";
                    _pageItem.JobRecListComment = "";
                    _pageItem.JobRecListDateTime = "";
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                    _JobRecListComment = "";
                }
                else
                {
                    // The selection is kept in orgSelItem so that a later refresh can reselect it
                    // by name.
                    orgSelItem = _pageItem;
                    this.IsBtnRscNew = true;
                    this.IsBtnRscEdit = true;
                    this.IsBtnRscDelete = true;
                    this.IsBtnRscCopy = true;
                    this.IsBtnRscSave = true;
                    this.IsBtnRscLoad = true;
                }
                // IsBtnRscNew and IsBtnRscLoad are set in the non-null case but not raised here;
                // JobResourceListRefresh raises them.
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                OnPropertyChanged("JobRecListComment");
            }
        }

        /// <summary>
        /// Job Resource リスト選択 JobRecListName値
        /// <para>Binding：使用</para>
        /// <para>要加工：14字以上に対しての切捨て表記の実装</para>
        /// </summary>
        public string JobRecListName
        {
            // The getter copies the selected item's name into the backing field, so the field
            // answers on its own only while nothing is selected.
            get { if (_pageItem != null) { _JobRecListName = _pageItem.JobRecListName; } return _JobRecListName; }
            // The setter writes through JobRscListSelect only once the selection has been
            // assigned, since it is null until then.
            set { _JobRecListName = value; if (_pageItem != null) { JobRscListSelect.JobRecListName = _JobRecListName; } }
        }

        /// <summary>
        /// Job Resource リスト選択 JobRecListComment値
        /// <para>Binding：使用</para>
        /// </summary>
        public string JobRecListComment
        {
            // Works like JobRecListName: the selected item's comment overrides the backing field.
            get { if (_pageItem != null) { _JobRecListComment = _pageItem.JobRecListComment; } return _JobRecListComment; }
            set { _JobRecListComment = value; if (_pageItem != null) { JobRscListSelect.JobRecListComment = _JobRecListComment; } }
        }

        /// <summary>Pagination リストボックスのインスタンス
        /// <para>Binding：使用</para>
        /// </summary>
        public PaginationListModel jobRecList { get { return pageListModel; } set { pageListModel = value; } }

        /// <summary>Pagination リスト数</summary>
        /// <para>Binding：使用</para>
        public string JobRecListCount
        {
            get
            {
                // Returns the count as a string, "0" while no list exists.
                int lstCount = 0;
                if(pageListModel != null)
                {
                    lstCount = pageListModel.Count;
                }
                return lstCount.ToString();
            }
        }
        #endregion
        #region 内部メソッド

        /// <summary>
        /// Returns column 0 of the first row whose columns 1 to 4 equal the four arguments; for
        /// arguments 1, 0, 0, 0 the row {5, 1, 0, 0, 0} matches and 5 is returned.
        /// </summary>
        int ChangeColorID(int nColorC, int nColorM, int nColorY, int nColorK)
        {
            // With no matching row the result stays 0, the same value the first row yields.
            int nColor = 0;
            int nLoop;

            // GetLength(0) counts the table's rows, eight here.
            for (nLoop = 0; nLoop < ColorIdTable.GetLength(0); nLoop++)
            {
                if ((ColorIdTable[nLoop, 1] == nColorC) && (ColorIdTable[nLoop, 2] == nColorM) &&
                    (ColorIdTable[nLoop, 3] == nColorY) && (ColorIdTable[nLoop, 4] == nColorK))
                {
                    nColor = ColorIdTable[nLoop, 0];
                    break;
                }
            }
            return nColor;
        }
        #endregion

        #endregion
    }

#endregion

}
