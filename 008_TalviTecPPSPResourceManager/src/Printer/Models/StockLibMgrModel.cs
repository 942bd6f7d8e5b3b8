/*
 * Backs the stock library dialog. It holds the stock list, the calibration list and the selection
 * state, and it fills the stock list in one of two ways: from the device through
 * StockList.LoadAsync, or, in local data mode, from a stored stock resource file. Apply hands the
 * selected stock's name to the dialog factory when a factory is set. AssignStockToTray works
 * through a list of feeder trays one at a time, pausing IoT job processing around each assignment
 * and resuming it afterwards, then reloads the tray list once the last tray is done. The device
 * id, tray list and sheet mode all come from the first entry of DeviceInfo.Items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.ResourceManager.Printer.StockLib;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class StockLibMgrModel : PropsDialogModel
    {
        /// <summary>
        /// Starts as an item wrapping a fresh, empty PropDict rather than null.
        /// </summary>
        public StockResourceListItemModel orgSelItem = new StockResourceListItemModel(new PropDict());
        #region フィールド
        private StockLibMgrListModel _StockList;
        private StockCalibListModel _CalibrationList;
        /// <summary>
        /// Id of the first device, captured once in the constructor and passed to every
        /// SetTrayInfoList call.
        /// </summary>
        public UInt32 iotid;
        public bool IsJobProp;
        /// <summary>
        /// Decides which source Load reads: false uses StockList.LoadAsync, true reads the local
        /// stock resource file.
        /// </summary>
        public bool IsLocalDataMode;
        /// <summary>
        /// Busy flag for AssignStockToTray. It is false from the moment IoT job processing is
        /// stopped until the resume callback runs, and any call made in that window does nothing.
        /// </summary>
        private bool bOperate = true;
        #endregion

        public StockLibMgrModel()
        {
            // Indexes DeviceInfo.Items[0], so at least one device must be registered before this
            // model is created.
            iotid = DeviceInfo.Items[0].Id;
            if (_StockList == null)
            {
                _StockList = new StockLibMgrListModel();
            }
            if (_CalibrationList == null)
            {
                _CalibrationList = new StockCalibListModel();
            }
        }

        #region プロパティ

        #region Factory

        private StockLibraryDialogFactory _factory;

        public StockLibraryDialogFactory Factory
        {
            get { return _factory; }
            set { _factory = value; }
        }

        #endregion

        #region StockList

        public StockLibMgrListModel StockList
        {
            get { return _StockList; }
            set
            {
                _StockList = value;
            }
        }
        #endregion

        #region CalibrationList

        public StockCalibListModel CalibrationList
        {
            get { return _CalibrationList; }
            set
            {
                _CalibrationList = value;
            }
        }
        #endregion

        #region StockListCount

        private int _StockListCount;
        public int StockListCount
        {
            get
            {
                // Refreshes the cached value from StockList.Count on every read, so a value stored
                // through the setter survives only while StockList is null.
                if (StockList != null)
                    _StockListCount = StockList.Count;
                return _StockListCount;
            }
            set
            {
                _StockListCount = value;
            }
        }
        #endregion

        #region StockListSelect

        private StockResourceListItemModel _StockListSelect;
        public StockResourceListItemModel StockListSelect
        {
            get { return _StockListSelect; }
            set
            {
                _StockListSelect = value;
            }
        }
        #endregion

        #region StockListIndex

        /// <summary>
        /// -1 means nothing is selected. AssignStockToTray turns this index into a one-based
        /// StockId.
        /// </summary>
        private int _StockListIndex = -1;
        public int StockListIndex
        {
            get { return _StockListIndex; }
            set
            {
                _StockListIndex = value;
            }
        }
        #endregion

        #region StockListSelectedItems

        private IList _StockListSelectedItems;
        public IList StockListSelectedItems
        {
            get { return _StockListSelectedItems; }
            set
            {
                _StockListSelectedItems = value;
            }
        }
        #endregion

        #region StockListSelectedCount

        private int _StockListSelectedCount;
        public int StockListSelectedCount
        {
            get { return _StockListSelectedCount; }
            set
            {
                _StockListSelectedCount = value;
            }
        }
        #endregion

        #region TrayList

        public FeederTrayListModel TrayList
        {
            // Read live from the first device on each access rather than cached, so
            // AssignStockToTray's reload acts on the device's own tray model.
            get { return DeviceInfo.Items[0].FeederTrays; }
        }
        #endregion

        #region IsNewStock

        private bool _IsNewStock;
        public bool IsNewStock
        {
            get { return _IsNewStock; }
            set
            {
                _IsNewStock = value;
            }
        }
        #endregion

        #region IsEditStock

        private bool _IsEditStock;
        public bool IsEditStock
        {
            get { return _IsEditStock; }
            set
            {
                _IsEditStock = value;
            }
        }
        #endregion

        #region IsDeleteStock

        private bool _IsDeleteStock;
        public bool IsDeleteStock
        {
            get { return _IsDeleteStock; }
            set
            {
                _IsDeleteStock = value;
            }
        }
        #endregion

        #region IsCopyStock

        private bool _IsCopyStock;
        public bool IsCopyStock
        {
            get { return _IsCopyStock; }
            set
            {
                _IsCopyStock = value;
            }
        }
        #endregion

        #region IsImportStock

        private bool _IsImportStock;
        public bool IsImportStock
        {
            get { return _IsImportStock; }
            set
            {
                _IsImportStock = value;
            }
        }
        #endregion

        #region IsExportStock

        private bool _IsExportStock;
        public bool IsExportStock
        {
            get { return _IsExportStock; }
            set
            {
                _IsExportStock = value;
            }
        }
        #endregion

        #endregion

        #region 局部メソッド

        #region 局部データ読み込み
        /// <summary>
        /// Reports through completed instead of a return value, so Load can treat it like the
        /// asynchronous device path.
        /// </summary>
        public void GetLocalResourceList(Action<bool> completed)
        {
            PropArray ary = new PropArray();
            object val;
            // A nonzero return is treated as failure, and the list is left untouched.
            int ret = FileAccessor.Load(ResourceType.Stock, out val, "");
            if (ret != 0)
            {
                completed(false);
                return;
            }
            ary = (PropArray)val;
            if (ary.Length != 0)
            {
                // The query is deferred, so the items are built while the loops below enumerate
                // it, after StockList has been cleared. Each element must be a PropDict or the
                // cast throws during that loop.
                IEnumerable<StockResourceListItemModel> vals = from x in ary.item select new StockResourceListItemModel((PropDict)x);

                StockList.Clear();
                // Continuous-sheet devices take every item through Add; all other devices route
                // each item through AddItemToModel.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    foreach (var v in vals)
                    {
                        StockList.Add(v);
                    }
                }
                else
                {
                    foreach (var v in vals)
                    {
                        StockList.AddItemToModel(v);
                    }
                }
                completed(true);
            }
            else
            {
                // An empty file counts as success: the list is replaced by a new empty model
                // instead of being cleared, and completed gets true.
                StockList = new StockLibMgrListModel();
                completed(true);
            }
        }
        #endregion
        #endregion

        #region データ読み込み
        [SuppressMessage("Microsoft.Design", "CA1062:外部から表示されるすべてのメソッドの引数を検証します。", MessageId = "1")]
        public override void Load(Action<bool> completed)
        {
            // In both branches completed is called exactly once, with true only when the list was
            // actually loaded.
            if (!IsLocalDataMode)
            {
                this.StockList.LoadAsync(delegate(bool result)
                {
                    if (result == true)
                    {
                        // The count is stored and PropertyChanged is raised explicitly so bindings
                        // refresh after the asynchronous load; nothing else notifies them.
                        StockListCount = this.StockList.Count;
                        this.OnPropertyChanged("StockListCount");

                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
            }
            else
            {
                // A missing local file fails without calling GetLocalResourceList, so the current
                // list stays as it was.
                if (FileAccessor.Exists(ResourceType.Stock))
                {
                    GetLocalResourceList(delegate(bool result)
                    {
                        completed(result);
                    });//局部データ読み込み
                }
                else
                {
                    completed(false);
                }
            }
        }
        #endregion

        #region 保存処理
        public override void Apply(Action<bool> completed)
        {
            // Without a factory there is nothing to pass on, and Apply succeeds with no checks.
            if (this._factory != null)
            {
                if (StockListSelect != null)
                {
                    String name = StockListSelect.StockName;
                    this._factory.SetFactoryProps(null, name);
                    
                }
                else
                {
                    // With a factory but no selection, the warning is shown and completed(false)
                    // is returned, so the caller knows not to close.
                    AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect");
                    completed(false);
                    return;
                }
                
            }
            completed(true);
        }
        #endregion

        #region ストックをtrayに割当てる

        /// <summary>
        /// Its signature matches ResourceProxy.SetTrayInfoList, which is bound to it below and
        /// called with the device id, the tray numbers, the stock arguments and a result callback.
        /// </summary>
        private delegate void AssignStockDelegate(uint iotid, PropArray ary, PropDict stock, Action<PropDict> callback);

        public void AssignStockToTray(PropDict stock_file, List<FeederTrayItemModel> list)
        {
            // An empty list returns at once, with no device calls and no tray reload.
            if (list.Count > 0)
            {
                FeederTrayItemModel itemModel = list[0];
                PropArray arys = new PropArray();
                // Only the first tray of the list is sent per call; the rest are handled by the
                // recursive calls below.
                arys.Add<UInt32>(itemModel.Number);     // PPM用にTray番号を取得する
                PropDict args = new PropDict();
                // Example: a StockListIndex of 0 gives StockId 1, and the unselected value -1
                // gives 0.
                args.Add<UInt32>("StockId", (UInt32)(StockListIndex + 1));
                args.Add<string>("StockName", stock_file.Get<string>("StockName"));
                AssignStockDelegate assignDelegate = ResourceProxy.SetTrayInfoList;
                bool bRet = true;
                int nRet = 0;
                if (bOperate == true)//複数人で操作しているかどうか
                {
                    // Cleared before the asynchronous stop so that a second call arriving
                    // meanwhile is ignored. Every path below sets it back to true inside the
                    // resume callback.
                    bOperate = false;
                    IIotService i3w = ServiceLocator.Iot;
                    // Job processing is stopped before the tray is changed and resumed in every
                    // branch, whether the stop or the assignment succeeds.
                    i3w.stopIotJobProcessing(new Action<ServiceResult>(delegate(ServiceResult result_check)
                    {
                        if (result_check == ServiceResult.OK)
                        {
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_ASGN, args.Get<string>("StockName"), itemModel.ShortDisplayName);
                            //トレイに割り当てる
                            assignDelegate(iotid, arys, args, delegate(PropDict result)
                            {
                                // bResult decides whether to go on silently or ask the user;
                                // nDetail is read along with it.
                                bRet = result.Get<bool>("bResult");
                                nRet = result.Get<int>("nDetail");
                                // Resumes before moving on. The busy flag is restored inside this
                                // callback, which means the recursive call for the next tray
                                // passes the guard.
                                ServiceLocator.Iot.resumeIotJobProcessing(new Action<ServiceResult>(delegate(ServiceResult result2)
                                {
                                    bOperate = true;
                                    if (bRet == true)
                                    {
                                        // Removes the handled tray from the caller's own list, so
                                        // that list is empty after a fully successful run.
                                        list.RemoveAt(0);
                                        if (list.Count > 0)
                                        {
                                            AssignStockToTray(stock_file, list);
                                        }
                                        else
                                        {
                                            // Runs only after the last tray, so the tray display
                                            // is refreshed once per batch. The load result is
                                            // ignored.
                                            TrayList.LoadAsync(delegate(bool result3)
                                            {

                                            });
                                        }

                                    }
                                    else
                                    {
                                        // On assignment failure, answering Yes skips this tray and
                                        // continues with the rest. Any other answer stops the
                                        // batch, leaving the failed tray and all later ones in the
                                        // list with no tray reload.
                                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                        {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                list.RemoveAt(0);
                                                if (list.Count > 0)
                                                {
                                                    AssignStockToTray(stock_file, list);
                                                }
                                                else
                                                {
                                                    TrayList.LoadAsync(delegate(bool result3)
                                                    {

                                                    });
                                                }
                                            }
                                        }, "stock_assign_error", args.Get<string>("StockName")); 
                                    }
                                }));
                            });
                        }
                        else
                        {
                            // The stop request failed, so processing is resumed and nothing is
                            // assigned for this tray. The same Yes-to-continue rule as above
                            // applies, under a different message key.
                            IIotService i3w1 = ServiceLocator.Iot;
                            i3w1.resumeIotJobProcessing(new Action<ServiceResult>(delegate(ServiceResult result2)
                            {
                                bOperate = true;
                                AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        list.RemoveAt(0);
                                        if (list.Count > 0)
                                        {
                                            AssignStockToTray(stock_file, list);
                                        }
                                        else
                                        {
                                            TrayList.LoadAsync(delegate(bool result3)
                                            {

                                            });
                                        }
                                    }
                                }, "stock_assign_active_job_error", args.Get<string>("StockName")); 
                            }));
                        }
                    }));
                }
            }
        } 
        #endregion
    }
}
