/*
 * Drives the paper stock library screen. It loads the printer's stock list through the shared
 * StockLibMgrModel, filters it by keyword, and keeps the edit, delete, copy and export flags on
 * that model in step with the selection. Deletion and copying call ServiceLocator.Printer one name
 * at a time, and each failure code picks a dialog whose answer decides whether the chain forces,
 * skips, continues or stops with a list reload. Tray assignment and reset pause device job
 * processing, call ResourceProxy for one tray, resume processing, then recurse on the remaining
 * trays. The bOperate flag lets only one of those cycles run at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.AsyncAction;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// 用紙ライブラリ管理ビューモデルクラス
    /// </summary>
    public class StockLibMgrVM : PropsDialogViewModel<PropsDialogModel>
    {
        private const int ONE_ITEM = 1;

        /// <summary>
        /// Holds all list, selection and button-state values; most properties below only pass
        /// through to it, so anything else holding the same model sees the same state.
        /// </summary>
        private StockLibMgrModel _model;

        /// <summary>
        /// Set from the tray grid's multi-selection. AllocateExecute and DefaultExecute iterate it,
        /// and each assignment re-evaluates both commands.
        /// </summary>
        private IList _traySelectedItems;

        /// <summary>
        /// The single current tray; both AllocateCanExecute and DefaultCanExecute require it to be
        /// non-null.
        /// </summary>
        private FeederTrayItemModel _traySelectedItem;

        /// <summary>
        /// Device id passed to every delete, tray-assign and tray-reset call in this class; nothing
        /// here reassigns it, so it stays 1.
        /// </summary>
        private uint _iotid = 1;

        /// <summary>
        /// Guard shared by tray assignment and reset: it is cleared before job processing is paused
        /// and set again only inside the resume callback, so a call made while a cycle is in flight
        /// does nothing.
        /// </summary>
        private bool bOperate = true;

        private string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";

        private string sCopyMessage = MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";

        /// <summary>
        /// Message key for the in-use dialog in DeleteStockResource. The constructor picks the tray
        /// variant for HD engines and the plain variant for continuous-sheet devices; other devices
        /// keep the initial value.
        /// </summary>
        private string stock_delete_using_error = string.Empty;

        /// <summary>
        /// 用紙ライブラリ管理ビューモデルクラス
        /// </summary>
        /// <param name="model"></param>
        /// <param name="showButtons"></param>
        /// <param name="selectName"></param>
        public StockLibMgrVM(StockLibMgrModel model, bool showButtons, string selectName = null)
            : base(model)
        {
            // showButtons chooses between the full button layout with extended selection and the
            // single-select layout that HButtonsVisibility shows. selectName, when given, is
            // selected once the first load completes.
            _model = model;
            _buttonsVisibility = showButtons;

            // ButtonVisibility is the engine-based half of the New, Copy, Delete, Export and
            // Import visibility. Those properties return it only when the user holds the matching
            // authority, so on an HDP engine these buttons stay hidden whatever the rights.
            this.ButtonVisibility = (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HDP) ? Visibility.Collapsed : Visibility.Visible;

            // Continuous-sheet devices and HD engines may create and import stocks; every other
            // device gets both flags off and no assign panel. Only an HD engine with buttons shown
            // gets the stock-assign panel.
            if ((DeviceInfo.Items[0].IsContinuousSheet) || (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HD))
            {
                //名称保存用
                this.IsNewStock = true;
                this.IsImportStock = true;

                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HD)
                {
                    // When the assign panel is visible, the stock grid column takes the narrower
                    // "6.5*" star width so the tray panel fits beside it; otherwise it takes the
                    // full "15*".
                    if (showButtons == true)
                    {
                        this.IsVisibleStockAssign = Visibility.Visible;
                        this.StockListColumnWidth = "6.5*";
                    }
                    else
                    {
                        this.IsVisibleStockAssign = Visibility.Collapsed;
                        this.StockListColumnWidth = "15*";
                    }
                    // HD engines use the tray-specific in-use message key, because their stocks
                    // can be held by feeder trays.
                    this.stock_delete_using_error = "prtResTray_StockList_Delete_Using_Error";
                }
                else
                {
                    this.IsVisibleStockAssign = Visibility.Collapsed;
                    this.StockListColumnWidth = "15*";
                    this.stock_delete_using_error = "prtRes_StockList_Delete_Using_Error";
                }
            }
            else
            {
                //名称保存用
                this.IsNewStock = false;
                this.IsImportStock = false;
                this.IsVisibleStockAssign = Visibility.Collapsed;
                this.StockListColumnWidth = "15*";
            }
            // Server refresh events arrive at StockLibListRefresh, whose args may name one
            // resource to reselect or a list of imported names to select together.
            ServiceLocator.Event.AddEventHandler("StockLib_Refresh", this.StockLibListRefresh);

            // ビジー開始
            this.IsBusyState = true;

            // The first load counts the items and, when selectName is given, selects every
            // matching entry in turn. The loop has no break, so with duplicate names the last
            // match stays selected.
            this.StockList.LoadAsync(
                (result) =>
                {
                    // ビジー終了
                    this.IsBusyState = false;

                    if (result == true)
                    {
                        // This counts the whole loaded list, not the rows left by the keyword
                        // filter.
                        this.listCount = this.StockList.Count;
                        this.OnPropertyChanged("listCount");

                        if (selectName != null)
                        {
                            foreach (StockResourceListItemModel resItem in this.StockList)
                            {
                                if (resItem.StockName == selectName)
                                {
                                    this.StockListSelect = resItem;
                                    this.OnPropertyChanged("StockListSelect");
                                }
                            }
                        }
                    }
                });

            // ログイン状態に従ってボタンの表示を変化させる
            SystemState.LogonState.PropertyChanged += (sender, e) =>
                {
                    // ログイン状態が変化したなら権限の確認をやり直し
                    this.OnPropertyChanged("IsNewVisible");
                    // The authority-based Visible properties are computed getters with no stored
                    // state, so raising their names is what makes bindings call HasAuthority again
                    // after a logon change.
                    this.OnPropertyChanged("IsEditVisible");
                    this.OnPropertyChanged("IsReferenceVisible");
                    this.OnPropertyChanged("IsCopyVisible");
                    this.OnPropertyChanged("IsDeleteVisible");
                    this.OnPropertyChanged("IsExportVisible");
                    this.OnPropertyChanged("IsImportVisible");
                };

            // Both commands read StockListSelect, StockListSelectedItems and the tray selection in
            // CanExecute; SetCommandsSelectable re-raises CanExecuteChanged when the selected
            // items or tray selection change.
            _allocateCommand = new StockLibCommand<StockLibMgrVM>(AllocateExecute, AllocateCanExecute);
            _defaultCommand = new StockLibCommand<StockLibMgrVM>(DefaultExecute, DefaultCanExecute);

            // The view binds to this filtered wrapper over StockList. PitchOnSelectedItems
            // searches the filtered view, while the other lookups in this class search the full
            // list.
            this.FilteredList = new FilteredCollection<StockResourceListItemModel>(this.StockList);
            // A null or empty keyword keeps every item. Otherwise an item stays when the keyword
            // appears, case-insensitively under the current culture, in its stock name, paper size
            // or comment; for example "a4" keeps an item whose PaperSize is "A4" even if its name
            // lacks it.
            this.FilteredList.FilterAction = (item, kwd) =>
            {
                if(string.IsNullOrEmpty(kwd))
                {
                    return true;
                }

                return (item.StockName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                    || (item.PaperSize.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1)
                    || (item.StockComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
            };

            // filterが用紙数リストの大小
            this.FilteredList.CollectionChanged += (sender, ev) => { this.OnPropertyChanged("listCount"); };
        }

        /// <summary>
        /// 用紙ライブラリ画面リフレッシュ
        /// </summary>
        /// <param name="e"></param>
        private void StockLibListRefresh(ServerEventArgs e)
        {
            string SelResName = null;
            // nameList starts empty, so an event without args takes the single-reload branch. If
            // args lack FinallyImportNameList it becomes null, which takes the same branch.
            List<string> nameList = new List<string>();

            if (e.args != null)
            {
                // Each key is read only when present, so args carrying just one of the two keys
                // work.
                SelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                nameList = e.args.Contains("FinallyImportNameList") ? e.args.Get<List<string>>("FinallyImportNameList") : null;
            }

            // Zero or one imported name reloads and reselects by SelResName. Two or more names go
            // to PitchOnSelectedItems; for example, an import of A, B and C selects all three, and
            // whichever comes last in filtered order becomes the current item.
            if (nameList == null || nameList.Count <= 1)
            {
                // リストモデルのリロード
                this.GetStockLibListReload(SelResName);
            }
            else
            {
                // リストモデルのリロード
                this.PitchOnSelectedItems(nameList);
            }
        }

        /// <summary>
        /// 選択するアイテム
        /// </summary>
        /// <param name="nameList">名前リスト</param>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            // ビジー開始
            this.IsBusyState = true;

            // The model list is reloaded, then FilteredList is walked, so names hidden by the
            // current keyword are not selected. nameList is consumed: each match removes its name,
            // and the walk stops once every name is found.
            this._model.StockList.LoadAsync(
                (result) =>
                {
                    // ビジー終了
                    this.IsBusyState = false;

                    // On a failed load IsBusyState is still cleared, but nothing is selected and
                    // no error is shown.
                    if (result == true)
                    {
                        var selectItemList = new List<StockResourceListItemModel>();

                        foreach (StockResourceListItemModel model in this.FilteredList)
                        {
                            if (nameList.Count == 0)
                            {
                                break;
                            }

                            // Removing the matched name and breaking at once ends the enumeration
                            // of nameList right after it is modified, so that enumerator is never
                            // advanced again.
                            foreach (string name in nameList)
                            {
                                if (model.StockName.Equals(name))
                                {
                                    selectItemList.Add(model);
                                    nameList.Remove(name);

                                    break;
                                }
                            }
                        }

                        // The last matched item becomes StockListSelect, which also recomputes the
                        // button flags. OnSelectedItemsChanged then passes every match to
                        // subscribers in MovedItemd.
                        if (selectItemList.Count > 0)
                        {
                            this.StockListSelect = selectItemList[selectItemList.Count - 1];
                            this.OnPropertyChanged("StockListSelect");

                            this.OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs()
                            {
                                MovedItemd = selectItemList,
                            });
                        }
                    }
                });
        }

        /// <summary>
        /// 選択が変更されたイベント
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };

        /// <summary>
        /// 用紙ライブラリ画面リフレッシュ
        /// </summary>
        /// <param name="SelResName">リソース名</param>
        public void GetStockLibListReload(string SelResName = null)
        {
            // ビジー開始
            this.IsBusyState = true;

            // After a successful reload, edit and export are switched off on the model. The
            // selection is then restored by name: SelResName if given, otherwise the model's
            // orgSelItem name.
            this._model.StockList.LoadAsync(
                (result) =>
                {
                    // ビジー終了
                    this.IsBusyState = false;

                    if (result == true)
                    {
                        this.listCount = this._model.StockList.Count;
                        // The model flags are written directly, so the change only reaches the
                        // view through the property names raised below.
                        this._model.IsEditStock = false;

                        this._model.IsExportStock = false;

                        // StockList一覧リスト
                        this.OnPropertyChanged("StockList");

                        // 用紙数
                        this.OnPropertyChanged("listCount");

                        // Delete・Edit・Copy Button
                        this.OnPropertyChanged("IsEditStock");

                        this.OnPropertyChanged("IsBtnExportPaperSize");

                        string strTemp = null;
                        // An explicit SelResName wins over the remembered orgSelItem. When neither
                        // is available, or no entry matches, StockListSelect keeps its previous
                        // value.
                        if (SelResName != null)
                        {
                            strTemp = SelResName;
                        }
                        else if (this._model.orgSelItem != null)
                        {
                            strTemp = this._model.orgSelItem.StockName;
                        }

                        if (strTemp != null)
                        {
                            int listindex = 0;
                            foreach (StockResourceListItemModel sLMListModel in this._model.StockList)
                            {
                                if (sLMListModel.StockName.Equals(strTemp))
                                {
                                    // Writing the model's StockListSelect directly skips this
                                    // class's setter, so IsEditStock stays as cleared above rather
                                    // than being enabled by the new selection.
                                    this._model.StockListSelect = sLMListModel;
                                    break;
                                }
                                listindex++;
                            }

                            this.OnPropertyChanged("StockListIndex");
                            this.OnPropertyChanged("StockListSelect");
                        }
                    }
                });
        }

        /// <summary>
        /// リストビューモデル用プロパティ
        /// </summary>
        public StockLibMgrListModel StockList
        {
            // Every reload in this class calls LoadAsync on this list rather than assigning a new
            // one.
            get { return this._model.StockList; }
            set { this._model.StockList = value; }
        }

        /// <summary>
        /// 用紙のList
        /// </summary>
        public FilteredCollection<StockResourceListItemModel> FilteredList { get; private set; }

        /// <summary>
        /// 用紙数
        /// </summary>
        public int listCount
        {
            // Holds the total from the last successful load, as written by the constructor and
            // GetStockLibListReload, not the filtered row count.
            get { return this._model.StockListCount; }
            set { this._model.StockListCount = value; }
        }

        /// <summary>
        /// 選択結果
        /// </summary>
        public StockResourceListItemModel StockListSelect
        {
            get { return this._model.StockListSelect; }
            set
            {
                // A non-null selection always enables edit. Delete, copy and export are enabled
                // only on continuous-sheet devices or HD engines, the same test the constructor
                // uses; a null selection turns all four off.
                this._model.StockListSelect = value;

                if (this._model.StockListSelect != null)
                {
                    this._model.IsEditStock = true;
                    if ((DeviceInfo.Items[0].IsContinuousSheet) || (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HD))
                    {
                        this._model.IsDeleteStock = true;
                        this._model.IsCopyStock = true;
                        this._model.IsExportStock = true;
                    }
                    else
                    {
                        this._model.IsDeleteStock = false;
                        this._model.IsCopyStock = false;
                        this._model.IsExportStock = false;
                    }
                }
                else
                {
                    this._model.IsEditStock = false;
                    this._model.IsDeleteStock = false;
                    this._model.IsCopyStock = false;
                    this._model.IsExportStock = false;
                }

                // The four flag properties below raise no notification of their own, so their
                // names are raised here after the model changes.
                this.OnPropertyChanged("IsEditStock");
                this.OnPropertyChanged("IsDeleteStock");
                this.OnPropertyChanged("IsCopyStock");
                this.OnPropertyChanged("IsExportStock");
            }
        }

        /// <summary>
        ///インデックス値(-1:未選択)
        /// </summary>
        public int StockListIndex
        {
            get { return this._model.StockListIndex; }
            set 
            {
                // Only a negative index (-1 means no row) changes anything, turning all four flags
                // off. A valid index leaves the flags as they are but still re-raises them.
                this._model.StockListIndex = value;

                if (this._model.StockListIndex < 0)
                {
                    this._model.IsEditStock = false;
                    this._model.IsDeleteStock = false;
                    this._model.IsCopyStock = false;
                    this._model.IsExportStock = false;
                }

                this.OnPropertyChanged("IsEditStock");
                this.OnPropertyChanged("IsDeleteStock");
                this.OnPropertyChanged("IsCopyStock");
                this.OnPropertyChanged("IsExportStock");
            }
        }

        /// <summary>
        /// 選択したリスト
        /// </summary>
        public IList StockListSelectedItems
        {
            get { return this._model.StockListSelectedItems; }
            set
            {
                // Both commands are re-evaluated because AllocateCanExecute refuses when more than
                // one stock is selected.
                this._model.StockListSelectedItems = value;
                SetCommandsSelectable();
            }
        }

        /// <summary>
        /// 選択したリストの数
        /// </summary>
        public int StockListSelectedCount
        {
            get { return this._model.StockListSelectedCount; }
            set
            {
                // Exactly one selected stock enables all four actions, and zero disables them all.
                // Two or more keep delete and export but disable edit and copy, because copy uses
                // the single StockListSelect; three rows, for example, give edit false, delete
                // true, copy false and export true.
                this._model.StockListSelectedCount = value;
                // Unlike the StockListSelect setter, this ignores the engine type, so whichever of
                // the two is set last decides the flags.
                if (this._model.StockListSelectedCount > 1 || this._model.StockListSelectedCount <= 0)
                {
                    this._model.IsEditStock = false;
                    if (this._model.StockListSelectedCount == 0)
                    {
                        this._model.IsDeleteStock = false;
                        this._model.IsExportStock = false;
                    }
                    else
                    {
                        this._model.IsDeleteStock = true;
                        this._model.IsExportStock = true;
                    }
                    this._model.IsCopyStock = false;
                }
                else
                {
                    this._model.IsEditStock = true;
                    this._model.IsDeleteStock = true;
                    this._model.IsCopyStock = true;
                    this._model.IsExportStock = true;
                }

                this.OnPropertyChanged("IsEditStock");
                this.OnPropertyChanged("IsDeleteStock");
                this.OnPropertyChanged("IsCopyStock");
                this.OnPropertyChanged("IsExportStock");
            }
        }

        #region ボタン有効性プロパティ

        /// <summary>
        /// 新規登録ボタンの有効性
        /// </summary>
        public bool IsNewStock
        {
            get { return this._model.IsNewStock; }
            set { this._model.IsNewStock = value; }
        }

        /// <summary>
        /// 編集ボタンの有効性
        /// </summary>
        public bool IsEditStock
        {
            // These flag properties only pass through to the model; code in this class raises
            // their names itself after changing them.
            get { return this._model.IsEditStock; }
            set { this._model.IsEditStock = value; }
        }

        /// <summary>
        /// 削除ボタンの有効性
        /// </summary>
        public bool IsDeleteStock
        {
            get { return this._model.IsDeleteStock; }
            set { this._model.IsDeleteStock = value; }
        }

        /// <summary>
        /// 複写ボタンの有効性
        /// </summary>
        public bool IsCopyStock
        {
            get { return this._model.IsCopyStock; }
            set { this._model.IsCopyStock = value; }
        }

        /// <summary>
        /// 一括登録ボタンの有効性
        /// </summary>
        public bool IsImportStock
        {
            get { return this._model.IsImportStock; }
            set { this._model.IsImportStock = value; }
        }

        /// <summary>
        /// 一括出力ボタンの有効性
        /// </summary>
        public bool IsExportStock
        {
            get { return this._model.IsExportStock; }
            set { this._model.IsExportStock = value; }
        }

        /// <summary>
        /// ボタン表示可否
        /// </summary>
        public Visibility ButtonsVisibility
        {
            get
            {
                // Follows only the showButtons constructor argument; HButtonsVisibility returns
                // the exact opposite.
                if (this._buttonsVisibility == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// VisibilityIsNewStock
        /// </summary>
        public Visibility IsNewVisible
        {
            get
            {
                // Without the authority the button is hidden outright. With it, the engine-based
                // ButtonVisibility decides, so New stays hidden on HDP engines.
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_New") == false)
                {
                    return Visibility.Collapsed;
                }

                return ButtonVisibility;
            }
        }

        /// <summary>
        /// VisibilityIsEditStock
        /// </summary>
        public Visibility IsEditVisible
        {
            get
            {
                // Edit depends on authority alone. Reference and ReLoad work the same way, while
                // New, Copy, Delete, Export and Import also follow the engine.
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Edit") == false)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// VisibilityIsReferenceStock
        /// </summary>
        public Visibility IsReferenceVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Reference") == false)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// VisibilityIsCopyStock
        /// </summary>
        public Visibility IsCopyVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Copy") == false)
                {
                    return Visibility.Collapsed;
                }

                return ButtonVisibility;
            }
        }

        /// <summary>
        /// VisibilityIsDeleteStock
        /// </summary>
        public Visibility IsDeleteVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Delete") == false)
                {
                    return Visibility.Collapsed;
                }

                return ButtonVisibility;
            }
        }

        /// <summary>
        /// VisibilityIsExportStock
        /// </summary>
        public Visibility IsExportVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Export") == false)
                {
                    return Visibility.Collapsed;
                }

                return ButtonVisibility;
            }
        }

        /// <summary>
        /// VisibilityIsImportStock
        /// </summary>
        public Visibility IsImportVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Import") == false)
                {
                    return Visibility.Collapsed;
                }

                return ButtonVisibility;
            }
        }

        /// <summary>
        /// VisibilityReLoad
        /// </summary>
        public Visibility IsReLoadVisible
        {
            // Not among the names raised on a logon change, so its value is read when the binding
            // is first evaluated.
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_ReLoad") == false)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

        /// <summary>
        /// ボタン表示(EXCEL連携用)
        /// </summary>
        public Visibility HButtonsVisibility
        {
            get
            {
                // Visible exactly when showButtons was false, giving the opposite layout to
                // ButtonsVisibility.
                if (this._buttonsVisibility == false)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// ボタン表示制御(EXCEL連携用)
        /// </summary>
        public Visibility ButtonVisibility { get; set; }

        /// <summary>
        /// Set once in the constructor from showButtons and read by ButtonsVisibility,
        /// HButtonsVisibility and SelectionMode.
        /// </summary>
        private bool _buttonsVisibility = true;

        /// <summary>
        /// 複数選択有無(EXCEL連携用)
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
                // Without the button set only one row can be selected. With it, Extended allows
                // the multi-selection that delete, export and PitchOnSelectedItems rely on.
                if (this._buttonsVisibility == false)
                {
                    return DataGridSelectionMode.Single;
                }
                else
                {
                    return DataGridSelectionMode.Extended;
                }
            }
        }

        #endregion ボタン有効性プロパティ

        /// <summary>
        /// 用紙リストのリフレッシュ
        /// </summary>
        /// <param name="selItem"></param>
        public void StockListRefresh(string selItem = null)
        {
            // ビジー開始
            this.IsBusyState = true;

            // Unlike the other reloads, this one reports a failed load with the serviceCall_error
            // message. On success it reselects selItem by name (first match) and always re-raises
            // listCount. Every finished or cancelled delete chain and every successful copy ends
            // here.
            this.StockList.LoadAsync(
                (result) =>
                {
                    // ビジー終了
                    this.IsBusyState = false;

                    if (result == false)
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        return;
                    }

                    if (selItem != null)
                    {
                        if (selItem != null)
                        {
                            foreach (StockResourceListItemModel resItem in this._model.StockList)
                            {
                                if (resItem.StockName.Equals(selItem))
                                {
                                    // Writes the model directly, so the enable flags from the
                                    // StockListSelect setter are not recomputed here.
                                    this._model.StockListSelect = resItem;
                                    break;
                                }
                            }

                            this.OnPropertyChanged("StockListSelect");
                        }
                    }
                    this.OnPropertyChanged("listCount");
                });
        }

        #region ボタン削除

        /// <summary>
        /// ボタン削除
        /// </summary>
        public void DeleteStockList()
        {
            // Names are copied out of the selected items before the confirmation dialog. The
            // delete chain works on this snapshot and consumes it, without touching the grid's
            // selection.
            int listCount = this._model.StockListSelectedItems.Count;

            if( listCount > 0 )
            {
                // 削除するかを 問い合わせ....
                List<string> names = new List<string>();
                foreach (StockResourceListItemModel resItem in this._model.StockListSelectedItems)
                {
                    names.Add(resItem.StockName);
                }
                // The dialog receives the names and their count. Only Yes starts deletion; any
                // other answer leaves everything unchanged.
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            this.DeleteStockList(names);
                        }
                    }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, listCount);
            }
        }

        /// <summary>
        /// ボタン削除 OKボタン
        /// </summary>
        /// <param name="lists">lists</param>
        public void DeleteStockList(List<string> lists)
        {
            // The count comes from lists itself, so a selection changed while the dialog was open
            // does not decide what is deleted.
            int listCount = lists.Count;

            if (listCount > 0)
            {
                // ビジー開始
                this.IsBusyState = true;

                // リソース削除
                this.DeleteStockResource(lists, false, false, false);
            }
        }

        /// <summary>
        /// 用紙ライブラリファイルの削除
        /// </summary>
        /// <param name="selNodes">selNodes</param>
        /// <param name="bForce">bForce</param>
        /// <param name="unShowAsk">unShowAsk</param>
        /// <param name="unShowError">unShowError</param>
        /// <param name="IsDelete">IsDelete</param>
        public void DeleteStockResource(List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError, bool IsDelete = false)
        {
            // Deletes selNodes one name per call: it sends selNodes[0], and the callback either
            // removes it and recurses, retries it with force, or stops. The list is consumed in
            // place, so an empty list means the chain is done. unShowAsk and unShowError carry the
            // dialogs' same-way check box, so once it is ticked, later results of that kind are
            // handled without asking.
            bool bRet = true;
            int nRet = 0;

            if (selNodes.Count > 0)
            {
                ServiceLocator.Printer.StkCfResourceListDelete(this._iotid, selNodes[0], bForce, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet == true)
                    {
                        selNodes.RemoveAt(0);

                        // After a success the force flag is reset unless the user chose the same
                        // way for all in-use stocks, so force carries on only in that case.
                        if (unShowAsk == false)
                        {
                            bForce = false;
                        }

                        this.DeleteStockResource(selNodes, bForce, unShowAsk, unShowError);
                    }
                    else
                    {
                        // The text is a newline followed by the failing name; it becomes the
                        // message argument of whichever dialog follows.
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\n");
                        sb.Append(selNodes[0]);
                        // Each failure code picks its message keys. With more than one name left,
                        // the dialog offers the same-way option; with one name left, a plain
                        // dialog is shown and the chain then ends.
                        switch (nRet)
                        {
                            // For -29, the in-use key chosen in the constructor is shown. With
                            // unShowAsk set, the name is retried with force when IsDelete is true
                            // and skipped otherwise; IsDelete is true only on calls that follow a
                            // Yes to this dialog.
                            case -29:
                                if (unShowAsk == true)
                                {
                                    if (IsDelete)
                                    {
                                        this.DeleteStockResource(selNodes, true, unShowAsk, unShowError, IsDelete);
                                    }
                                    else
                                    {
                                        selNodes.RemoveAt(0);
                                        this.DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                    }
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        // Yes retries the same name with force, No drops it and
                                        // moves on, and any other answer stops the chain and
                                        // reloads the list. The check box state becomes unShowAsk
                                        // for the rest of the chain.
                                        AsyncMessage.ShowWarningMessageWithOption(
                                            (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    this.DeleteStockResource(selNodes, true, sameway, unShowError, true);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    this.DeleteStockResource(selNodes, false, sameway, unShowError);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                            }, this.stock_delete_using_error, sb.ToString());
                                    }
                                    else
                                    {
                                        // With one name left there is nothing to apply the same
                                        // way to: Yes forces this name, and anything else reloads.
                                        AsyncMessage.ShowWarningMessage(
                                            (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    this.DeleteStockResource(selNodes, true, sameway, unShowError, true);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                            }, ParameterDialogType.YesNo,ReadConfirmationMode.OnClick, this.stock_delete_using_error, sb.ToString());
                                    }
                                }
                                break;

                            // -17, -21 and -42 share one pattern. With unShowError set the name is
                            // skipped silently; otherwise OK skips it and continues, with the
                            // check box becoming unShowError, while any other answer, or the
                            // single-name dialog, ends with a reload. -17 uses the NoExist message
                            // keys.
                            case -17:
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);

                                    this.DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption(
                                            (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    this.DeleteStockResource(selNodes, false, unShowAsk, sameway);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                            }, "jobRes_ResourceList_Multi_Delete_NoExist_Error", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                this.StockListRefresh();
                                            }, "jobRes_ResourceList_Delete_NoExist_Error", sb.ToString());
                                    }
                                }
                                break;

                            // -21 uses the ResError message keys with the same skip-or-stop
                            // handling.
                            case -21:
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);

                                    this.DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption(
                                            (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    this.DeleteStockResource(selNodes, false, unShowAsk, sameway);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                            }, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                this.StockListRefresh();
                                            }, "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                    }
                                }
                                break;

                            // -42 uses the Locked message keys and shows an error dialog instead
                            // of a warning, with the same skip-or-stop handling.
                            case -42:
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);

                                    this.DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowErrorMessageWithOption(
                                            (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    this.DeleteStockResource(selNodes, false, unShowAsk, sameway);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                            }, "prtRes_ResourceList_Multi_Delete_Locked_Error", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                this.StockListRefresh();
                                            }, "prtRes_ResourceList_Delete_Locked_Error", sb.ToString());
                                    }
                                }
                                break;
                            // Any other code uses the ResError keys. With several names left it
                            // offers Yes to retry with force as well as No to skip, and its check
                            // box feeds unShowAsk, not unShowError. A single name just shows the
                            // error and reloads.
                            default:
                                if (unShowError == true)
                                {
                                    selNodes.RemoveAt(0);

                                    this.DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                }
                                else
                                {
                                    if (selNodes.Count > 1)
                                    {
                                        AsyncMessage.ShowWarningMessageWithOption(
                                            (sender, e) =>
                                            {
                                                bool sameway = e.sameway;
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    this.DeleteStockResource(selNodes, true, sameway, unShowError);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    this.DeleteStockResource(selNodes, false, sameway, unShowError);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                            }, "jobRes_ResourceList_Multi_Delete_ResError", sb.ToString());
                                    }
                                    else
                                    {
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                this.StockListRefresh();
                                            }, "jobRes_ResourceList_Delete_ResError", sb.ToString());
                                    }
                                }
                                break;
                        }
                    }
                });
            }
            else
            {
                // An empty list ends the chain: the stock list is reloaded, and the tray list is
                // reloaded too, with its result ignored.
                this.StockListRefresh();
                this._model.TrayList.LoadAsync(
                (result) =>
                {
                });
            }
        }

        #endregion ボタン削除

        /// <summary>
        /// ボタン複写
        /// </summary>
        public void CopyStockList()
        {
            bool bRet = true;
            int nRet = 0;

            // 複写用用紙名
            int nameKey = 1;
            // The copy call uses this local device id of 1, not _iotid.
            uint iotid = 1;

            // 選択用紙数
            int listCount = this.StockListSelectedCount;

            string strOrg = "";
            string strRes = "";

            if (bRet == true)
            {
                // The source stock is captured before the asynchronous reload, so the copy uses
                // the stock that was selected when the button was pressed.
                StockResourceListItemModel selItem = new StockResourceListItemModel(new PropDict());
                selItem = this.StockListSelect;

                // The list is reloaded first so the name-collision check below sees the current
                // list. A failed load ends the copy without a message.
                this._model.StockList.LoadAsync(
                    (result) =>
                    {
                        if (result == true)
                        {
                            strOrg = selItem.StockName;
                            // The copy name starts in the jobRes_copyName form. If an entry equals
                            // it, the name becomes the jobRes_copyName2 form with 1 and nameKey
                            // becomes 2; if any entry equals that, the counter goes to 2, and
                            // so on, the list being scanned again after each clash.
                            strRes = string.Format(ApplicationStrings.jobRes_copyName, strOrg);
                            bool clash = true;
                            while (clash)
                            {
                                clash = false;
                                foreach (StockResourceListItemModel sLMListModel in this._model.StockList)
                                {
                                    if (strRes.Equals(sLMListModel.StockName))
                                    {
                                        strRes = string.Format(ApplicationStrings.jobRes_copyName2, strOrg, nameKey);
                                        nameKey++;
                                        clash = true;
                                        break;
                                    }
                                }
                            }

                            // Copies without force. On success the list is reloaded with the new
                            // copy selected.
                            ServiceLocator.Printer.StkCfResourceListCopy(iotid, strOrg, strRes, false, result_copy =>
                                {
                                    bRet = result_copy.Get<bool>("bResult");
                                    nRet = result_copy.Get<int>("nDetail");
                                    if (bRet == true)
                                    {
                                        //用紙リストのリロード
                                        this.StockListRefresh(strRes);
                                    }
                                    else
                                    {
                                        // Each failure code picks a message key. The -17, -29,
                                        // -31, -36 and -6 messages show the source name, while -7,
                                        // -13 and the default show the new name. Dialog results
                                        // are read but not acted on, and the list is not reloaded.
                                        switch (nRet)
                                        {
                                            case -17:       // 複写元の指定された用紙が存在しません。
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_NotExist_Copy_Error", strOrg);
                                                break;

                                            case -29:    // 使用中のため処理できません。
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_Using_Copy_Error", strOrg);
                                                break;
                                            case -31:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_Refer_Copy_Error", strOrg);
                                                break;
                                            case -36:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_DiskFull_Copy_Error", strOrg);
                                                break;
                                            case -6:        // 用紙名が間違っています。
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_SrcName_Copy_Error", strOrg);
                                                break;
                                            case -7:        // 用紙名が間違っています。
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_DistName_Copy_Error", strRes);
                                                break;
                                            case -13:        // 最大登録数を超えています
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_MaxEntry_Copy_Error", strRes);
                                                break;
                                            default:        // その他のエラー
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult messageResult = e.result;
                                                    }, "jobRes_ResourceList_Copy_Error", strRes);
                                                break;
                                        }
                                    }
                                });
                        }
                    });
            }
            else
            {
                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
            }
        }

        #region 用紙割当て

        /// <summary>
        /// Set in the constructor; the setter raises no change notification.
        /// </summary>
        private Visibility _IsVisibleStockAssign = Visibility.Collapsed;

        public Visibility IsVisibleStockAssign
        {
            get { return this._IsVisibleStockAssign; }
            set { this._IsVisibleStockAssign = value; }
        }

        /// <summary>
        /// Star width of the stock grid column: "6.5*" when the assign panel sits beside it, "15*"
        /// otherwise.
        /// </summary>
        private string _StockListColumnWidth = "15*";

        public string StockListColumnWidth
        {
            get { return this._StockListColumnWidth; }
            set { this._StockListColumnWidth = value; }
        }

        #region トレイリスト

        // トレイリスト
        public FeederTrayListModel TrayList
        {
            // Reloaded after every delete chain and after the last tray of an assign or reset
            // sequence.
            get { return this._model.TrayList; }
        }

        // 選択されているトレイリスト
        public IList TraySelectedItems
        {
            get
            {
                return _traySelectedItems;
            }
            set
            {
                // Both commands are re-evaluated. Their CanExecute reads TraySelectedItem, while
                // the Execute methods iterate this list.
                _traySelectedItems = value;
                SetCommandsSelectable();
            }
        }

        /// <summary>
        /// 選択中のトレイ
        /// </summary>
        public FeederTrayItemModel TraySelectedItem
        {
            get { return _traySelectedItem; }
            set
            {
                // Only a real change triggers re-evaluation; SetTrayCommandsSelectable raises the
                // default command's CanExecuteChanged a second time.
                if (_traySelectedItem != value)
                {
                    _traySelectedItem = value;
                    this.SetCommandsSelectable();
                    this.SetTrayCommandsSelectable();
                }
            }
        }

        #endregion トレイリスト

        /// <summary>
        /// コマンドの選択可能状態を更新する
        /// </summary>
        private void SetCommandsSelectable()
        {
            this._allocateCommand.RaiseCanExecuteChanged();
            this._defaultCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// トレイコマンドの選択可能状態を更新する
        /// </summary>
        private void SetTrayCommandsSelectable()
        {
            this._defaultCommand.RaiseCanExecuteChanged();
        }

        #region ボタン：割当て

        private StockLibCommand<StockLibMgrVM> _allocateCommand;

        /// <summary>
        /// Signature matching ResourceProxy.SetTrayInfoList, which AssignStockToTray calls through
        /// it: device id, tray numbers in a PropArray, stock fields in a PropDict, and a result
        /// callback.
        /// </summary>
        private delegate void AssignStockDelegate(uint iotid, PropArray ary, PropDict stock, Action<PropDict> callback);

        /// <summary>
        /// ボタン：割当て
        /// </summary>
        public StockLibCommand<StockLibMgrVM> AllocateCommand
        {
            get { return _allocateCommand; }
        }

        /// <summary>
        /// ボタン：割当ての実行
        /// </summary>
        /// <param name="parameter">本ビューモデル</param>
        public void AllocateExecute(object parameter)
        {
            // Every selected tray is copied and its short name appended after a "/". ToString(1,
            // Length - 1) drops the leading slash, so trays T1 and T2 give "T1/T2". The copied
            // list keeps later grid selection changes from affecting the running assignment.
            if (this.TraySelectedItems.Count > 0)
            {
                List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();
                StringBuilder tray = new StringBuilder();

                foreach (FeederTrayItemModel item in this.TraySelectedItems)
                {
                    list.Add(item);
                    tray.Append("/");
                    tray.Append(item.ShortDisplayName);
                }
                string tmp_tray = tray.ToString(1, tray.Length - 1);

                // 割当有無の確認
                AsyncMessage.ShowMessageQuestion(
                    (Send, Result) =>
                    {
                        if (Result.result == AsyncMessageResult.Yes)
                        {
                            // Assigns StockListSelect, the single stock that AllocateCanExecute
                            // required.
                            this.AssignStockToTray(this.StockListSelect, list);
                        }
                    }, "stock_allocate_Comfirm", this.StockListSelect.StockName, tmp_tray);
            }
        }

        /// <summary>
        /// 用紙割当処理
        /// </summary>
        private void AssignStockToTray(StockResourceListItemModel stock_file, List<FeederTrayItemModel> list)
        {
            // Assigns one tray per call: pause device job processing, set the tray, resume, then
            // recurse with the rest of the list. Any answer but OK to an error dialog abandons the
            // remaining trays and skips the tray reload.
            if (list.Count > 0)
            {
                FeederTrayItemModel item = list[0];

                // 用紙割当引数の設定
                PropArray arys = new PropArray();
                arys.Add(item.Number);

                PropDict args = new PropDict();
                // StockId is StockListIndex plus one, so row 0 gives 1. An index of -1 casts to
                // uint.MaxValue and, in the default unchecked context, wraps to 0.
                args.Add("StockId", (uint)this.StockListIndex + 1);
                args.Add("StockName", stock_file.StockName);

                AssignStockDelegate assignDelegate = ResourceProxy.SetTrayInfoList;
                bool bRet = true;
                int nRet = 0;
                // When another cycle holds bOperate, this call returns with nothing done and the
                // remaining trays are not processed.
                if (this.bOperate == true)
                {
                    this.bOperate = false;
                    ServiceLocator.Iot.stopIotJobProcessing(
                        (result_check) =>
                        {
                            // The tray is set only if pausing succeeded. Otherwise processing is
                            // resumed anyway and stock_assign_active_job_error is shown, where OK
                            // skips this tray.
                            if (result_check == ServiceResult.Success)
                            {
                                assignDelegate(_iotid, arys, args,
                                    (result) =>
                                    {
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");

                                        // Processing is resumed before the result is judged, so
                                        // the device is not left paused on failure. bOperate is
                                        // released inside the resume callback so the recursive
                                        // call can claim it.
                                        ServiceLocator.Iot.resumeIotJobProcessing(
                                                (result2) =>
                                                {
                                                    this.bOperate = true;
                                                    if (bRet == true)
                                                    {
                                                        list.RemoveAt(0);
                                                        if (list.Count > 0)
                                                        {
                                                            this.AssignStockToTray(stock_file, list);
                                                        }
                                                        else
                                                        {
                                                            // After the last tray the tray list is reloaded so
                                                            // the new assignments show; its result is ignored.
                                                            this.TrayList.LoadAsync((result3) => { });
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A failed tray shows stock_assign_error with the
                                                        // stock name. OK skips the tray and continues, and
                                                        // any other answer stops the sequence.
                                                        AsyncMessage.ShowErrorMessage(
                                                            (sender, e) =>
                                                            {
                                                                AsyncMessageResult changedResult = e.result;
                                                                if (changedResult == AsyncMessageResult.OK)
                                                                {
                                                                    list.RemoveAt(0);
                                                                    if (list.Count > 0)
                                                                    {
                                                                        this.AssignStockToTray(stock_file, list);
                                                                    }
                                                                    else
                                                                    {
                                                                        this.TrayList.LoadAsync((result3) => { });
                                                                    }
                                                                }
                                                            }, "stock_assign_error", args.Get<string>("StockName"));
                                                    }
                                                });
                                    });
                            }
                            else
                            {
                                ServiceLocator.Iot.resumeIotJobProcessing(
                                        (result2) =>
                                        {
                                            this.bOperate = true;
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    AsyncMessageResult changedResult = e.result;
                                                    if (changedResult == AsyncMessageResult.OK)
                                                    {
                                                        list.RemoveAt(0);
                                                        if (list.Count > 0)
                                                        {
                                                            this.AssignStockToTray(stock_file, list);
                                                        }
                                                        else
                                                        {
                                                            this.TrayList.LoadAsync((result3) => { });
                                                        }
                                                    }
                                                }, "stock_assign_active_job_error", args.Get<string>("StockName"));
                                        });
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Needs a command parameter, a selected stock, no more than one selected item and a
        /// current tray. More than one selected stock disables it even while StockListSelect is
        /// set.
        /// </summary>
        public bool AllocateCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            if (this.StockListSelect != null && this.StockListSelectedItems.Count > 1)
            {
                return false;
            }
            if (this.StockListSelect != null && this.TraySelectedItem != null)
            {
                return true;
            }
            return false;
        }

        #endregion ボタン：割当て

        #region ボタン：初期化

        private StockLibCommand<StockLibMgrVM> _defaultCommand;

        /// <summary>
        /// Signature matching ResourceProxy.ReleaseTrayInfo, which ReleaseStockToTray calls through
        /// it: device id, one tray number and a result callback.
        /// </summary>
        private delegate void ReleaseStockDelegate(uint iotid, uint tray, Action<PropDict> callback);

        /// <summary>
        /// ボタン：初期化
        /// </summary>
        public StockLibCommand<StockLibMgrVM> DefaultCommand
        {
            get { return _defaultCommand; }
        }

        /// <summary>
        /// ボタン：初期化の実行
        /// </summary>
        /// <param name="parameter">本ビューモデル</param>
        public void DefaultExecute(object parameter)
        {
            // Collects the trays and joins their names with "/" exactly as AllocateExecute does.
            // No stock is involved, so the confirmation text names only the trays.
            if (this.TraySelectedItems.Count > 0)
            {
                List<FeederTrayItemModel> trays = new List<FeederTrayItemModel>();
                StringBuilder tray = new StringBuilder();

                foreach (FeederTrayItemModel item in this.TraySelectedItems)
                {
                    trays.Add(item);
                    tray.Append("/");
                    tray.Append(item.ShortDisplayName);
                }
                string tmp_tray = tray.ToString(1, tray.Length - 1);

                // 初期化有無の確認
                AsyncMessage.ShowMessageQuestion(
                    (Send, Result) =>
                    {
                        if (Result.result == AsyncMessageResult.Yes)
                        {
                            this.ReleaseStockToTray(trays);
                        }
                    }, "stock_release_Comfirm", tmp_tray);
            }
        }

        /// <summary>
        /// 用紙初期化処理
        /// </summary>
        private void ReleaseStockToTray(List<FeederTrayItemModel> list)
        {
            // Resets one tray per call with the same pause, call, resume and recurse cycle as
            // AssignStockToTray. It shares the bOperate guard, so an assignment and a reset cannot
            // run at the same time.
            if (list.Count > 0)
            {
                FeederTrayItemModel item = list[0];
                uint _trayId = item.Number; // トレイ番号

                ReleaseStockDelegate releaseDelegate = ResourceProxy.ReleaseTrayInfo;
                bool bRet = true;
                int nRet = 0;
                if (this.bOperate == true)
                {
                    this.bOperate = false;
                    ServiceLocator.Iot.stopIotJobProcessing(
                        (result_check) =>
                        {
                            if (result_check == ServiceResult.Success)
                            {
                                // Only the tray number is sent; no stock fields are needed to
                                // reset a tray.
                                releaseDelegate(_iotid, _trayId,
                                   (result) =>
                                   {
                                       bRet = result.Get<bool>("bResult");
                                       nRet = result.Get<int>("nDetail");
                                       ServiceLocator.Iot.resumeIotJobProcessing(
                                            (result2) =>
                                            {
                                                this.bOperate = true;
                                                if (bRet == true)
                                                {
                                                    list.RemoveAt(0);
                                                    if (list.Count > 0)
                                                    {
                                                        this.ReleaseStockToTray(list);
                                                    }
                                                    else
                                                    {
                                                        this.TrayList.LoadAsync((result3) => { });
                                                    }
                                                }
                                                else
                                                {
                                                    // Failure messages here name the tray's
                                                    // ShortDisplayName instead of a stock. OK skips the
                                                    // tray and continues, and any other answer stops.
                                                    AsyncMessage.ShowErrorMessage(
                                                        (sender, e) =>
                                                        {
                                                            AsyncMessageResult changedResult = e.result;
                                                            if (changedResult == AsyncMessageResult.OK)
                                                            {
                                                                list.RemoveAt(0);
                                                                if (list.Count > 0)
                                                                {
                                                                    this.ReleaseStockToTray(list);
                                                                }
                                                                else
                                                                {
                                                                    this.TrayList.LoadAsync((result3) => { });
                                                                }
                                                            }
                                                        }, "stock_release_error", item.ShortDisplayName);
                                                }
                                            });
                                   });
                            }
                            else
                            {
                                // Pausing failed, so processing is resumed before
                                // stock_release_active_job_error is shown; OK skips this tray and
                                // continues with the rest.
                                ServiceLocator.Iot.resumeIotJobProcessing(
                                    (result2) =>
                                    {
                                        this.bOperate = true;
                                        AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                AsyncMessageResult changedResult = e.result;
                                                if (changedResult == AsyncMessageResult.OK)
                                                {
                                                    list.RemoveAt(0);
                                                    if (list.Count > 0)
                                                    {
                                                        this.ReleaseStockToTray(list);
                                                    }
                                                    else
                                                    {
                                                        this.TrayList.LoadAsync((result3) => { });
                                                    }
                                                }
                                            }, "stock_release_active_job_error", item.ShortDisplayName);
                                    });
                            }
                        });
                }
            }
        }

        /// <summary>
        /// 初期化可能かを調べる
        /// </summary>
        public bool DefaultCanExecute(object parameter)
        {
            // Needs only a command parameter and a current tray; unlike allocation, the stock
            // selection plays no part.
            if (parameter == null || this.TraySelectedItem == null)
            {
                return false;
            }
            return true;
        }

        #endregion ボタン：初期化

        #endregion 用紙割当て
    }
}
