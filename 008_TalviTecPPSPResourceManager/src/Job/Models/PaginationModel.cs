/*
 * Holds the state behind the pagination recipe screen: the chosen resource set, the recipes in it,
 * the selected recipe and the flags that enable its buttons. Server events reload the resource-set
 * list or the recipe list, and after each reload the earlier selection is found again by name.
 * GetJobResource asks the job service for one recipe's settings and copies them into a
 * PaginationItemModel. Apply passes the set name and the selected recipe name to the factory. The
 * mode constructor builds the recipe list at once, while with the factory constructor Load creates
 * it and fills it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Platform;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ページネーションレシピモデル
    /// </summary>
    public class PaginationModel : SettingCommonModel
    {
        /// <summary>
        /// 表示する項目
        /// </summary>
        private PaginationItemModel _pageItem = null;
        /// <summary>
        /// 使用する項目群
        /// </summary>
        public PaginationListModel pageListModel;

        /// <summary>
        /// Receives the chosen set and recipe names in Apply; only the factory constructor assigns
        /// it.
        /// </summary>
        private PaginationFactory _factory;
        /// <summary>
        /// Given through SetView, so that after a list reload the grid can scroll to the row that
        /// was chosen again; it may stay null.
        /// </summary>
        private PaginationView _pageView;

        /// <summary>
        /// 配置先情報
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());

        /// <summary>
        /// 選択中情報
        /// </summary>
        public PaginationItemModel orgSelItem = new PaginationItemModel(new PropDict());

        /// <summary>
        /// Bound as the font choices; FontListLoad replaces the whole collection with the shared
        /// font list.
        /// </summary>
        public ObservableCollection<FontItemModel> FontNameList = new ObservableCollection<FontItemModel>();

        private string _JobRecListName = "";
        private string _JobRecListComment = "";

        /// <summary>
        /// Each row is a colour code followed by its C, M, Y and K flags, as the row comments label
        /// them; for example Red is code 2 with M and Y set.
        /// </summary>
        public int[,] ColorIdTable = new int[,] {		//ResponseCode, C, M, Y, K
			{0, 0, 0, 0, 1},			//Black
			{1, 0, 0, 0, 0},			//White
			{2, 0, 1, 1, 0},			//Red
			{3, 1, 0, 1, 0},			//Green
			{4, 1, 1, 0, 0},			//Blue
			{5, 1, 0, 0, 0},			//Cyan
			{6, 0, 1, 0, 0},			//Magenta
			{7, 0, 0, 1, 0}				//Yellow
		};

        /// <summary>
        /// コンストラクタ
        /// </summary>
		/// <param name="nMode">Edit:1, main:0(default)</param>
        public PaginationModel(int nMode = 0)
        {
			// 14 is the recipe type used in every service call below and in the event filter of
			// JobResourceListRefresh, so it must match the literals there.
			JobRecType = 14;
			_IsVisibleThumbNail = Visibility.Collapsed;
            JobRecSetName = "SYSTEM_DEFAULT";
            // The list always exists after this constructor, so Load skips its first list fetch
            // for models built this way.
            if (pageListModel == null)
            {
                pageListModel = new PaginationListModel(this);
            }
            FontListLoad(null);

			// Mode 1 builds a model without server event subscriptions, so list refreshes for it
			// must be started by hand.
			if (nMode == 0)
			{
				//
				// Event handler
				//
				ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", new Action<ServerEventArgs>(Pagination_JobResourceSetRefresh));
				ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
				ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="factory"></param>
		public PaginationModel(PaginationFactory factory)
        {
            // Unlike the other constructor, this one leaves pageListModel null and loads no fonts;
            // Load does both.
            JobRecType = 14;
            _IsVisibleThumbNail = Visibility.Collapsed;
            _factory = factory;

            //編集モード
            bEditMode = false;			//編集モード
			// The set is fixed for this use, so picking a resource set, switching mode and copying
			// are turned off and only one recipe can be selected.
			IsRecSetEnable = false;		//リソースセット選択不可とする
			IsVisibleMode = Visibility.Collapsed;	//表示モードBtn非表示
			IsCopyVisibleMode = Visibility.Collapsed;
			RecListSelectMode = DataGridSelectionMode.Single;		//リスト選択モード

			//
			// Event handler
			//
			ServiceLocator.Event.AddEventHandler("BackView_JobResourceSetRefresh", new Action<ServerEventArgs>(Pagination_JobResourceSetRefresh));
			ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(JobResourceListRefresh));
			ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(JobResourceListCountRefresh));
		}

        /// <summary>
        /// The view is optional; JobResourceListRefresh checks it for null before asking it to
        /// scroll.
        /// </summary>
        public void SetView(PaginationView view)
        {
            _pageView = view;
        }
        /// <summary>
        /// フォント情報の取得処理
        /// </summary>
        /// <param name="completed"></param>
        private void FontListLoad(Action<bool> completed)
        {
            // Runs synchronously and then reports true; a null callback is allowed, as in the mode
            // constructor.
            FontNameList = FontListInfo.Current.AllFontsList;

            if (completed != null) completed(true);
        }

        /// <summary>
        /// Event Trigger:ResourceSetListの更新通知
        /// </summary>
        /// <param name="e"></param>
        private void Pagination_JobResourceSetRefresh(ServerEventArgs e)
        {
            Pagination_JobResourceSetRefresh();
        }

        /// <summary>
        /// Event Trigger: ResouceListの更新通知
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // Events for other recipe types are ignored; SelResName is optional, and without it
            // the recipe selected before is chosen again.
            if (e.id == this.JobRecType)
            {
                var ResName = (e.args != null) ? (e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null) : null;
                JobResourceListRefresh(ResName);
            }
        }

        /// <summary>
        /// Event Trigger: ResouceList数の更新通知
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            OnPropertyChanged("JobRecListCount");
        }

        /// <summary>
        /// パラメータ取得処理
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // On the first call after the factory constructor, the list is created and loaded,
            // with a single retry when the fetch fails.
            if (pageListModel == null)
            {
                pageListModel = new PaginationListModel(this);
                //初期化
                pageListModel.LoadAsync((result) =>
                {
                    // The outcome of the retry is not checked: fonts load and completed(true) is
                    // reported either way, so callers never see false from Load.
                    if (result == false)
                    {
                        this.pageListModel.LoadAsync((result2) =>
                        {
                            this.FontListLoad((result_font) => { completed(true); });
                        });
                    }
                    else
                    {
                        FontListLoad((result_font) => { completed(true); });
                    }
                });
            }
            else
            {
                FontListLoad((result_font) => { completed(true); });
            }
        }

        /// <summary>
        /// Sends the factory two values, in order: the resource set name and the selected recipe
        /// name. With no recipe selected it warns and reports false without touching the factory.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // リソースセット名称
            string strRecSetNm = JobRecSetName;
            List<string> param = new List<string>();
            param.Add(strRecSetNm);

            if (_pageItem != null && !string.IsNullOrEmpty(_pageItem.JobRecListName))
            {
                param.Add(_pageItem.JobRecListName);
            }
            else
            {
                //リソース未選択
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }
            // The first argument is passed empty and the list holds exactly two entries.
            _factory.SetFactoryProps("", param);
            completed(true);
        }

        #region パブリックメソッド
        /// <summary>
        /// リソースセット選択変更時処理
        /// </summary>
        public void Pagination_JobResourceSetRefresh()
        {
            //変更前の名称を保持(内容はクリアされるため、ここで未使用領域のクリアしない)
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new PropDict());
            bool bExist = false;
            if (this.RecsetListModel != null)
            {
                // The selected set is kept before the reload, because the reload clears the
                // current content.
                recset_src = this.RecsetListModel.JobRecSetItem;	//JobResourceSetItemModel値退避
                this.RecsetListModel.LoadAsync((bool result) =>
                {
                    if (result)
                    {
                        if (recset_src != null)
                        {
                            int index = 0;
                            // Finds the kept set again by name in the reloaded list; for a
                            // reloaded list A, B, C with B kept, the index becomes 1.
                            foreach (JobResourceSetItemModel item in this.RecsetListModel)
                            {
                                if (item.JobRecSetName.Equals(recset_src.JobRecSetName))
                                {
                                    JobRecSetIndex = index;
                                    JobRecSetSelect = recset_src;
                                    bExist = true;
                                    break;
                                }
                                index += 1;
                            }
                        }
                        // If the kept set has vanished, or nothing was kept, the first set is
                        // selected.
                        if (!bExist)
                        {
                            JobRecSetIndex = 0; //No default setting
                        }
                        else
                        {
                            // Puts the kept item back so that its content survives the reload.
                            RecsetListModel.JobRecSetItem = recset_src;     //JobResourceSetItemModel値を戻す
                        }
                        this.OnPropertyChanged("jobRecSet");
                        this.OnPropertyChanged("JobRecSetIndex");
                    }
                });
            }
            else
            {
                recset_src.JobRecSetName = "SYSTEM_DEFAULT";
            }
        }

        /// <summary>
        /// Reloads the recipes of the current set. In edit mode it also takes the set from the set
        /// list, turns on New and Load, and afterwards selects a recipe by name. Otherwise it turns
        /// them off and only updates the count.
        /// </summary>
        public void JobResourceListRefresh(string SelResName = null)
        {
            if (bEditMode)		// 編集モードの場合
            {
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new PropDict());
                }
                // When the set list has no selection, the set from the previous call, or an empty
                // one, stays in use.
                if (this.RecsetListModel.JobRecSetItem != null)
                {
                    _distItem = this.RecsetListModel.JobRecSetItem;
                }
                JobRecSetName = _distItem.JobRecSetName;

                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                if (_distItem.JobRecSetName != null)
                {
                    pageListModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            // The name from the event wins; otherwise the recipe held in
                            // orgSelItem is selected again. If no recipe has that name,
                            // JobRecListIndex is left as it was but still announced.
                            var name = SelResName != null ? SelResName : (this.orgSelItem != null ? this.orgSelItem.JobRecListName : null);
                            if (name != null)
                            {
                                int index = 0;
                                foreach (PaginationItemModel item in pageListModel)
                                {
                                    if (item.JobRecListName.Equals(name))
                                    {
                                        JobRecListIndex = index;
                                        break;
                                    }
                                    index += 1;
                                }
                                OnPropertyChanged("JobRecListIndex");
                                if (_pageView != null) _pageView.ScrollSelectView();
                            }
                        }
                        else
                        {
                            // A failed fetch is tried once more and only the count is refreshed;
                            // no recipe is selected again.
                            pageListModel.LoadAsync((result2) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                        // Raised right away in both branches, so the count can update before the
                        // retry finishes.
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                if (this.JobRecSetName != null)
                {
                    pageListModel.LoadAsync((result) =>
                    {
                        if (result)
                        {
                            this.OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            this.pageListModel.LoadAsync((result2) =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    });
                }
            }
            // These are raised at once, while the list loads are still running.
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");
        }

        /// <summary>
        /// リソースリスト削除
        /// </summary>
        /// <param name="lists"></param>
        public void DeleteJobResourceList(List<string> lists)
        {
            int nJobRecType = 14;	//Paginationレシピ
            // Nothing is deleted unless at least one row is selected in the grid, although the
            // names to delete come from the lists argument.
            int nSel = this.JobRscListSelectedItems.Count;
            if (nSel > 0)
            {
                DeleteJobResource(nJobRecType, this.JobRecSetName, lists, false, false, false, false);
            }
        }

        /// <summary>
        /// リソースパラメータ取得
        /// </summary>
        /// <param name="props"></param>
        public void GetJobResource(Action<PaginationItemModel, bool> props)
        {
            // Fetches the settings of the recipe named by JobRecListName in the set JobRecSetName
            // and returns them in a callback. The item and the flag are always passed on, so on
            // failure the caller gets an empty item with false.
            int nJobRecType = 14;		//Paginationレシピ

			var dict = new PropDict();
			PaginationItemModel _item = new PaginationItemModel(dict);
            bool bResult = true;
            string reqListName = this.JobRecListName;
            string reqListComment = this.JobRecListComment;

            ServiceLocator.Job.GetSelectJobResourcList(nJobRecType, this.JobRecSetName, reqListName, (result) =>
            {
                if (result.Get<bool>("bResult"))
                {
                    _item.JobRecListName = reqListName;
                    _item.JobRecListComment = reqListComment;

                    //
                    // UserInterface layout settings
                    //
                    //----1 Page Number-----------------------------------------
                    _item.StartPage = result.Get<int>("StartPage");
                    _item.EndPage = result.Get<int>("EndPage");
                    _item.StartNumber = result.Get<int>("StartNumber");
                    _item.IsAllPage = result.Get<bool>("IsAllPage");

                    //----2 AddStamp--------------------------------------------
                    _item.PresetString = result.Get<string>("PresetString");
					_item.PostsetString = result.Get<string>("PostsetString");
					_item.FontName = result.Get<string>("FontName");
					_item.FontSizeId = result.Get<int>("FontSizeId");
					_item.FontColorId = result.Get<int>("FontColorId");

					_item.BackTransId = result.Get<int>("BackTransId");
					// The flag pair is derived from BackTransId: 0 means a transparent background,
					// any other value a coloured one, and the two flags are always opposite.
					if(_item.BackTransId == 0)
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

					//----3 Layout----------------------------------------------
					_item.PrintPos_Side1	= result.Get<int>("PrintPos_Side1");	//ページ印字位置(１面目)
					_item.PrintPos_Side2	= result.Get<int>("PrintPos_Side2");	//ページ印字位置(２面目)
					_item.PageOffset_X		= result.Get<int>("PageOffset_X");		//書込開始座標(X)
					_item.PageOffset_Y		= result.Get<int>("PageOffset_Y");		//書込開始座標(Y)
				}
				else
                {
                    bResult = false;
                }
                props(_item, bResult);
            });
		}

		/// <summary>
		/// リストボックスアイテム選択
		/// </summary>
		public PaginationItemModel JobRscListSelect
        {
            get
            {
                return _pageItem;
            }
            set
            {
                // Setting null stores a blank item instead, so after any set the getter does not
                // return null. The Edit, Delete, Copy and Save buttons then turn off.
                _pageItem = value;
                if (_pageItem == null)
                {
                    _pageItem = new PaginationItemModel(new PropDict());

                    _pageItem.JobRecListName = "";
                    _pageItem.JobRecListComment = "";
                    _pageItem.JobRecListDateTime = "";
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    _JobRecListComment = "";
                }
                else
                {
                    // A real selection turns on all six buttons.
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }
                OnPropertyChanged("IsBtnRscEdit");
                OnPropertyChanged("IsBtnRscDelete");
                OnPropertyChanged("IsBtnRscCopy");
                OnPropertyChanged("IsBtnRscSave");
                // The comment box follows the selection, so its change is announced here.
                OnPropertyChanged("JobRecListComment");
            }
        }
		public string JobRecListName
		{
			get
			{
				// The selected item's name is copied into the field, and with no item the value
				// held in the field is returned.
				if (_pageItem != null)
				{
					_JobRecListName = _pageItem.JobRecListName;
				}
				return _JobRecListName;
			}
			set
			{
				_JobRecListName = value;
				if (_pageItem != null)
				{
					JobRscListSelect.JobRecListName = _JobRecListName;
				}
            }
		}
		public string JobRecListComment
        {
            get
            {
                if (_pageItem != null)
                {
                    _JobRecListComment = JobRscListSelect.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                if (_pageItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }
        /// <summary>
        /// リソースセットリスト
        /// </summary>
        public PaginationListModel jobRecList
        {
            get
            {
                return pageListModel;
            }
            set
            {
                pageListModel = value;
            }
        }

        /// <summary>
        /// Returned as text for display; "0" when the list does not exist yet.
        /// </summary>
        public string JobRecListCount	//リソースリスト数
        {
            get
            {
                int nCount = 0;
                if (pageListModel != null)
                {
                    nCount = pageListModel.Count;
                }
                return nCount.ToString();
            }
        }
		private int ChangeColorID(int nColorC, int nColorM, int nColorY, int nColorK)
		{
			int nColorID = 0;	//Damy
			for (int i = 0; i < this.ColorIdTable.GetLength(0); i++)
			{
				if ((ColorIdTable[i, 1] == nColorC) && (ColorIdTable[i, 2] == nColorM) && (ColorIdTable[i, 3] == nColorY) && (ColorIdTable[i, 4] == nColorK))
				{
					nColorID = ColorIdTable[i, 0];
					break;
				}
			}

			return nColorID;
		}
        #endregion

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
            // Local mode reads the list from a file through FileAccessor instead of from the print
            // server.
            _factory = factory;
            IsLocalDataMode = bMode;
		    bEditMode = false;
            IsVisibleMode = System.Windows.Visibility.Collapsed;
            IsCopyVisibleMode = System.Windows.Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;

            // サービスから外部にデータ要求イベント
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", e => this.JobResourceListRefresh(e));
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", e => this.JobResourceListCountRefresh(e));
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(RscSetList_ResourceSetChanged);
        }


        /// <summary>
        /// ローカル資源のpageリストを取得するジョブファイル読込み
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            // JobResourceLocalListファイル読み込み
            int indexId = 1;
              // Ids are numbered from 1 in file order, so they are positions, not stored keys.
              PropArray pArray = new PropArray();
             object buff;
            int result = FileAccessor.Load(ResourceType.Pagination, out buff);
            // A failed read reports false and leaves the current list unchanged.
            if (result != 0)
            {
                completed(false);
                return;
            }
            pArray = (PropArray)buff;
            if (pArray.Length != 0)
            {
                // JobResourceLocalListからCamCsのPinotationListに展開する
                IEnumerable<PaginationItemModel> pages = pArray.item
                    .Select(x => new PaginationItemModel((PropDict)x));
                pageListModel.Clear();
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
            // An empty file replaces the list with a new empty one rather than clearing it, so
            // anything holding the old list keeps the old items.
            pageListModel = new PaginationListModel(this);
            completed(true);
        }
    }
}
