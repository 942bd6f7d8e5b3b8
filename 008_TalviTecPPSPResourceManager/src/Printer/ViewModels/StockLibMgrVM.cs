using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.ComponentModel;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.Views;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Printer.ViewModels
{
    public class StockLibMgrVM : PropsDialogViewModel<PropsDialogModel>
    {
        #region Constants

        private const int ONE_ITEM = 1;
        private const int DIALOG_HEIGHT = 750;
        private const int DIALOG_HEIGHT_SL = 780;
        private const int DIALOG_WIDTH = 670;

        #endregion

        #region Fields
        private StockLibMgrModel _model = null;
        private uint _iotid = 1;
        private bool bOperate = true;
        string sMessage = MessageStrings.jobRes_ResourceList_Multi_Delete_Error_Result + "\n";
        string sCopyMessage = MessageStrings.jobRes_ResourceList_Multi_Copy_Error_Result + "\n";
        string stock_delete_using_error = string.Empty;

        private int _StockListCall = 0;
        public PagedCollectionView pcv = null;

        string _selectName = string.Empty;

        DialogView dialogView = null;
        StockLibPropModel _propModel;
        StockLibPropVM _propVM = null;
        StockLibPropView _propView = null;
        private delegate void ReleaseStockDelegate(uint iotid, uint tray, Action<PropDict> callback);

        // ポータレビューかどうか (20170204 ポータレビューでの動作不正対応)
        private bool _IsStockLibMgr = false;
        #endregion

        #region Constructures
        public StockLibMgrVM(StockLibMgrModel model, bool showButtons, string selectName = null)
            : base(model)
        {
            _model = model;
            _selectName = selectName;
            if (showButtons == false)
            {
                // Without buttons the screen acts as a single-pick list. _StockListCall set to
                // ONE_ITEM hides every edit action.
                _StockListCall = ONE_ITEM;
            }

            // PDL engines hide new/copy/delete/export/import through ButtonVisibility. The
            // per-right visibility properties fall back to this value.
            ButtonVisibility = DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PDL ? Visibility.Collapsed : Visibility.Visible;

            // Only continuous-sheet or UI engines may create and import stocks. UI engines also
            // get the tray assignment pane, but only when buttons are shown.
            if (DeviceInfo.Items[0].IsContinuousSheet || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UI)
            {
                IsNewStock = true;
                IsImportStock = true;
                //BM35
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UI)
                {
                    if (showButtons)
                    {
                        IsVisibleStockAssign = Visibility.Visible;
                        StockListColumnWidth = "6.5*";
                        StockAsignListColumnWidth = "3.5*";
                    }
                    else
                    {
                        IsVisibleStockAssign = Visibility.Collapsed;
                        StockListColumnWidth = "15*";
                        StockAsignListColumnWidth = "0";
                    }
                    stock_delete_using_error = "prtResTray_StockList_Delete_Using_Error";
                }
                else
                {
                    IsVisibleStockAssign = Visibility.Collapsed;
                    StockListColumnWidth = "15*";
                    StockAsignListColumnWidth = "0";
                    stock_delete_using_error = "prtRes_StockList_Delete_Using_Error";
                }
                
            }
            else
            {
                IsNewStock = false;
                IsImportStock = false;
                IsVisibleStockAssign = Visibility.Collapsed;
                StockListColumnWidth = "15*";
                StockAsignListColumnWidth = "0";
                // A non-empty user-scope SLM_Path variable marks the standalone stock library
                // manager. It is read again on each logon change, because the user scope may
                // differ per user.
                string sDir = Environment.GetEnvironmentVariable("SLM_Path", EnvironmentVariableTarget.User);
                if (sDir != null && sDir != String.Empty) { _IsStockLibMgr = true; }
                else { _IsStockLibMgr = false; }
                OnPropertyChanged("IsStockLibMgr");
            }

            ServiceLocator.Event.AddEventHandler("StockLib_Refresh", StockLibListRefresh);

            LogonState _state = SystemState.LogonState;
            // Button visibility depends on the logged-on user's rights, so every visibility
            // property is re-raised when logon state changes.
            _state.PropertyChanged +=
                new PropertyChangedEventHandler((sender, e) =>
                {
                    OnPropertyChanged("IsNewVisible");
                    OnPropertyChanged("IsEditVisible");
                    OnPropertyChanged("IsReferenceVisible");
                    OnPropertyChanged("IsCopyVisible");
                    OnPropertyChanged("IsDeleteVisible");
                    OnPropertyChanged("IsExportVisible");
                    OnPropertyChanged("IsImportVisible");

                    // ポータレビューかどうか (20170204 ポータレビューでの動作不正対応)
                    string sDir = Environment.GetEnvironmentVariable("SLM_Path", EnvironmentVariableTarget.User);
                    if (sDir != null && sDir != String.Empty) { _IsStockLibMgr = true; }
                    else { _IsStockLibMgr = false; }
                    OnPropertyChanged("IsStockLibMgr");
                });

            _allocateCommand = new StockLibCommand<StockLibMgrVM>(AllocateExecute, AllocateCanExecute);
            _traystockCommand = new StockLibCommand<StockLibMgrVM>(TrayStockExecute, TrayStockCanExecute);
            _defaultCommand = new StockLibCommand<StockLibMgrVM>(DefaultExecute, DefaultCanExecute);

            FilteredList = new FilteredCollection<StockResourceListItemModel>(StockList);
            // An empty keyword matches everything. Otherwise a case-insensitive substring match on
            // name, paper size or comment keeps the item.
            FilteredList.FilterAction = (item, kwd) =>
                string.IsNullOrEmpty(kwd)
                || item.StockName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.PaperSize.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.StockComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;

            FilteredList.CollectionChanged +=
                new System.Collections.Specialized.NotifyCollectionChangedEventHandler((sender, ev) =>
                {
                    OnPropertyChanged("listCount");
                });
        }
        #endregion

        #region Internals

        public void GetStockList(Action<bool> completed)
        {
            if (!_model.IsLocalDataMode)
            {
                StockList.LoadAsync((bool result) =>
                {
                    if (result == true)
                    {
                        listCount = StockList.Count;
                        OnPropertyChanged("listCount");
                    }

                    // The paged view is rebuilt, and completed reports true, even when loading
                    // failed.
                    pcv = new PagedCollectionView(FilteredList);
                    completed(true);
                });
            }
            else
            {
                // In local data mode the list comes from a local file. If the file is missing,
                // only a warning is shown and completed is never called.
                if (FileAccessor.Exists(ResourceType.Stock))
                {
                    _model.GetLocalResourceList((bool result) =>
                    {
                        if (result == true)
                        {
                            listCount = StockList.Count;
                            OnPropertyChanged("listCount");
                        }

                        pcv = new PagedCollectionView(FilteredList);
                        completed(true);
                    });
                }
                else
                    AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "printerDriverApplication_file_notFound_msg");
            }
        }

        public void SetSelectStock()
        {
            // A null name also enters this branch and simply matches nothing, because only the
            // empty string clears the selection.
            if (_selectName != string.Empty)
            {
                int idx = 0;
                foreach (StockResourceListItemModel item in StockList)
                {
                    if (item.StockName == _selectName)
                    {
                        StockListSelect = item;
                        StockListIndex = idx;
                        OnPropertyChanged("StockListSelect");
                        OnPropertyChanged("StockListIndex");
                        break;
                    }
                    idx++;
                }
            }
            else
            {
                StockListSelect = null;
            }
            OnPropertyChanged("StockListSelect");
        }

        public void AssignEventHandler()
        {
            TalviTec.PPSP.Framework.ResourceSet.Models.ResourceSetListModel resSetList = ResourceSetInfo.Current.RscSetList;

            resSetList.ResourceSetChanged += OnResourceSetChanged;
        }

        public void RemoveEventHandler()
        {
            TalviTec.PPSP.Framework.ResourceSet.Models.ResourceSetListModel resSetList = ResourceSetInfo.Current.RscSetList;

            resSetList.ResourceSetChanged -= OnResourceSetChanged;
        }

        public void OnResourceSetChanged(object sender, EventArgs e)
        {
            StockListRefresh();
        }

        #endregion

        #region Event
        private void StockLibListRefresh(ServerEventArgs e)
        {
            string selItem = null;
            List<string> fileNameList = new List<string>();
            if (e.args != null)
            {
                selItem = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                fileNameList = e.args.Contains("FinallyImportNameList") ? e.args.Get<List<string>>("FinallyImportNameList") : null;
            }
            // Several imported names reselect all of them. One or none falls back to a reload that
            // selects at most one.
            if (fileNameList != null && fileNameList.Count > 1 )
            {
                PitchOnSelectedItems(fileNameList);
            }
            else
            {
                GetStockLibListReload(selItem);
            }
        }

        #endregion

        #region Properties
        public Visibility ExportImportVisibility
        {
            get
            {
                if ( Portability.Application.IsWpf == false && ProductDepend.Current.FileSaveToUICDrive == true && SystemConfiguration.Current.AllowServerFullAccess == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public void PitchOnSelectedItems(List<string> nameList) {
            IsBusyState = true;
            _model.StockList.LoadAsync((result) =>
            {
                IsBusyState = false;
                if (result)
                {
                    // FilterdCollection ではリストビューに選択状態を設定できないので暫定対応
                    List<StockResourceListItemModel> list = new List<StockResourceListItemModel>();
                    // Each name is removed from nameList once it is matched, so each name selects
                    // at most one item and the scan can stop early. The caller's list is emptied
                    // in place.
                    foreach (var item in FilteredList)
                    {
                        if (nameList.Count == 0)
                        {
                            break;
                        }
                        foreach (var name in nameList)
                        {
                            if (item.StockName.Equals(name))
                            {
                                list.Add(item);
                                nameList.Remove(name);
                                break;
                            }
                        }
                    }
                    if (list.Count > 0)
                    {
                        // The last matched item becomes the current item. The full set is passed
                        // to the view through the event, because the filtered collection cannot
                        // carry a multi-selection.
                        StockListSelect = list[list.Count - 1];
                        OnPropertyChanged("StockListSelect");

                        OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs { MovedItemd = list });
                    }
                }
            });
        }

        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (e, a) => { };


        public void GetStockLibListReload(string SelResName = null)
        {
            IsBusyState = true;

            _model.StockList.LoadAsync((result) =>
            {
                IsBusyState = false;
                if (result)
                {
                    listCount = _model.StockList.Count;
                    _model.IsEditStock = false;
                    _model.IsExportStock = false;
                    OnPropertyChanged("StockList");
                    OnPropertyChanged("listCount");
                    OnPropertyChanged("IsEditStock");
                    OnPropertyChanged("IsBtnExportPaperSize");

                    string selItemName = null;
                    // An explicit name takes priority. Otherwise the previously remembered
                    // selection is restored.
                    if (SelResName != null)
                    {
                        selItemName = SelResName;
                    }
                    else if (_model.orgSelItem != null)
                        selItemName = _model.orgSelItem.StockName;

                    if (selItemName != null)
                    {
                        int index = 0;
                        foreach (StockResourceListItemModel model in _model.StockList)
                        {
                            if (model.StockName.Equals(selItemName))
                            {
                                _model.StockListSelect = model;
                                break;
                            }
                            index++;
                        }

                        OnPropertyChanged("StockListIndex");
                        OnPropertyChanged("StockListSelect");
                    }
                }
            });
        }

        public StockLibMgrListModel StockList
        {
            get { return _model.StockList; }
            set { _model.StockList = value; }
        }
        public FilteredCollection<StockResourceListItemModel> FilteredList { get; private set; }

        public int listCount
        {
            get { return _model.StockListCount; }
            set { _model.StockListCount = value; }
        }

        public StockResourceListItemModel StockListSelect
        {
            get { return _model.StockListSelect; }
            set
            {
                _model.StockListSelect = value;
                // Edit is enabled for any selection. Delete, copy and export stay enabled only for
                // device types that can create stocks.
                if (_model.StockListSelect != null)
                {
                    _model.IsEditStock = true;
                    if (DeviceInfo.Items[0].IsContinuousSheet || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_UI)
                    {
                        _model.IsDeleteStock = true;
                        _model.IsCopyStock = true;
                        _model.IsExportStock = true;
                    }
                    else
                    {
                        _model.IsDeleteStock = false;
                        _model.IsCopyStock = false;
                        _model.IsExportStock = false;
                    }
                }
                else
                {
                    _model.IsEditStock = false;
                    _model.IsDeleteStock = false;
                    _model.IsCopyStock = false;
                    _model.IsExportStock = false;
                }
                OnPropertyChanged("IsEditStock");
                OnPropertyChanged("IsDeleteStock");
                OnPropertyChanged("IsCopyStock");
                OnPropertyChanged("IsExportStock");
            }
        }

        public int StockListIndex
        {
            get { return _model.StockListIndex; }
            set
            {
                 _model.StockListIndex = value;

                 // A negative index means no row is selected, so all item actions are turned off.
                 if (_model.StockListIndex < 0)
                 {
                     _model.IsEditStock = false;
                     _model.IsDeleteStock = false;
                     _model.IsCopyStock = false;
                     _model.IsExportStock = false;
                 }
                 OnPropertyChanged("IsEditStock");
                 OnPropertyChanged("IsDeleteStock");
                 OnPropertyChanged("IsCopyStock");
                 OnPropertyChanged("IsExportStock");
            }
        }

        public IList StockListSelectedItems
        {
            get { return _model.StockListSelectedItems; }
            set
            {
                _model.StockListSelectedItems = value;
                SetCommandsSelectable();
            }
        }

        public int StockListSelectedCount
        {
            get { return _model.StockListSelectedCount; }
            set
            {
                _model.StockListSelectedCount = value;

                // Multi-selection still allows delete and export, but edit and copy work only on a
                // single stock. Zero disables all four.
                if (_model.StockListSelectedCount > ONE_ITEM || _model.StockListSelectedCount <= 0)
                {
                    _model.IsEditStock = false;
                    if (_model.StockListSelectedCount == 0)
                    {
                        _model.IsDeleteStock = false;
                        _model.IsExportStock = false;
                    }
                    else
                    {
                        _model.IsDeleteStock = true;
                        _model.IsExportStock = true;
                    }
                    _model.IsCopyStock = false;
                }
                else
                {
                    _model.IsEditStock = true;
                    _model.IsDeleteStock = true;
                    _model.IsCopyStock = true;
                    _model.IsExportStock = true;
                }
                OnPropertyChanged("IsEditStock");
                OnPropertyChanged("IsDeleteStock");
                OnPropertyChanged("IsCopyStock");
                OnPropertyChanged("IsExportStock");
            }
        }

        public bool IsNewStock
        {
            get { return _model.IsNewStock; }
            set { _model.IsNewStock = value; }
        }

        public bool IsEditStock
        {
            get { return _model.IsEditStock; }
            set { _model.IsEditStock = value; }
        }

        public bool IsDeleteStock
        {
            get { return _model.IsDeleteStock; }
            set { _model.IsDeleteStock = value; }
        }

        public bool IsCopyStock
        {
            get { return _model.IsCopyStock; }
            set { _model.IsCopyStock = value; }
        }

        public bool IsImportStock
        {
            get { return _model.IsImportStock; }
            set { _model.IsImportStock = value; }
        }

        public bool IsExportStock
        {
            get { return _model.IsExportStock; }
            set { _model.IsExportStock = value; }
        }

        // ポータレビューかどうか (20170204 ポータレビューでの動作不正対応)
        public bool IsStockLibMgr
        {
            get { return _IsStockLibMgr; }
            set { _IsStockLibMgr = value; }
        }

        public Visibility ButtonsVisibility
        {
            get
            {
                if (_buttonsVisibility)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        // 条件付きフォーカス取得Visible
        public Visibility IsNewVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_New") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                        return Visibility.Collapsed;
                    else
                        return ButtonVisibility;
                }
            }
        }
        public Visibility IsEditVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Edit") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                }
            }
        }
        public Visibility IsReferenceVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Reference") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                        return Visibility.Collapsed;
                    else
                        return Visibility.Visible;
                }
            }
        }
        public Visibility IsCopyVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Copy") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                        return Visibility.Collapsed;
                    else
                        return ButtonVisibility;
                }
            }
        }
        public Visibility IsDeleteVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_Delete") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                        return Visibility.Collapsed;
                    else
                        return ButtonVisibility;
                }
            }
        }
        public Visibility IsExportVisible
        {
            get
            {
                // This storage restriction hides export and import for every user, before rights
                // are checked.
                if ( Portability.Application.IsWpf == false && ProductDepend.Current.FileSaveToUICDrive == true && SystemConfiguration.Current.AllowServerFullAccess == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (SystemState.LogonState.HasAuthority("StockLibMgrView_Export") == false)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        if (_StockListCall == ONE_ITEM)
                            return Visibility.Collapsed;
                        else
                            return ButtonVisibility;
                    }
                }
            }
        }
        public Visibility IsImportVisible
        {
            get
            {
                if ( Portability.Application.IsWpf == false && ProductDepend.Current.FileSaveToUICDrive == true && SystemConfiguration.Current.AllowServerFullAccess == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (SystemState.LogonState.HasAuthority("StockLibMgrView_Import") == false)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        if (_StockListCall == ONE_ITEM)
                            return Visibility.Collapsed;
                        else
                            return ButtonVisibility;
                    }
                }
            }
        }

        // 条件付きリロード
        public Visibility IsReLoadVisible
        {
            get
            {
                if (SystemState.LogonState.HasAuthority("StockLibMgrView_ReLoad") == false)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }
         // 条件付きフォーカス取得Visible
        public Visibility IsStkLibMgrVisible
        {
            get
            {
                if (_model.IsLocalDataMode == true)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // Shown only for PDL engines on a loopback connection, outside job-properties
                    // use and local data mode.
                    if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_PDL && ServiceBase.IsLoopback == true && _model.IsJobProp == false)
                    {
                        return Visibility.Visible;
                    }
                    else
                    {
                        return Visibility.Collapsed;
                    }
                }
            }
        }

        public Visibility HButtonsVisibility
        {
            get
            {
                if (_buttonsVisibility)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Visibility ButtonVisibility { get; set; }

        public DataGridSelectionMode SelectionMode
        {
            get
            {
                if (_buttonsVisibility)
                {
                    return DataGridSelectionMode.Extended;
                }
                else
                {
                    return DataGridSelectionMode.Single;
                }
            }
        }
        private bool _buttonsVisibility = true;

        #endregion

        #region Methods

        public void StockListRefresh(string selItem = null)
        {
            IsBusyState = true;
            StockList.LoadAsync((result) =>
            {
                IsBusyState = false;
                if (result)
                {
                    if (selItem != null)
                    {
                        foreach (StockResourceListItemModel item in _model.StockList)
                        {
                            if (item.StockName.Equals(selItem))
                            {
                                _model.StockListSelect = item;
                                break;
                            }
                        }
                        OnPropertyChanged("StockListSelect");
                    }

                    OnPropertyChanged("listCount");
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                }
            });
        }

        public void DeleteStockList()
        {
            // Names are captured before the confirmation prompt, so the list to delete is fixed
            // even if the selection changes while the prompt is open.
            int count = _model.StockListSelectedItems.Count;
            if (count > 0)
            {
                List<string> name = new List<string>();
                foreach (StockResourceListItemModel temp in _model.StockListSelectedItems)
                {
                    name.Add(temp.StockName);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        DeleteStockList(name);
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", name, count);
            }
        }

        public void DeleteStockList(List<string> lists)
        {
            // count and names both come from lists, so they always have the same length.
            int count = lists.Count;
            string rscName = string.Empty;

            if (count > 0)
            {
                IsBusyState = true;
                // Only the first five names go into the console log, and the rest are summarised
                // as a count. For example, with 7 selected the log holds 5 names plus the number
                // 2.
                for (int i = 0; i < count; i++)
                {
                    if (i < 5)
                    {
                        rscName += lists[i] + ",";
                    }
                }
                rscName = rscName.TrimEnd(',');
                if (count > 5)
                {
                    rscName = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, rscName, count - 5);
                }

                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_DEL, rscName);

                DeleteStockResource(lists, false, false, false, false);
            }
        }

        /// <summary>
        /// bForce asks the service to delete even a stock that is in use. unShowAsk and unShowError
        /// carry the "same way for the rest" choices from earlier prompts. IsDelete records that
        /// the user already agreed to force the current head item.
        /// </summary>
        public void DeleteStockResource(List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError, bool IsDelete = false)
        {
            bool bRet = true;
            int nRet = 0;

            if (selNodes.Count > 0)
            {
                string strScope = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

                // Deletes one stock per service call and recurses on the rest, so items are
                // removed strictly in list order. Each success drops the head with RemoveAt(0). An
                // empty list ends the chain by refreshing both lists. Callers must pass a list
                // they can give up, since it is emptied in place.
                ServiceLocator.Printer.StkCfResourceListDelete(_iotid, strScope, selNodes[0], bForce, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet)
                        {
                            selNodes.RemoveAt(0);
                            if (unShowAsk == false)
                            {
                                bForce = false;
                            }

                            DeleteStockResource(selNodes, bForce, unShowAsk, unShowError, false);
                        }
                        else
                        {
                            // The failed item's name goes on its own line after the message text.
                            // selNodes[0] is still the failed item here because nothing has been
                            // removed yet.
                            StringBuilder Names = new StringBuilder();
                            Names.Append("\n");
                            Names.Append(selNodes[0]);

                            switch (nRet)
                            {
                                // For -17, -21, -42 and unknown codes the same pattern repeats. If
                                // the user earlier chose to skip such errors, the item is dropped
                                // silently. Otherwise a multi-item prompt offers to continue, and
                                // a single item gets a plain error followed by a refresh. Any
                                // answer other than continue stops the chain with a refresh.
                                case -17:
                                    {
                                        if (unShowError == true)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteStockResource(selNodes, false, unShowAsk, unShowError,false);
                                        }
                                        else
                                        {
                                            if (selNodes.Count > 1)
                                            {
                                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                                {
                                                    bool newunShowError = e.sameway;
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        // Yes
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, unShowAsk, newunShowError,false);
                                                    }
                                                    else
                                                    {
                                                        StockListRefresh();
                                                    }
                                                }, "jobRes_ResourceList_Multi_Delete_NoExist_Error", Names.ToString());
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    StockListRefresh();
                                                }, "jobRes_ResourceList_Delete_NoExist_Error", Names.ToString());
                                            }
                                            
                                        }
                                    }
                                    break;
                                case -21:
                                    {
                                        if (unShowError == true)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteStockResource(selNodes, false, unShowAsk, unShowError, false);
                                        }
                                        else
                                        {
                                            if (selNodes.Count > 1)
                                            {
                                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                                {
                                                    bool newunShowError = e.sameway;
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        // Yes
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, unShowAsk, newunShowError, false);
                                                    }
                                                    else
                                                    {
                                                        StockListRefresh();
                                                    }
                                                }, "jobRes_ResourceList_Multi_Delete_ResError", Names.ToString());
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    StockListRefresh();
                                                }, "jobRes_ResourceList_Delete_ResError", Names.ToString());
                                            }
                                        }
                                    }
                                    break;
                                case -29:
                                    {
                                        // -29 is the in-use case. When "same way" was chosen,
                                        // IsDelete decides the next step. If it is true, the same
                                        // head item is retried with force. If it is false, the
                                        // item is skipped.
                                        if (unShowAsk == true)
                                        {
                                            // This retry keeps the head item and passes
                                            // force=true. If the service returns -29 again with
                                            // IsDelete still true, the same item is sent again
                                            // with no prompt in between.
                                            if (IsDelete == true)
                                            {
                                                DeleteStockResource(selNodes, true, unShowAsk, unShowError, IsDelete);
                                            }
                                            else
                                            {
                                                selNodes.RemoveAt(0);
                                                DeleteStockResource(selNodes, false, unShowAsk, unShowError, IsDelete);
                                            }
                                        }
                                        else
                                        {
                                            if (selNodes.Count > 1)
                                            {
                                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                                {
                                                    bool newunShowAsk = e.sameway;
                                                    // Yes retries the same item forced, and passes
                                                    // IsDelete=true so the remembered choice keeps
                                                    // forcing. No skips the item. Any other answer
                                                    // aborts the whole run.
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        // Yes
                                                        DeleteStockResource(selNodes, true, newunShowAsk, unShowError, true);
                                                    }
                                                    else if (e.result == AsyncMessageResult.No)
                                                    {
                                                        // No
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, newunShowAsk, unShowError, false);
                                                    }
                                                    else
                                                    {
                                                        StockListRefresh();
                                                    }
                                                }, stock_delete_using_error, Names.ToString());
                                            }
                                            else
                                            {
                                                // With only one item left there is no "same way"
                                                // option to offer, so only Yes/No buttons are shown.
                                                // e.sameway is still read and passed on.
                                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                                {
                                                    bool newunShowAsk = e.sameway;
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        // Yes
                                                        DeleteStockResource(selNodes, true, newunShowAsk, unShowError, true);
                                                    }
                                                    else
                                                    {
                                                        StockListRefresh();
                                                    }
                                                }, (int)ASyncMessageButtons.YesNo, stock_delete_using_error, Names.ToString());
                                            }
                                        }
                                    }
                                    break;
                                case -42:
                                    {
                                        if (unShowError == true)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteStockResource(selNodes, false, unShowAsk, unShowError, false);
                                        }
                                        else
                                        {
                                            if (selNodes.Count > 1)
                                            {
                                                AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                                {
                                                    bool newunShowError = e.sameway;
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        // Yes
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, unShowAsk, newunShowError,false);
                                                    }
                                                    else
                                                    {
                                                        StockListRefresh();
                                                    }
                                                }, "prtRes_ResourceList_Multi_Delete_Locked_Error", Names.ToString());
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    StockListRefresh();
                                                }, "prtRes_ResourceList_Delete_Locked_Error", Names.ToString());
                                            }
                                        }

                                        
                                    }
                                    break;
                                default:
                                    {
                                        // default
                                        if (unShowError == true)
                                        {
                                            selNodes.RemoveAt(0);
                                            DeleteStockResource(selNodes, false, unShowAsk, unShowError, false);
                                        }
                                        else
                                        {
                                            if (selNodes.Count > 1)
                                            {
                                                AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                                {
                                                    bool newunShowAsk = e.sameway;
                                                    // On unknown codes, Yes retries the same item forced
                                                    // but with IsDelete=false. A repeat failure then
                                                    // prompts again rather than looping.
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        // Yes
                                                        DeleteStockResource(selNodes, true, newunShowAsk, unShowError, false);
                                                    }
                                                    else if (e.result == AsyncMessageResult.No)
                                                    {
                                                        // No
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, newunShowAsk, unShowError, false);
                                                    }
                                                    else
                                                    {
                                                        StockListRefresh();
                                                    }
                                                }, "jobRes_ResourceList_Multi_Delete_ResError", Names.ToString());
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    StockListRefresh();
                                                }, "jobRes_ResourceList_Delete_ResError", Names.ToString());
                                            }
                                            
                                            
                                        }

                                        
                                    }
                                    break;
                            }
                        }
                    });
            }
            else
            {
                // Reaching an empty list means every item was handled. The stock list and tray
                // list both reload, since deleted stocks may have been assigned to trays.
                StockListRefresh();
                TrayList.LoadAsync((result2) =>
                {
                });
            }
        }

        public void CopyStockList()
        {
            // Continuous-sheet devices copy through a dialog where the user can adjust the name.
            // Cut-sheet devices copy directly with the generated name.
            if(DeviceInfo.Items[0].IsContinuousSheet)
            {
                CopyStockList_Cont();
            }
            else
            {
                CopyStockList_Cut();
            }
        }

        public void CopyStockList_Cut()
        {
            bool bRet = true;
            int nRet = 0;
            int i = ONE_ITEM;
            uint iotid = 1;

            string strOrg = "";
            string strRes = "";

            if (bRet)
            {
                StockResourceListItemModel selItem = new StockResourceListItemModel(new PropDict());
                selItem = StockListSelect;

                // The list is reloaded before naming the copy so clash checks see the names
                // currently on the server. selItem is taken before the reload, so it refers to the
                // selection at the time of the click.
                StockList.LoadAsync((result) =>
                {
                    if (result)
                    {
                        // Source and destination resource sets are the same, so the copy stays in
                        // the currently selected set.
                        string strSrcSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                        string strDistSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

                        strOrg = selItem.StockName;
                        strRes = string.Format(ApplicationStrings.jobRes_copyName, strOrg);

                        // Builds a free copy name. The first candidate uses the jobRes_copyName
                        // format. Each clash switches to the numbered format starting at 1. The
                        // scan restarts after each clash, so the final name matches no listed
                        // stock.
                        bool clash = true;
                        while (clash)
                        {
                            clash = false;
                            foreach (StockResourceListItemModel _item in StockList)
                            {
                                if (strRes.Equals(_item.StockName))
                                {
                                    strRes = string.Format(ApplicationStrings.jobRes_copyName2, strOrg, i);
                                    i++;
                                    clash = true;
                                    break;
                                }
                            }
                        }

                        // The generated name must pass the same rules as a user-entered name
                        // before the copy is requested. On failure the validator shows its own
                        // messages and no copy happens.
                        ValidateStockResource(strRes, string.Empty, (result_validate) =>
                        {
                            if (result_validate)
                            {
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_COPY, strRes);
                                ServiceLocator.Printer.StkCfResourceListCopy(iotid, strSrcSet, strOrg, strDistSet, strRes, false, (result_copy) =>
                                {
                                    bRet = result_copy.Get<bool>("bResult");
                                    nRet = result_copy.Get<int>("nDetail");

                                    if (bRet)
                                    {
                                        StockListRefresh(strRes);
                                    }
                                    else
                                    {
                                        // Each known nDetail code maps to its own message.
                                        // Source-side errors name the original stock and
                                        // destination-side errors name the new one.
                                        switch (nRet)
                                        {
                                            case -6:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_srcname_copy_error = e.result;
                                                }, "jobRes_ResourceList_SrcName_Copy_Error", strOrg);
                                                break;
                                            case -7:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_distname_copy_error = e.result;
                                                }, "jobRes_ResourceList_DistName_Copy_Error", strRes);
                                                break;
                                            case -13:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_maxentry_copy_error = e.result;
                                                }, "jobRes_ResourceList_MaxEntry_Copy_Error", strRes);
                                                break;
                                            case -17:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_notexist_copy_error = e.result;
                                                }, "jobRes_ResourceList_NotExist_Copy_Error", strOrg);
                                                break;
                                            case -29:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_using_copy_error = e.result;
                                                }, "jobRes_ResourceList_Using_Copy_Error", strOrg);
                                                break;
                                            case -31:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_refer_copy_error = e.result;
                                                }, "jobRes_ResourceList_Refer_Copy_Error", strOrg);
                                                break;
                                            case -36:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_diskfull_copy_error = e.result;
                                                }, "jobRes_ResourceList_DiskFull_Copy_Error", strOrg);
                                                break;
                                            default:
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    AsyncMessageResult result_messaze_copy_error = e.result;
                                                }, "jobRes_ResourceList_Copy_Error", strRes);
                                                break;
                                        }
                                    }
                                });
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

        public void CopyStockList_Cont()
        {
            int i = ONE_ITEM;
            uint iotid = 1;

            string strOrg = "";
            string strRes = "";
            StockResourceListItemModel selItem = new StockResourceListItemModel(new PropDict());
            selItem = StockListSelect;

            StockList.LoadAsync((result) =>
            {
                if (result)
                {
                    strOrg = selItem.StockName;
                    strRes = string.Format(ApplicationStrings.jobRes_copyName, strOrg);

                    foreach (StockResourceListItemModel _item in StockList)
                    {
                        if (strRes.Equals(_item.StockName))
                        {
                            strRes = string.Format(ApplicationStrings.jobRes_copyName2, strOrg, i);
                            i++;
                        }
                    }

                    StockLibCopyModel model = new StockLibCopyModel(iotid);
                    model.SrcRscName = strOrg;
                    model.DstRscName = strRes;

                    ResourceCopyFactory factory = new ResourceCopyFactory();
                    factory.CloseHandler += (s, e) =>
                    {
                        // The list refreshes and selects the copy only when the dialog closed with
                        // OK. Cancel, or closing without a result, leaves the list as it is.
                        if (factory.DialogView.DialogResult != null)
                        {
                            if (factory.DialogView.DialogResult.Value == true)
                            {
                                StockListRefresh(strRes);
                            }
                        }
                    };
                    factory.ShowDialog(ApplicationStrings.StockLib_Resource_Copy_Title, model);
                }
            });
        }

        /// <summary>
        /// Collects every rule failure before reporting, then calls result only after the
        /// asynchronous DBCS check completes. The callback therefore always runs later, never
        /// inline.
        /// </summary>
        void ValidateStockResource(string name, string comment, Action<bool> result)
        {
            var validator = new PropertyValidator();

            // Names are limited to 48 characters and comments to 80. The name must not be empty
            // and must not contain any of \ / : * ? " < > |.
            validator.ValidateStringLength(name, 48, "stockRscName_length_invalid");
            validator.ValidateMandatory(name, "stockRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, @"\/:*?""<>|", "stockRscName_invalid");

            int length = name.Length;
            // A space is rejected only at the first or last position. Inner spaces are allowed,
            // and the error is added at most once.
            for (int i = 0; i < length; ++i)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == length - 1)
                    {
                        validator.AddErrorString("stockRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid");

            // ステータスセンターのエンコードを使用
            System.Text.Encoding enc = SystemConfiguration.Current.ServerEncoding;
            string info = SystemConfiguration.Current.ServerLocale;

            UInt32 codepage = 0;
            // The code page of the server encoding is what the check uses to decide whether the
            // name's characters are supported there.
            codepage = (UInt32)enc.CodePage;


            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(codepage, name, (result2, isDBCS, noSuport) =>
            {
                // Any service failure here also fails validation, so a copy is never attempted
                // without this check.
                if (result2 == PrintService.ServiceResult.OK)
                {
                    if (noSuport)
                    {
                        validator.AddErrorString("Template_Name_NoSuport_Copy_Error");
                    }
                }
                else
                {
                    validator.AddErrorString("stkRes_Resource_Regist_Error");
                }

                result(validator.ShowResult() == TalviTec.PPSP.Framework.ValidationResult.OK);
            });
        }

        #endregion

        #region Start FB190_20150415

        public Visibility IsVisibleStockAssign
        {
            get { return _IsVisibleStockAssign; }
            set { _IsVisibleStockAssign = value; }
        }
        private Visibility _IsVisibleStockAssign = Visibility.Collapsed;

        public String StockListColumnWidth
        {
            get { return _StockListColumnWidth; }
            set { _StockListColumnWidth = value; }
        }
        private String _StockListColumnWidth = "15*";

        public String StockAsignListColumnWidth
        {
            get { return _StockAsignListColumnWidth; }
            set { _StockAsignListColumnWidth = value; }
        }
        private String _StockAsignListColumnWidth = "3.5*";

        public FeederTrayListModel TrayList
        {
            get { return _model.TrayList; }
        }

        public IList TraySelectedItems
        {
            get { return _traySelectedItems; }
            set
            {
                _traySelectedItems = value;
                SetCommandsSelectable();
            }
        }
        private IList _traySelectedItems = null;
        public FeederTrayItemModel TraySelectedItem
        {
            get { return _traySelectedItem; }
            set
            {
                if (_traySelectedItem != value)
                {
                    _traySelectedItem = value;
                    SetCommandsSelectable();
                    SetTrayCommandsSelectable();
                }
            }
        }
        private FeederTrayItemModel _traySelectedItem = null;
        private void SetCommandsSelectable()
        {
            _allocateCommand.RaiseCanExecuteChanged();
            _traystockCommand.RaiseCanExecuteChanged();
            _defaultCommand.RaiseCanExecuteChanged();
        }

        private void SetTrayCommandsSelectable()
        {
            _traystockCommand.RaiseCanExecuteChanged();
            _defaultCommand.RaiseCanExecuteChanged();
        }

        #region AllocateCommand

        private StockLibCommand<StockLibMgrVM> _allocateCommand = null;

        public StockLibCommand<StockLibMgrVM> AllocateCommand
        {
            get { return _allocateCommand; }
        }

        public void AllocateExecute(object parameter)
        {
            if (TraySelectedItems.Count > 0)
            {
                List<FeederTrayItemModel> traysList = new List<FeederTrayItemModel>();
                StringBuilder traysNameBuilder = new StringBuilder();
                foreach (FeederTrayItemModel tray in TraySelectedItems)
                {
                    traysList.Add(tray);
                    traysNameBuilder.Append("/");
                    traysNameBuilder.Append(tray.ShortDisplayName);
                }
                // Joins tray short names with "/" and drops the leading separator. For example,
                // trays A and B become "A/B". Execute checks for a non-empty selection first, so
                // the length is at least 1.
                string traysName = traysNameBuilder.ToString(1, traysNameBuilder.Length - 1);

                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    AsyncMessageResult _answer = Result.result;
                    if (_answer == AsyncMessageResult.Yes)
                    {
                        PropDict dic = new PropDict();
                        dic.Add("StockName", StockListSelect.StockName);
                        _model.AssignStockToTray(dic, traysList);
                    }
                }, "stock_allocate_Comfirm", StockListSelect.StockName, traysName);
            }
        }

        public bool AllocateCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            // Assigning to trays needs exactly one stock. A multi-selection disables the command
            // even when a current item exists.
            if (StockListSelect != null && StockListSelectedItems.Count > 1)
            {
                return false;
            }

            if (StockListSelect != null && TraySelectedItem != null)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region TrayStockCommand

        private StockLibCommand<StockLibMgrVM> _traystockCommand = null;

        public StockLibCommand<StockLibMgrVM> TrayStockCommand
        {
            get { return _traystockCommand; }
        }

        public void TrayStockExecute(object parameter)
        {
            if (TraySelectedItems.Count > 0)
            {
                _propModel = new StockLibPropModel(null, _model, _traySelectedItem);
                _propModel.Load(result =>
                {
                    if (result == true)
                    {
                        _propVM = new StockLibPropVM(_propModel);

                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        _propView = new StockLibPropView();

                        dialogView.DialogContent = _propView;
                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;

                        dialogView.Title = ApplicationStrings.StockLib_Resource_New_Title;

                        dialogView.Show();
                        // The closed handler is attached after Show. It builds event arguments but
                        // does not raise them.
                        dialogView.Closed += new EventHandler(addDialog_Closed);

                    }
                });
            }
        }

        public bool TrayStockCanExecute(object parameter)
        {
            // Editing tray stock opens a dialog for one tray, so exactly one tray must be
            // selected.
            if (parameter == null || TraySelectedItem == null || TraySelectedItems.Count != 1)
            {
                return false;
            }
            return true;
        }

        void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        #endregion

        #region DefaultCommand

        private StockLibCommand<StockLibMgrVM> _defaultCommand = null;

        public StockLibCommand<StockLibMgrVM> DefaultCommand
        {
            get { return _defaultCommand; }
        }

        public void DefaultExecute(object parameter)
        {
            if (TraySelectedItems.Count > 0)
            {
                List<FeederTrayItemModel> trays = new List<FeederTrayItemModel>();
                StringBuilder traysNameBuilder = new StringBuilder();
                foreach (FeederTrayItemModel tray in TraySelectedItems)
                {
                    trays.Add(tray);
                    traysNameBuilder.Append("/");
                    traysNameBuilder.Append(tray.ShortDisplayName);
                }
                string traysName = traysNameBuilder.ToString(1, traysNameBuilder.Length - 1);

                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    AsyncMessageResult _answer = Result.result;
                    if (_answer == AsyncMessageResult.Yes)
                    {
                        ReleaseStockToTray(trays);
                    }
                }, "stock_release_Comfirm", traysName);
            }
        }

        private void ReleaseStockToTray(List<FeederTrayItemModel> list)
        {
            if (list.Count > 0)
            {
                FeederTrayItemModel item = list[0];
                uint _trayId = item.Number;

                ReleaseStockDelegate releaseDelegate = new ReleaseStockDelegate(ResourceProxy.ReleaseTrayInfo);
                bool bRet = true;
                int nRet = 0;

                // bOperate blocks a second release from starting while one is in progress. It is
                // cleared before job processing stops and set again only after processing resumes,
                // on both success and failure paths.
                if (bOperate == true)
                {
                    bOperate = false;
                    // Job processing is paused around each single tray release and resumed right
                    // after, so a long list pauses and resumes once per tray.
                    ServiceLocator.Iot.stopIotJobProcessing(result_check =>
                    {
                        if (result_check == PrintService.ServiceResult.OK)
                        {
                            releaseDelegate.Invoke(_iotid, _trayId,
                                result =>
                                {
                                    bRet = result.Get<bool>("bResult");
                                    nRet = result.Get<int>("nDetail");
                                    ServiceLocator.Iot.resumeIotJobProcessing(result2 =>
                                    {
                                        bOperate = true;
                                        if (bRet == true)
                                        {
                                            // Trays are released one at a time from the head of
                                            // the list. On failure the user must acknowledge with
                                            // OK before the next tray is tried. Any other answer
                                            // stops the run with the tray list not reloaded.
                                            list.RemoveAt(0);
                                            if (list.Count > 0)
                                            {
                                                ReleaseStockToTray(list);
                                            }
                                            else
                                            {
                                                TrayList.LoadAsync((result3) =>
                                                {
                                                });
                                            }
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                AsyncMessageResult result_messaze = e.result;
                                                if (result_messaze == AsyncMessageResult.OK)
                                                {
                                                    list.RemoveAt(0);
                                                    if (list.Count > 0)
                                                    {
                                                        ReleaseStockToTray(list);
                                                    }
                                                    else
                                                    {
                                                        TrayList.LoadAsync((result3) =>
                                                        {
                                                        });
                                                    }
                                                }
                                            }, "stock_release_error", item.ShortDisplayName);
                                        }
                                    });
                                }
                            );
                        }
                        else
                        {
                            // If job processing could not be stopped, it is still resumed so it
                            // does not stay paused. The error refers to the head tray only.
                            ServiceLocator.Iot.resumeIotJobProcessing(result2 =>
                            {
                                bOperate = true;
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    AsyncMessageResult result_messaze = e.result;
                                    if (result_messaze == AsyncMessageResult.OK)
                                    {
                                        list.RemoveAt(0);
                                        if (list.Count > 0)
                                        {
                                            ReleaseStockToTray(list);
                                        }
                                        else
                                        {
                                            TrayList.LoadAsync((result3) =>
                                            {
                                            });
                                        }
                                    }
                                }, "stock_release_active_job_error", item.ShortDisplayName);
                            });
                        }
                    });
                }
            }
        }

        public bool DefaultCanExecute(object parameter)
        {
            if (parameter == null || TraySelectedItem == null)
            {
                return false;
            }
            return true;
        }

        #endregion

        #endregion End FB190_20150415

        /// <summary>
        /// Signature matching ResourceProxy.SetTrayInfoList, which AssignStockToTray calls through
        /// it: device id, tray numbers in a PropArray, stock fields in a PropDict, and a result
        /// callback.
        /// </summary>
        private delegate void AssignStockDelegate(uint iotid, PropArray ary, PropDict stock, Action<PropDict> callback);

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
                            if (result_check == ServiceResult.OK)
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
    }
}
