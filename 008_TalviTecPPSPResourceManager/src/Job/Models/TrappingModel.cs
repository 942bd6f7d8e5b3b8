/*
 * Holds the state behind a trapping-recipe screen: the selected recipe set, the list of recipes in
 * it, the selected recipe and which edit buttons are enabled. Server events reload the recipe sets
 * or the recipe list, then restore the earlier selection by matching on name. GetJobResource
 * fetches one recipe's full parameters through an async callback. Apply passes the set name and
 * the selected recipe name to the factory given to the constructor. The list model is built with a
 * back reference to this object, and list reloads go through it.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Shares its selection, index and button-state properties with SettingCommonModel, whose code
    /// is not shown here.
    /// </summary>
    public class TrappingModel : SettingCommonModel
    {
        /// <summary>
        /// Backing field for JobRscListSelect; it stays null until that setter runs, and the setter
        /// then replaces null with an empty recipe.
        /// </summary>
        private TrappingItemModel _trapItem;
        public TrappingListModel trapListModel;
        /// <summary>
        /// Holds the recipe set used in edit mode; JobResourceListRefresh copies it from
        /// RecsetListModel.JobRecSetItem when that is available.
        /// </summary>
        private JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new TalviTec.PPSP.PrintService.PropDict());
        /// <summary>
        /// Fallback name source when JobResourceListRefresh restores the list selection and the
        /// event carried no SelResName.
        /// </summary>
        public TrappingItemModel orgSelItem = new TrappingItemModel(new TalviTec.PPSP.PrintService.PropDict());
        private TalviTec.PPSP.ResourceManager.Job.Views.TrappingView _trapView;
        private TrappingFactory _trappingFactory;

        /// <summary>
        /// Last known recipe name and comment, returned by the getters while no recipe is selected.
        /// </summary>
        private string _JobRecListName = "";
        private string _JobRecListComment = "";

        /// <summary>
        /// Only this constructor starts on the SYSTEM_DEFAULT set and builds the list model, so
        /// Load later finds trapListModel already set.
        /// </summary>
        public TrappingModel()
        {
            // Recipe type 4 identifies trapping recipes; the list-refresh handler ignores events
            // whose id differs from it.
            this.JobRecType = 4;
            this.JobRecSetName = "SYSTEM_DEFAULT";

            //一覧
            if (trapListModel == null)
            {
                trapListModel = new TrappingListModel(this);
            }

            //register event
            ServiceLocator.Event.AddEventHandler("Trapping_JobResourceSetRefresh", Trapping_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// Only this constructor stores a factory, which Apply needs; it also sets view mode: not
        /// editing, set selection disabled, copy and extra controls collapsed, single-row
        /// selection. It does not create trapListModel.
        /// </summary>
        public TrappingModel(TrappingFactory trappingFactory)
        {
            this.JobRecType = 4;
            this._trappingFactory = trappingFactory;
            bEditMode = false;
            IsRecSetEnable = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = DataGridSelectionMode.Single;

            //register event
            ServiceLocator.Event.AddEventHandler("Trapping_JobResourceSetRefresh", Trapping_JobResourceSetRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        /// <summary>
        /// The view is kept only so the list can scroll to the restored selection after a reload;
        /// it may stay null.
        /// </summary>
        public void SetView(TrappingView view)
        {
            _trapView = view;
        }

        //レシピセット再取得通知処理
        private void Trapping_JobResourceSetRefresh(ServerEventArgs e)
        {
            // Event adapter: the event arguments are ignored and the full set reload runs.
            Trapping_JobResourceSetRefresh();
        }

        //レシピ再取得通知処理
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // The same event name serves every recipe type, so only events for type 4 reload this
            // list.
            if (e.id == JobRecType)
            {
                string selResName = null;
                if (e.args != null)
                {
                    // Optional name of the recipe to select after the reload; it is null when the
                    // event carries no arguments or no such key.
                    selResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(false, selResName);
            }
        }

        //レシピ再取得通知処理
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only tells the view to re-read the count string; nothing is reloaded.
            this.OnPropertyChanged("JobRecListCount");
        }

        //一覧リスト作成
        public override void Load(Action<bool> completed)
        {
            // Loading happens only when no list model exists yet.
            if (trapListModel == null)
            {
                //一覧
                trapListModel = new TrappingListModel(this);

                // A failed load is retried once, and the retry's result is not checked; both paths
                // report true to the caller.
                trapListModel.LoadAsync(result =>{
                    if (!result) {

                        trapListModel.LoadAsync(result2 =>{

                            completed(true);
                        });
                    }else{

                        completed(true);
                    }
                });
            }
            else
            {
                completed(true);
            }
        }

        //適用処理
        public override void Apply(Action<bool> completed)
        {
            // The factory receives a list of either the set name alone or the set name followed by
            // the recipe name; here it is always the second form, because an unselected recipe
            // returns earlier.
            string _JobRecSetName = this.JobRecSetName;
            var _params = new List<string>();

            _params.Add(_JobRecSetName);

            // With no selected recipe, a warning is shown and the caller gets false without the
            // factory being touched.
            if (_trapItem != null && !string.IsNullOrEmpty(_trapItem.JobRecListName))
            {
                _params.Add(_trapItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "cmykInputProfile_notSelect");
                completed(false);
                return;
            }

            _trappingFactory.SetFactoryProps("", _params);
            completed(true);

        }



        //レシピセット再取得通知処理
        public void Trapping_JobResourceSetRefresh()
        {
            //元の選択情報を保存
            JobResourceSetItemModel recset_src = new JobResourceSetItemModel(new TalviTec.PPSP.PrintService.PropDict());
            // The current set is saved before the reload so that it can be found again by name in
            // the new list.
            recset_src = RecsetListModel.JobRecSetItem;
            bool bExist = false;

            // The selection is restored only when the reload succeeds; on failure the index and
            // selection are left as they were.
            RecsetListModel.LoadAsync(result =>
            {
                if (result)
                {
                    //レシピセットを設定
                    //リロード分を元に選択情報を再設定
                    if (recset_src != null)
                    {
                        int index = 0;
                        // Linear search by set name; for example, with sets [SYSTEM_DEFAULT, B, C]
                        // and a saved set C, the index becomes 2.
                        foreach (JobResourceSetItemModel rec in RecsetListModel)
                        {
                            if (rec.JobRecSetName.Equals(recset_src.JobRecSetName))
                            {
                                this.JobRecSetIndex = index;
                                this.JobRecSetSelect = recset_src;
                                bExist = true;
                                break;
                            }
                            index++;
                        }
                    }

                    //一致するデータが無い場合は選択情報をクリア
                    if (!bExist)
                    {
                        // When the saved set no longer exists, the first set is selected.
                        this.JobRecSetIndex = 0;
                    }
                    else
                    {
                        RecsetListModel.JobRecSetItem = recset_src;
                    }
                    // Both notifications are raised whether or not a match was found, so the view
                    // re-reads the set and the index.
                    this.OnPropertyChanged("jobRecSet");
                    this.OnPropertyChanged("JobRecSetIndex");

                }
            });
        }

        //レシピリスト再取得通知処理
        public void JobResourceListRefresh(bool bListRefresh = false, string SelResName = null)
        {
            // In edit mode the New and Load buttons are enabled and the list is reloaded for the
            // current set, then the earlier recipe selection is restored.
            if (bEditMode)
            {
                if (_distItem == null)
                {
                    _distItem = new JobResourceSetItemModel(new TalviTec.PPSP.PrintService.PropDict());
                }
                if (RecsetListModel != null && RecsetListModel.JobRecSetItem != null)
                {
                    // The set chosen in the set list takes priority; otherwise the previous
                    // _distItem, or an empty one, supplies the set name.
                    _distItem = RecsetListModel.JobRecSetItem;
                }
                this.JobRecSetName = _distItem.JobRecSetName;
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // With no set name there is nothing to list, so no reload is started.
                if (_distItem.JobRecSetName != null)
                {
                    trapListModel.LoadAsync(result =>
                    {

                        // When bListRefresh is true, selection restoring is skipped and Copy is
                        // disabled.
                        if (!bListRefresh)
                        {

                            //名前の一致するものを選択状態にする
                            if (result)
                            {
                                string selName = null;
                                // A name from the server event wins over the previously selected
                                // recipe's name.
                                if (SelResName != null)
                                {
                                    selName = SelResName;
                                }
                                else if (orgSelItem != null)
                                {
                                    selName = orgSelItem.JobRecListName;
                                }

                                if (selName != null)
                                {
                                    int index = 0;
                                    // For example, with recipes [X, A, B] and selName A,
                                    // JobRecListIndex becomes 1; with no match the index keeps its
                                    // old value, but the change is still raised.
                                    foreach (TrappingItemModel item in this.trapListModel)
                                    {
                                        if (item.JobRecListName.Equals(selName))
                                        {
                                            this.JobRecListIndex = index;
                                            break;
                                        }
                                        index++;
                                    }

                                    this.OnPropertyChanged("JobRecListIndex");

                                    //一覧選択位置を再調整
                                    if (_trapView != null)
                                    {
                                        _trapView.ScrollSelectView();
                                    }
                                }
                            }
                            else
                            {
                                //レシピリストが見つからない場合は再ロード
                                trapListModel.LoadAsync(result2 =>
                                {
                                    this.OnPropertyChanged("JobRecListCount");
                                });
                            }
                        }
                        else
                        {
                            // Copy is disabled only on the bListRefresh path.
                            IsBtnRscCopy = false;
                        }
                        // Raised after every edit-mode reload, whatever the result.
                        this.OnPropertyChanged("JobRecListCount");
                    });
                }
            }
            else
            {
                // Outside edit mode, New, Load and Copy are always disabled, and the list is
                // reloaded without restoring any selection; one failed reload is retried once.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;
                IsBtnRscCopy = false;
                if (this.JobRecSetName != null)
                {
                    trapListModel.LoadAsync(result =>
                    {
                        if (result)
                        {
                            this.OnPropertyChanged("JobRecListCount");
                        }
                        else
                        {
                            //レシピリストが見つからない場合は再ロード
                            trapListModel.LoadAsync(result2 =>
                            {
                                this.OnPropertyChanged("JobRecListCount");
                            });
                        }
                    });
                }
            }
        }

        //レシピ削除処理（レシピリストオプション選択）
        public void DeleteJobResourceList(List<string> lists)
        {
            int _JobRecType = 4; //レシピの種類:４
            // Deletion runs only if at least one row is selected in the list, but the names
            // deleted are the ones passed in lists.
            int count = this.JobRscListSelectedItems.Count;
            if (count > 0)
            {
                // The four false flags are passed unchanged to the base DeleteJobResource; their
                // meaning lies in that method.
                DeleteJobResource(_JobRecType, this.JobRecSetName, lists, false, false, false, false);
            }
        }

        //レシピ１件プロパティ取得
        public void GetJobResource(Action<TrappingItemModel, bool> props)
        {
            // Fetches the named recipe's stored parameters for the current set and reports them
            // through props(item, success).
            int jobRecType = 4;

            PropDict dict = new PropDict();
            TrappingItemModel _item = new TrappingItemModel(dict);

            //プロパティ取得
            bool _bResult = true;
            string reqListName = this.JobRecListName;
            string reqListComment = this.JobRecListComment;
            // Both names are read when the request is made; the reply arrives later in the
            // callback.
            ServiceLocator.Job.GetSelectJobResourcList(jobRecType, this.JobRecSetName, reqListName, result => {
                // On success, name and comment come from this model while every trap parameter
                // comes from the server reply.
                if (result.Get<bool>("bResult"))
                {
                    //レシピ名
                    _item.JobRecListName = reqListName;
                    _item.JobRecListComment = reqListComment;
                    _item.JobRecVersion = result.Get<string>("JobRecVersion");
                    _item.TrapWidth_Default = result.Get<int>("TrapWidth_Default");
                    _item.TrapWidth_Black = result.Get<int>("TrapWidth_Black");
                    _item.TrapImage_Distribution = result.Get<int>("TrapImage_Distribution");
                    _item.TrapImage_IsObject = result.Get<bool>("TrapImage_IsObject");
                    _item.TrapImage_IsBetweenImages = result.Get<bool>("TrapImage_IsBetweenImages");
                    _item.TrapImage_IsInsideImages = result.Get<bool>("TrapImage_IsInsideImages");
                    _item.TrapImage_Is1bitImages = result.Get<bool>("TrapImage_Is1bitImages");
                    _item.TrapStyle_Combine = result.Get<int>("TrapStyle_Combine");
                    _item.TrapStyle_Edge = result.Get<int>("TrapStyle_Edge");
                    _item.TrapThreshold_ColorDiff = result.Get<int>("TrapThreshold_ColorDiff");
                    _item.TrapThreshold_BlackColorLimit = result.Get<int>("TrapThreshold_BlackColorLimit");
                    _item.TrapThreshold_BlackDensityLimit = result.Get<int>("TrapThreshold_BlackDensityLimit");
                    _item.TrapThreshold_TrapLimitSlide = result.Get<int>("TrapThreshold_TrapLimitSlide");
                    _item.TrapThreshold_TrapReducedColor = result.Get<int>("TrapThreshold_TrapReducedColor");
                    _item.InkStyle_list = result.Get<PropArray>("InkStyle_list");
                }
                else
                {
                    // On failure, the callback still receives a fresh item with empty properties,
                    // together with false.
                    _bResult = false;
                }
                // Runs exactly once per reply, on success and on failure alike.
                props(_item, _bResult);
            });
        }


        //トラッピング情報
        public TrappingItemModel JobRscListSelect
        {
            get
            {
                return _trapItem;
            }
            set
            {
                _trapItem = value;
                // A null selection, such as an empty list, becomes an empty recipe with blank
                // name, comment and date, and Edit, Delete, Copy and Save are disabled.
                if (_trapItem == null)
                {
                    //アイテムが０件のときはからのレシピ情報とする
                    _trapItem = new TrappingItemModel(new TalviTec.PPSP.PrintService.PropDict());
                    _trapItem.JobRecListName = "";
                    _trapItem.JobRecListComment = "";
                    _trapItem.JobRecListDateTime = "";

                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;
                    this._JobRecListComment = "";
                }
                else if (!bEditMode)
                {
                    // Outside edit mode, a real selection disables every button except Copy, which
                    // keeps its earlier state.
                    IsBtnRscNew = false;
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscSave = false;
                    IsBtnRscLoad = false;
                }
                else
                {
                    // In edit mode, a real selection enables New, Edit, Delete, Save and Load;
                    // Copy again keeps its earlier state.
                    IsBtnRscNew = true;
                    IsBtnRscEdit = true;
                    IsBtnRscDelete = true;
                    IsBtnRscSave = true;
                    IsBtnRscLoad = true;
                }
                // These notifications are raised in all three cases so the bound buttons and
                // comment box refresh.
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("JobRecListComment");
            }

        }

        //レシピ名（リストから一つ選択されている場合、またはリストが選択されていない場合は選択しているレシピ名、
        //それ以外はテキストボックスに入力値。レシピ作成処理、レシピ編集適用処理時に使用）
        public string JobRecListName
        {
            get
            {
                // Whenever a recipe is selected, its name overwrites the cached value, so text
                // typed in earlier is replaced by the selection.
                if (_trapItem != null)
                {
                    _JobRecListName = _trapItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                // Writes through to the selected recipe, so the list item's name changes too.
                _JobRecListName = value;
                if (_trapItem != null)
                {
                    this.JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }

        //レシピコメント
        public string JobRecListComment
        {
            get
            {
                // Same caching as JobRecListName: the selected recipe's comment wins over the
                // cached one.
                if(_trapItem != null)
                {
                    _JobRecListComment = _trapItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                // Writes through to the selected recipe as well as the cache.
                _JobRecListComment = value;
                if (_trapItem != null)
                {
                    this.JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        //一覧リスト
        public TrappingListModel jobRecList
        {
            // Exposes trapListModel under the name used for binding; setting it replaces the list
            // used by every reload above.
            get
            {
                return trapListModel;
            }
            set
            {
                trapListModel = value;
            }
        }

        /// <summary>
        /// レシピリスト取得数
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // Returned as a string for display; it is "0" when no list model exists.
                int count = 0;
                if (trapListModel != null)
                {
                    count = this.trapListModel.Count;
                }
                return count.ToString();
            }
        }

        /// <summary>
        /// Built by a factory: the list starts out null and is created by Load; editing is off and
        /// the grid allows only single selection.
        /// </summary>
        public TrappingModel(TrappingFactory trappingFactory, bool bMode = false)
        {
            JobRecType = (int)JobResourceType.TrappingStyle;
            _trappingFactory = trappingFactory;
            IsLocalDataMode = bMode;
            bEditMode = false;
            IsVisibleMode = Visibility.Collapsed;
            IsCopyVisibleMode = Visibility.Collapsed;
            RecListSelectMode = System.Windows.Controls.DataGridSelectionMode.Single;
            //Refresh and Refresh Count event
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", JobResourceListCountRefresh);
        }

        // ローカル制御用・資源一覧取得
        public void GetLocalResourceList(Action<bool> completed)
        {
            int nCount = 1;
            PropArray recList = new PropArray();
            object propData;
            int nRslt = 0;
            nRslt = FileAccessor.Load(ResourceType.Trapping, out propData);
            // A non-zero load result is reported as failure and the current list is left as it
            // was.
            if (nRslt != 0)
            {
                completed(false);
                return;
            }
            recList = (PropArray)propData;
            if (recList.Length != 0)
            {

                var resourceList = ((object[])recList.item).Select(x => new TrappingItemModel((PropDict)x));
                trapListModel.Clear();
                foreach (var item in resourceList)
                {
                    item.JobRecListId = nCount;
                    trapListModel.Add(item);
                    ++nCount;
                }
                completed(true);
            }
            else
            {
                trapListModel = new TrappingListModel(this);
                completed(true);
            }
        }
    }
}
