using System;
using System.Net.NetworkInformation;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ServiceModel;

using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Client for the remote print server. Every public request method follows one pattern: it
    /// builds a command name, starts the call through RetryableServiceProxy, and on completion
    /// either retries once, reports a fallback value or passes the server result on to the caller's
    /// callback.
    /// </summary>
    public class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        private PrinterServiceMock _mock;
        private PrinterServiceMock Mock
        {
            get
            {
                // The mock is created on first use and then kept, so every later read returns the
                // same instance.
                return _mock = _mock ?? new PrinterServiceMock();
            }
        }

        /// <summary>
        /// Each proxy Completed event is wired once, here, to a private handler. That handler
        /// forwards the event args to the Action passed as user state when the call was made. A new
        /// async call therefore needs both a subscription here and an Action passed as its last
        /// argument, or its result never reaches the caller.
        /// </summary>
        public PrinterServiceImpl()
        {
            ServiceProxy.getDeviceInfoCompleted += new EventHandler<getDeviceInfoCompletedEventArgs>(this.ServiceProxy_getDeviceInfoCompleted);
            ServiceProxy.getPrinterStatusCompleted += new EventHandler<getPrinterStatusCompletedEventArgs>(this.ServiceProxy_getPrinterStatusCompleted);
            ServiceProxy.getFuserStatusCompleted += new EventHandler<getFuserStatusCompletedEventArgs>(this.ServiceProxy_getFuserStatusCompleted);
            ServiceProxy.getFeederInfoListCompleted += new EventHandler<getFeederInfoListCompletedEventArgs>(this.ServiceProxy_getFeederInfoListCompleted);
            ServiceProxy.getStackerInfoListCompleted += new EventHandler<getStackerInfoListCompletedEventArgs>(this.ServiceProxy_getStackerInfoListCompleted);
            ServiceProxy.getPrePostDeviceListCompleted += new EventHandler<getPrePostDeviceListCompletedEventArgs>(this.ServiceProxy_getPrePostDeviceListCompleted);
            ServiceProxy.getInkUsageInfoListCompleted += new EventHandler<getInkUsageInfoListCompletedEventArgs>(this.ServiceProxy_getInkUsageInfoListCompleted);
            ServiceProxy.getWasteBottleAndDrumInfoListCompleted += new EventHandler<getWasteBottleAndDrumInfoListCompletedEventArgs>(this.ServiceProxy_getWasteBottleAndDrumInfoListCompleted);
            ServiceProxy.getDustboxInfoListCompleted += new EventHandler<getDustboxInfoListCompletedEventArgs>(this.ServiceProxy_getDustboxInfoListCompleted);
            ServiceProxy.getDiskUsageInfoCompleted += new EventHandler<getDiskUsageInfoCompletedEventArgs>(this.ServiceProxy_getDiskUsageInfoCompleted);
            ServiceProxy.pausePrinterCompleted += new EventHandler<pausePrinterCompletedEventArgs>(this.ServiceProxy_pausePrinterCompleted);
            ServiceProxy.resumePrinterCompleted += new EventHandler<resumePrinterCompletedEventArgs>(this.ServiceProxy_resumePrinterCompleted);
            ServiceProxy.resetPrinterCompleted += new EventHandler<resetPrinterCompletedEventArgs>(this.ServiceProxy_resetPrinterCompleted);
            ServiceProxy.cancelPrinterCompleted += new EventHandler<cancelPrinterCompletedEventArgs>(this.ServiceProxy_cancelPrinterCompleted);
            ServiceProxy.ejectPrinterCompleted += new EventHandler<ejectPrinterCompletedEventArgs>(this.ServiceProxy_ejectPrinterCompleted);
            ServiceProxy.wakeupPrinterCompleted += new EventHandler<wakeupPrinterCompletedEventArgs>(this.ServiceProxy_wakeupPrinterCompleted);
            ServiceProxy.getAuthentificationModeCompleted += new EventHandler<getAuthentificationModeCompletedEventArgs>(this.ServiceProxy_getAuthentificationModeCompleted);
            ServiceProxy.GetStkResourceListCompleted += new EventHandler<GetStkResourceListCompletedEventArgs>(this.ServiceProxy_GetStkResourceListCompleted);
            ServiceProxy.GetTrayInfoListCompleted += new EventHandler<GetTrayInfoListCompletedEventArgs>(this.ServiceProxy_GetTrayInfoListCompleted);
            ServiceProxy.SetTrayInfoListCompleted += new EventHandler<SetTrayInfoListCompletedEventArgs>(this.ServiceProxy_SetTrayInfoListCompleted);
            ServiceProxy.ReleaseTrayInfoCompleted += new EventHandler<ReleaseTrayInfoCompletedEventArgs>(this.ServiceProxy_ReleaseTrayInfoCompleted);
            ServiceProxy.GetCalibrationListCompleted += new EventHandler<GetCalibrationListCompletedEventArgs>(this.ServiceProxy_GetCalibrationListCompleted);
            ServiceProxy.SetStkResourceListCompleted += new EventHandler<SetStkResourceListCompletedEventArgs>(this.ServiceProxy_SetStkResourceListCompleted);
            ServiceProxy.GetPaperSizeInfoListCompleted += new EventHandler<GetPaperSizeInfoListCompletedEventArgs>(this.ServiceProxy_GetPaperSizeInfoListCompleted);
            ServiceProxy.SetPaperSizeListCompleted += new EventHandler<SetPaperSizeListCompletedEventArgs>(this.ServiceProxy_SetPaperSizeListCompleted);
            ServiceProxy.SetMultiPaperSizeListCompleted += new EventHandler<SetMultiPaperSizeListCompletedEventArgs>(this.ServiceProxy_SetMultiPaperSizeListCompleted);
            ServiceProxy.EditPaperSizeListCompleted += new EventHandler<EditPaperSizeListCompletedEventArgs>(this.ServiceProxy_EditPaperSizeListCompleted);
            ServiceProxy.PaperSizeListDeleteCompleted += new EventHandler<PaperSizeListDeleteCompletedEventArgs>(this.ServiceProxy_PaperSizeListDeleteCompleted);
            ServiceProxy.PaperSizeListMultiDeleteCompleted += new EventHandler<PaperSizeListMultiDeleteCompletedEventArgs>(this.ServiceProxy_PaperSizeListMultiDeleteCompleted);
            ServiceProxy.PaperSizeListCopyCompleted += new EventHandler<PaperSizeListCopyCompletedEventArgs>(this.ServiceProxy_PaperSizeListCopyCompleted);
            ServiceProxy.PaperSizeListMultiCopyCompleted += new EventHandler<PaperSizeListMultiCopyCompletedEventArgs>(this.ServiceProxy_PaperSizeListMultiCopyCompleted);
            ServiceProxy.PaperSizeListExportCompleted += new EventHandler<PaperSizeListExportCompletedEventArgs>(this.ServiceProxy_PaperSizeListExportCompleted);
            ServiceProxy.PaperSizeListImportCompleted += new EventHandler<PaperSizeListImportCompletedEventArgs>(this.ServiceProxy_PaperSizeListImportCompleted);
            ServiceProxy.PaperSizeMoveFileCompleted += new EventHandler<PaperSizeMoveFileCompletedEventArgs>(this.ServiceProxy_PaperSizeMoveFileCompleted);
            ServiceProxy.getStockCalibInfoCompleted += new EventHandler<getStockCalibInfoCompletedEventArgs>(this.ServiceProxy_getStockCalibInfoCompleted);
            ServiceProxy.GetDefaultPrinterResourceListCompleted += new EventHandler<GetDefaultPrinterResourceListCompletedEventArgs>(this.ServiceProxy_GetDefaultPrinterResourceListCompleted);
            ServiceProxy.GetPrinterResourceListCompleted += new EventHandler<GetPrinterResourceListCompletedEventArgs>(this.ServiceProxy_GetPrinterResourceListCompleted);
            ServiceProxy.DeletePrintResourceProfileCompleted += new EventHandler<DeletePrintResourceProfileCompletedEventArgs>(this.ServiceProxy_DeletePrintResourceProfileCompleted);
            ServiceProxy.UpdatePrintResourceProfileCompleted += new EventHandler<UpdatePrintResourceProfileCompletedEventArgs>(this.ServiceProxy_UpdatePrintResourceProfileCompleted);
            ServiceProxy.CopyPrintResourceProfileCompleted += new EventHandler<CopyPrintResourceProfileCompletedEventArgs>(this.ServiceProxy_CopyPrintResourceProfileCompleted);
            ServiceProxy.ExportPrintResourceProfileCompleted += new EventHandler<ExportPrintResourceProfileCompletedEventArgs>(this.ServiceProxy_ExportPrintResourceProfileCompleted);
            ServiceProxy.importPrintResourceProfileCompleted += new EventHandler<importPrintResourceProfileCompletedEventArgs>(this.ServiceProxy_importPrintResourceProfileCompleted);
            ServiceProxy.GetPrinterInfoCompleted += new EventHandler<GetPrinterInfoCompletedEventArgs>(this.ServiceProxy_GetPrinterInfoCompleted);
            ServiceProxy.GetStkCfResourceListCompleted += new EventHandler<GetStkCfResourceListCompletedEventArgs>(this.ServiceProxy_GetStkCfResourceListCompleted);
            ServiceProxy.SetStkCfResourceListCompleted += new EventHandler<SetStkCfResourceListCompletedEventArgs>(this.ServiceProxy_SetStkCfResourceListCompleted);
            ServiceProxy.EditStkCfResourceListCompleted += new EventHandler<EditStkCfResourceListCompletedEventArgs>(this.ServiceProxy_EditStkCfResourceListCompleted);
            ServiceProxy.StkCfResourceListDeleteCompleted += new EventHandler<StkCfResourceListDeleteCompletedEventArgs>(this.ServiceProxy_StkCfResourceListDeleteCompleted);
            ServiceProxy.StkCfResourceListCopyCompleted += new EventHandler<StkCfResourceListCopyCompletedEventArgs>(this.ServiceProxy_StkCfResourceListCopyCompleted);
            ServiceProxy.StkCfResourceListExportCompleted += new EventHandler<StkCfResourceListExportCompletedEventArgs>(this.ServiceProxy_StkCfResourceListExportCompleted);
            ServiceProxy.StkCfResourceListImportCompleted += new EventHandler<StkCfResourceListImportCompletedEventArgs>(this.ServiceProxy_StkCfResourceListImportCompleted);
            ServiceProxy.getTimelineHistoryCompleted += new EventHandler<getTimelineHistoryCompletedEventArgs>(this.ServiceProxy_getTimelineHistoryCompleted);
        }

        #region IDeviceService メンバ

        /// <summary>
        /// プリンター情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getDeviceInfoAsync");
            // cmdId is read once, when the name is built. The closure keeps this name, so the
            // retry and both stop calls refer to the same command entry.
            var cmdName = string.Format("PrinterService_getDeviceInfo_{0}", RetryableServiceProxy.cmdId);
            // The final true marks the first attempt. On error the lambda below restarts the same
            // work with false, and the log text there records that only one retry is made.
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getDeviceInfoAsync(
                new Action<getDeviceInfoCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                // stop is called before the error check, so the command entry is closed on success
                // and on failure alike. It also reports whether a retry is allowed and which
                // action to repeat.
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    // A retry does not call the callback. The caller hears back only once: from
                    // the retried call, or from the fallback branch when no retry is left.
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the caller gets ServiceResult.Error and a null array,
                        // so callers must check the result before they use the array.
                        callback(ServiceResult.Error, null);
                    }
                }
                else
                {
                    // On success the server's own status is passed on unchanged. It is not forced
                    // to OK, so a completed call can still report a failure status.
                    callback(e.status, e.Result);
                }
            })), true);
        }

        /// <summary>
        /// Routes the shared Completed event back to the Action of the call that raised it. The
        /// cast gives null when the user state is not this Action type, and calling it would then
        /// throw. Every getDeviceInfoAsync call must therefore pass such an Action.
        /// </summary>
        private void ServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getDeviceInfoCompletedEventArgs>;
            callback(e);
        }

        public void RunAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        public void EndAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        public void ResetAWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        public void ResetBWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Builds the default values for the auto purge screen locally, without a server call.
        /// Sides A and B get matching keys; strings are empty and numbers zero. The callback runs
        /// synchronously, before this method returns.
        /// </summary>
        public void InitialAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            var propDict = new PropDict();
            propDict.Add<string>("APurgeControlStatus", string.Empty);
            propDict.Add<string>("APressStatus", string.Empty);
            propDict.Add<string>("ASideStatus", string.Empty);
            propDict.Add<double>("APressureValue", 0);
            propDict.Add<int>("AAutoStorageValue", 0);
            propDict.Add<int>("AWipingTimeValue", 0);
            propDict.Add<string>("BPurgeControlStatus", string.Empty);
            propDict.Add<string>("BPressStatus", string.Empty);
            propDict.Add<string>("BSideStatus", string.Empty);
            propDict.Add<double>("BPressureValue", 0);
            propDict.Add<int>("BAutoStorageValue", 0);
            propDict.Add<int>("BWipingTimeValue", 0);
            // The up and down backgrounds are new brush instances on every call, so callers do not
            // share brush objects between screens.
            propDict.Add<System.Windows.Media.Brush>("AUpBckgrg", new SolidColorBrush(System.Windows.Media.Colors.LightGray));
            propDict.Add<System.Windows.Media.Brush>("ADownBckgrg", new SolidColorBrush(System.Windows.Media.Colors.White));
            propDict.Add<System.Windows.Media.Brush>("BUpBckgrg", new SolidColorBrush(System.Windows.Media.Colors.LightGray));
            propDict.Add<System.Windows.Media.Brush>("BDownBckgrg", new SolidColorBrush(System.Windows.Media.Colors.White));
            // AutoStorageStatus is the only flag here that starts as true; every other default is
            // empty or zero.
            propDict.Add<bool>("AutoStorageStatus", true);
            propDict.Add<string>("AVacuumPressureStatus", string.Empty);
            propDict.Add<string>("BVacuumPressureStatus", string.Empty);
            propDict.Add<double>("AVacuumPressureValue", 0);
            propDict.Add<double>("BVacuumPressureValue", 0);
            callback(ServiceResult.OK, propDict);

        }

        public void RunHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        public void EndHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        public void ResetHeadAWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        public void ResetHeadBWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Default values for the head operation screen. The keys follow the auto purge defaults
        /// with a Head prefix, but the four background brush keys and AutoStorageStatus keep the
        /// same names as in InitialAutoPurge.
        /// </summary>
        public void InitialHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            var propDict = new PropDict();
            propDict.Add<string>("HeadACtrlStatus", string.Empty);
            propDict.Add<string>("HeadAPressStatus", string.Empty);
            propDict.Add<string>("HeadASideStatus", string.Empty);
            propDict.Add<double>("HeadAPressureValue", 0);
            propDict.Add<int>("HeadAAutoStorageValue", 0);
            propDict.Add<int>("HeadAWipingTimeValue", 0);
            propDict.Add<string>("HeadBCtrlStatus", string.Empty);
            propDict.Add<string>("HeadBPressStatus", string.Empty);
            propDict.Add<string>("HeadBSideStatus", string.Empty);
            propDict.Add<double>("HeadBPressureValue", 0);
            propDict.Add<int>("HeadBAutoStorageValue", 0);
            propDict.Add<int>("HeadBWipingTimeValue", 0);
            propDict.Add<System.Windows.Media.Brush>("AUpBckgrg", new SolidColorBrush(System.Windows.Media.Colors.LightGray));
            propDict.Add<System.Windows.Media.Brush>("ADownBckgrg", new SolidColorBrush(System.Windows.Media.Colors.White));
            propDict.Add<System.Windows.Media.Brush>("BUpBckgrg", new SolidColorBrush(System.Windows.Media.Colors.LightGray));
            propDict.Add<System.Windows.Media.Brush>("BDownBckgrg", new SolidColorBrush(System.Windows.Media.Colors.White));
            propDict.Add<bool>("AutoStorageStatus", true);
            propDict.Add<string>("HeadAVacuumPressureStatus", string.Empty);
            propDict.Add<string>("HeadBVacuumPressureStatus", string.Empty);
            propDict.Add<double>("HeadAVacuumPressureValue", 0);
            propDict.Add<double>("HeadBVacuumPressureValue", 0);
            callback(ServiceResult.OK, propDict);

        }

        /// <summary>
        /// Default values for the monitor screen, also built locally and returned synchronously
        /// with OK.
        /// </summary>
        public void InitialMonitor(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            var propDict = new PropDict();
            // Privileges is a uint set to 0x03. Its value is passed through unchanged.
            propDict.Add<uint>("Privileges", 0x03);
            // The numeric readouts are preformatted strings with two decimals, not numbers.
            // Consumers must parse them before doing any arithmetic.
            propDict.Add<String>("PumpValue", "0.00");
            propDict.Add<String>("Press", "0.00");
            propDict.Add<uint>("PurgeValue", 0);
            propDict.Add<uint>("SideValue", 0);
            propDict.Add<String>("Position", "0.00");
            propDict.Add<String>("Upper", "0.00");
            propDict.Add<String>("Lower", "0.00");
            propDict.Add<String>("PurgeTime", "0.00");
            propDict.Add<String>("FillTime", "0.00");
            propDict.Add<String>("InkPack", "0.00");
            propDict.Add<int>("DistributeTankValue", 0);
            propDict.Add<int>("HeadHeater1Value", 0);
            propDict.Add<int>("HeadHeater2Value", 0);
            propDict.Add<int>("HeadHeater3Value", 0);
            propDict.Add<int>("HeadHeater4Value", 0);
            propDict.Add<int>("HeadHeater5Value", 0);
            // Most of the indicator backgrounds are Color values, but the Right and Left position
            // entries below are Brush values. A reader must ask for the matching type for each
            // key.
            propDict.Add<Color>("LinkageStopBckgrd", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("LinkageClosureBckgrd", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("AirlinkageStopBckgrd", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("PresslinkageClosureStopBckgrd", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("PrintBckgrd", System.Windows.Media.Colors.LightGray);
            propDict.Add<Color>("WipeBckgrd", System.Windows.Media.Colors.LightGray);
            propDict.Add<Color>("PurgeBckgrd", System.Windows.Media.Colors.LightGray);
            propDict.Add<Color>("LinkageRiseBckgrd", System.Windows.Media.Colors.Red);
            propDict.Add<Color>("LinkageBckgrg", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("BufferlinkageStopBckgrg", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("LinkageUpdescentBckgrg", System.Windows.Media.Colors.Green);
            propDict.Add<Color>("LinkageDowndescentBckgrg", System.Windows.Media.Colors.Green);
            propDict.Add<Brush>("RightUpBckgrd", new SolidColorBrush(System.Windows.Media.Colors.White));
            propDict.Add<Brush>("RightInBckgrd", new SolidColorBrush(System.Windows.Media.Colors.White));
            propDict.Add<Brush>("RightDownBckgrd", new SolidColorBrush(System.Windows.Media.Colors.Yellow));
            propDict.Add<Brush>("LeftUpBckgrd", new SolidColorBrush(System.Windows.Media.Colors.White));
            propDict.Add<Brush>("LeftInBckgrd", new SolidColorBrush(System.Windows.Media.Colors.Green));
            propDict.Add<Brush>("LeftDownBckgrd", new SolidColorBrush(System.Windows.Media.Colors.Yellow));
            // SelectedHeadValue is stored as the string "0", not as an int.
            propDict.Add<string>("SelectedHeadValue", "0");
            callback(ServiceResult.OK, propDict);
        }

        /// <summary>
        /// Reports OK with a null dict, so callers must accept null data together with a success
        /// result.
        /// </summary>
        public void InitialPumpTimeValve(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialAirPurgeSetTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialPressSetTimeChange(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialBaseSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialSpecificSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialDryerSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialTargetTempChange(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Reports OK with a null array, not an empty one.
        /// </summary>
        public void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialPaperFeeding(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// プリンター状態取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
        {
            Logger.Debug("calling getPrinterStatusAsync");
            // Same single-retry pattern as GetDeviceInfo. The status call takes iotId, which is
            // captured in the closure, so a retry sends the same id.
            var cmdName = string.Format("PrinterService_getPrinterStatus_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getPrinterStatusAsync(iotId, new Action<getPrinterStatusCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure every status slot is reported as Unknown and every flag
                        // as false. The caller cannot tell this apart from a server that really
                        // returned those values, except through the log.
                        callback(PrinterStatus.Unknown, PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false);
                    }
                }
                else
                {
                    // The callback gets the status values in this fixed order. e.Result is the
                    // first PrinterStatus, followed by the HOUX status, the system status and then
                    // four flags.
                    callback(e.Result, e.printerStatusHOUX, e.systemStatus, e.jobProcessStop, e.fontDownload, e.backupRestore, e.emergency);
                }
            })), true);
        }

        /// <summary>
        /// Forwards the status completion to the Action passed as user state. A call made without
        /// that Action would throw here.
        /// </summary>
        private void ServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getPrinterStatusCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 定着器状態取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getFuserStatusAsync");
            // Same retry pattern. Note that the callback order for this method puts the data first
            // and the status second.
            var cmdName = string.Format("PrinterService_getFuserStatus_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getFuserStatusAsync(iotId, new Action<getFuserStatusCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the data is null and the status is Error.
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    // The server status is passed through even when the dict is present.
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getFuserStatusCompleted(object sender, getFuserStatusCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFuserStatusCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// フィーダー情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getFeederInfoListAsync");
            // Feeder list request with a single retry. The failure result is a null array.
            var cmdName = string.Format("PrinterService_getFeederInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getFeederInfoListAsync(iotId, new Action<getFeederInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFeederInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// スタッカー情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getStackerInfoListAsync");
            // Stacker list request, using the same pattern and the same null-on-failure result as
            // the feeder list.
            var cmdName = string.Format("PrinterService_getStackerInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getStackerInfoListAsync(iotId, new Action<getStackerInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getStackerInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ソータ情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            // The log text here lacks the Async suffix that the other get calls use. The log is
            // the only place it shows.
            Logger.Debug("calling getPrePostDeviceList");
            // Pre/post device request. It returns a dict, not an array, and the dict is null on
            // final failure.
            var cmdName = string.Format("PrinterService_getPrePostDeviceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getPrePostDeviceListAsync(iotId, new Action<getPrePostDeviceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getPrePostDeviceListCompleted(object sender, getPrePostDeviceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getPrePostDeviceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 液体使用情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getInkUsageInfoListAsync");
            // Ink usage request with a single retry. The array is null on final failure.
            var cmdName = string.Format("PrinterService_getInkUsageInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getInkUsageInfoListAsync(iotId, new Action<getInkUsageInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }

                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getInkUsageInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ウェイストボトル・ドラム情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetWasteBottleAndDrumInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getWasteBottleAndDrumInfoListAsync");
            // Waste bottle and drum request with a single retry. The array is null on final
            // failure.
            var cmdName = string.Format("PrinterService_getWasteBottleAndDrumInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getWasteBottleAndDrumInfoListAsync(iotId, new Action<getWasteBottleAndDrumInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getWasteBottleAndDrumInfoListCompleted(object sender, getWasteBottleAndDrumInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getWasteBottleAndDrumInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ダストボックス情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetDustboxInfoList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getDustboxInfoListAsync");
            // Dustbox request. Unlike most list calls it returns a dict, which is null on final
            // failure.
            var cmdName = string.Format("PrinterService_getDustboxInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getDustboxInfoListAsync(iotId, new Action<getDustboxInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);
        }

        private void ServiceProxy_getDustboxInfoListCompleted(object sender, getDustboxInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getDustboxInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ユーザデータ用ディスク容量情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getDiskUsageInfoAsync");
            // Disk usage request. It takes no iotId, so it does not depend on the selected
            // printer. The array is null on final failure.
            var cmdName = string.Format("PrinterService_getDiskUsageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getDiskUsageInfoAsync(new Action<getDiskUsageInfoCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(null, ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result, e.status);
                }
            })), true);

        }

        private void ServiceProxy_getDiskUsageInfoCompleted(object sender, getDiskUsageInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getDiskUsageInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 一時停止
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void PausePrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Pause command. If the first attempt fails it is sent once more, so the server may
            // get the command twice when the first request did arrive but its reply was lost.
            Logger.Debug("calling PausePrinter");
            var cmdName = string.Format("PrinterService_pausePrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.pausePrinterAsync(iotId, new Action<pausePrinterCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // A command only reports a ServiceResult. Error here means the retry also
                        // failed.
                        callback(ServiceResult.Error);
                    }
                }
                else
                {
                    // On success, e.Result is the server's own result for the command.
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_pausePrinterCompleted(object sender, pausePrinterCompletedEventArgs e)
        {
            var callback = e.UserState as Action<pausePrinterCompletedEventArgs>;
            callback(e);
        }

        //再開
        public void ResumePrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Resume command, using the same single retry as pause, so it can also reach the
            // server twice.
            Logger.Debug("calling ResumePrinter");
            var cmdName = string.Format("PrinterService_resumePrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.resumePrinterAsync(iotId, new Action<resumePrinterCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_resumePrinterCompleted(object sender, resumePrinterCompletedEventArgs e)
        {
            var callback = e.UserState as Action<resumePrinterCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リセット
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void ResetPrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Reset command with a single retry. The same risk of a repeated send applies.
            Logger.Debug("calling ResetPrinter");
            var cmdName = string.Format("PrinterService_resetPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.resetPrinterAsync(iotId, new Action<resetPrinterCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_resetPrinterCompleted(object sender, resetPrinterCompletedEventArgs e)
        {
            var callback = e.UserState as Action<resetPrinterCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void CancelPrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Cancel command with a single retry.
            Logger.Debug("calling CancelPrinter");
            var cmdName = string.Format("PrinterService_cancelPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.cancelPrinterAsync(iotId, new Action<cancelPrinterCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_cancelPrinterCompleted(object sender, cancelPrinterCompletedEventArgs e)
        {
            var callback = e.UserState as Action<cancelPrinterCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 排出
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void EjectPrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Eject command with a single retry.
            Logger.Debug("calling EjectPrinter");
            var cmdName = string.Format("PrinterService_ejectPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.ejectPrinterAsync(iotId, new Action<ejectPrinterCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_ejectPrinterCompleted(object sender, ejectPrinterCompletedEventArgs e)
        {
            var callback = e.UserState as Action<ejectPrinterCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Wake-up command with a single retry. Its result is passed through unchanged.
        /// </summary>
        public void WakeupPrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling WakeupPrinter");
            var cmdName = string.Format("PrinterService_wakeupPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.wakeupPrinterAsync(iotId, new Action<wakeupPrinterCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ServiceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_wakeupPrinterCompleted(object sender, wakeupPrinterCompletedEventArgs e)
        {
            var callback = e.UserState as Action<wakeupPrinterCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region IPrinterService メンバ
        /// <summary>
        /// リソース一覧取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetStkResourceSetList(Action<PropArray> callback)
        {

        }

        public void StkResourceSetAdd(string str, string str_memo, Action<bool> result)
        {

        }

        /// <summary>
        /// リソース選択
        /// </summary>
        public void SelectStkResourceSet(string str)
        {

        }

        /// <summary>
        /// リソース詳細選択
        /// </summary>
        /// <param name="callback"></param>
        public void GetSelectStkResourceSet(string select, Action<PropDict> callback)
        {

        }

        /// <summary>
        /// リソースセットのコピー
        /// </summary>
        /// <param name="strSrc">コピー元</param>
        /// <param name="strDist">コピー先</param>
        /// <param name="result"></param>
        public void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result)
        {

        }

        /// <summary>
        /// リソースセット削除
        /// </summary>
        /// <param name="result"></param>
        public void StkResourceSetDelete(string select, Action<bool> result)
        {

        }

        /// <summary>
        /// リソースセットの再編集
        /// </summary>
        /// <param name="strSrc"></param>
        /// <param name="strDist"></param>
        /// <param name="strMemo"></param>
        /// <param name="result"></param>
        public void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> result)
        {

        }

        /// <summary>
        /// インポートファイルドライブ一覧情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetDriveList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// インポートファイルフォルダ一覧情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetDirList(string sel, Action<PropArray> callback)
        {

        }

        /// <summary>
        /// リソースの復元
        /// </summary>
        /// <param name="result"></param>
        public void StkResourceSetRestore(string strPath, Action<bool> result)
        {

        }

        /// <summary>
        /// リソースのバックアップ
        /// </summary>
        /// <param name="result"></param>
        public void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result)
        {

        }

        /// <summary>
        /// リソース一覧取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            // Resource list request. The bool in the callback is the success flag, not a server
            // value.
            Logger.Debug("calling GetStkResourceList");
            var cmdName = string.Format("PrinterService_GetStkResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetStkResourceListAsync(iotid, select, new Action<GetStkResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the caller gets an empty array rather than null,
                        // together with false. Callers should test the flag, because an empty list
                        // can also be a real answer.
                        PropArray p = new PropArray();
                        callback(p, false);
                    }
                }
                else
                {
                    // On success the flag is always true, whatever the array holds.
                    callback(e.Result, true);
                }
            })), true);
        }

        private void ServiceProxy_GetStkResourceListCompleted(object sender, GetStkResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetStkResourceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リソースの設定
        /// </summary>
        /// <param name="callback"></param>
        public void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback)
        {
            // Sends the resource settings. The list dict is captured in the closure, so a retry
            // resends the same object as it is at that moment.
            Logger.Debug("calling SetStkResourceList");
            var cmdName = string.Format("PrinterService_SetStkResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.SetStkResourceListAsync(iotid, list, new Action<SetStkResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the callback gets null, not an empty dict, unlike the
                        // paper size setters.
                        callback(null);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_SetStkResourceListCompleted(object sender, SetStkResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<SetStkResourceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リソースのコピー
        /// </summary>
        /// <param name="result"></param>
        public void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result)
        {

        }

        /// <summary>
        /// リソース削除
        /// </summary>
        /// <param name="result"></param>
        public void StkResourceListDelete(string select, Action<bool> result)
        {

        }

        /// <summary>
        /// リソース情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetSelectStkResourceList(string select, Action<PropDict> callback)
        {

        }

        /// <summary>
        /// キャリブレーションリスト取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetCalibrationList(uint iotid, Action<PropArray> callback)
        {
            // Calibration list request. On final failure it returns an empty array, and there is
            // no separate success flag.
            Logger.Debug("calling GetCalibrationList");
            var cmdName = string.Format("PrinterService_GetCalibrationList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetCalibrationListAsync(iotid, new Action<GetCalibrationListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // An empty array is the only sign of failure, so the caller cannot tell it
                        // apart from a server with no calibrations.
                        callback(new PropArray());
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_GetCalibrationListCompleted(object sender, GetCalibrationListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetCalibrationListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// トレイ情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetTrayInfoList(uint iotid, Action<PropArray> callback)
        {
            // Tray list request. On final failure it returns an empty array, as the calibration
            // list does.
            Logger.Debug("calling GetTrayInfoList");
            var cmdName = string.Format("PrinterService_GetTrayInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetTrayInfoListAsync(iotid, new Action<GetTrayInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(new PropArray());
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_GetTrayInfoListCompleted(object sender, GetTrayInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetTrayInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 用紙サイズ情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback)
        {
            // Paper size list request. On final failure it returns an empty array.
            Logger.Debug("calling GetPaperSizeInfoList");
            var cmdName = string.Format("PrinterService_GetPaperSizeInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetPaperSizeInfoListAsync(iotid, new Action<GetPaperSizeInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(new PropArray());
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_GetPaperSizeInfoListCompleted(object sender, GetPaperSizeInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetPaperSizeInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 用紙サイズ情報の設定
        /// </summary>
        /// <param name="result"></param>
        public void SetPaperSizeList(uint iotid, PropDict list, bool bForce, Action<PropDict> result)
        {
            // Sets paper size entries. bForce is passed to the server unchanged, and a retry sends
            // the same arguments.
            Logger.Debug("calling SetPaperSizeList");
            var cmdName = string.Format("PrinterService_SetPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.SetPaperSizeListAsync(iotid, list, bForce, new Action<SetPaperSizeListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the result is an empty dict with no bResult key. The
                        // StkCf and tray setters below add such keys, so callers must not expect
                        // bResult here.
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_SetPaperSizeListCompleted(object sender, SetPaperSizeListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<SetPaperSizeListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 用紙サイズ情報を一括設定
        /// </summary>
        /// <param name="result"></param>
        public void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, Action<PropDict> result)
        {
            // Bulk version of SetPaperSizeList, with the same retry and the same empty-dict
            // failure result.
            Logger.Debug("calling SetMultiPaperSizeList");
            var cmdName = string.Format("PrinterService_SetMultiPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.SetMultiPaperSizeListAsync(iotid, lists, bForce, new Action<SetMultiPaperSizeListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_SetMultiPaperSizeListCompleted(object sender, SetMultiPaperSizeListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<SetMultiPaperSizeListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 用紙サイズ情報を編集
        /// </summary>
        /// <param name="result"></param>
        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result)
        {
            // Edit sends both the source and the target dict in one call. A retry repeats the
            // whole edit.
            Logger.Debug("calling EditPaperSizeList");
            var cmdName = string.Format("PrinterService_EditPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.EditPaperSizeListAsync(iotid, list_src, list_dist, bForce, new Action<EditPaperSizeListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_EditPaperSizeListCompleted(object sender, EditPaperSizeListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<EditPaperSizeListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リスト削除
        /// </summary>
        /// <param name="result"></param>
        public void PaperSizeListDelete(uint iotid, string select, bool bForce, Action<PropDict> result)
        {
            // Deletes one paper size list by name. Its failure result is an empty dict.
            Logger.Debug("calling PaperSizeListDelete");
            var cmdName = string.Format("PrinterService_PaperSizeListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeListDeleteAsync(iotid, select, bForce, new Action<PaperSizeListDeleteCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_PaperSizeListDeleteCompleted(object sender, PaperSizeListDeleteCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeListDeleteCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 複数リスト削除
        /// </summary>
        /// <param name="result"></param>
        public void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, Action<PropDict> result)
        {
            // Deletes several paper size lists in one call. Its failure result is an empty dict.
            Logger.Debug("calling PaperSizeListMultiDelete");
            var cmdName = string.Format("PrinterService_PaperSizeListMultiDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeListMultiDeleteAsync(iotid, selects, bForce, new Action<PaperSizeListMultiDeleteCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_PaperSizeListMultiDeleteCompleted(object sender, PaperSizeListMultiDeleteCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeListMultiDeleteCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// コピー
        /// </summary>
        /// <param name="result"></param>
        public void PaperSizeListCopy(uint iotid, string strSrcList, string strDistList, bool bForce, Action<PropDict> result)
        {
            // Copies one paper size list to another name. A retry after a lost reply may meet a
            // target that already exists. bForce is passed through.
            Logger.Debug("calling PaperSizeListCopy");
            var cmdName = string.Format("PrinterService_PaperSizeListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeListCopyAsync(iotid, strSrcList, strDistList, bForce, new Action<PaperSizeListCopyCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_PaperSizeListCopyCompleted(object sender, PaperSizeListCopyCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeListCopyCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 複数コピー
        /// </summary>
        /// <param name="result"></param>
        public void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            // Copies several paper size lists, pairing the source and target dicts. Its failure
            // result is an empty dict.
            Logger.Debug("calling PaperSizeListMultiCopy");
            var cmdName = string.Format("PrinterService_PaperSizeListMultiCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeListMultiCopyAsync(iotid, SrcDict, DistDict, bForce, new Action<PaperSizeListMultiCopyCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_PaperSizeListMultiCopyCompleted(object sender, PaperSizeListMultiCopyCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeListMultiCopyCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// エクスポート
        /// </summary>
        /// <param name="result"></param>
        public void PaperSizeListExport(uint iotid, string select, int nMode, Action<PropDict> result)
        {
            // Export request. nMode is passed through without being checked.
            Logger.Debug("calling PaperSizeListExport");
            var cmdName = string.Format("PrinterService_PaperSizeListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeListExportAsync(iotid, select, nMode, new Action<PaperSizeListExportCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);

        }

        private void ServiceProxy_PaperSizeListExportCompleted(object sender, PaperSizeListExportCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeListExportCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// インポート
        /// </summary>
        /// <param name="result"></param>
        public void PaperSizeListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> result)
        {
            // Import request. Every argument is captured for the retry.
            Logger.Debug("calling PaperSizeListImport");
            var cmdName = string.Format("PrinterService_PaperSizeListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeListImportAsync(iotid, select, comment, recPath, bForce, nMode, new Action<PaperSizeListImportCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_PaperSizeListImportCompleted(object sender, PaperSizeListImportCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeListImportCompletedEventArgs>;
            callback(e);
        }

        public void PaperSizeMoveFile(string srcFile, string distFile, bool bForce, Action<ResourceResult> callback)
        {
            // The log text reads PaperSizeListImport, but the command name below uses
            // PaperSizeMoveFile, and that name is what the retry log shows.
            Logger.Debug("calling PaperSizeListImport");
            var cmdName = string.Format("PrinterService_PaperSizeMoveFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.PaperSizeMoveFileAsync(srcFile, distFile, bForce, new Action<PaperSizeMoveFileCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // This move reports a ResourceResult, not a dict. Error means the call
                        // failed twice.
                        callback(ResourceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_PaperSizeMoveFileCompleted(object sender, PaperSizeMoveFileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PaperSizeMoveFileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// デフォルトプリントリソースリスト取得
        /// </summary>
        /// <param name="iotid"></param>
        /// <param name="type"></param>
        /// <param name="callback"></param>
        public void GetDefaultPrinterResourceList(uint iotid, int type, Action<PropDict> callback)
        {
            // Default resource list for the given type. On final failure it returns an empty dict.
            Logger.Debug("calling GetDefaultPrinterResourceList");
            var cmdName = string.Format("PrinterService_GetDefaultPrinterResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetDefaultPrinterResourceListAsync(iotid, type, new Action<GetDefaultPrinterResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_GetDefaultPrinterResourceListCompleted(object sender, GetDefaultPrinterResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetDefaultPrinterResourceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// プリントリソースプロファイルリスト取得
        /// </summary>
        /// <param name="iotid"></param>
        /// <param name="type"></param>
        /// <param name="callback"></param>
        public void GetPrinterResourceList(uint iotid, int type, string rscSetName, Action<ResourceResult, PropArray> callback)
        {
            // Resource profile list. The status comes first in the callback and the data second.
            // The data is null on final failure.
            Logger.Debug("calling GetPrinterResourceList");
            var cmdName = string.Format("PrinterService_GetPrinterResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetPrinterResourceListAsync(iotid, type, rscSetName, new Action<GetPrinterResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error, null);
                    }
                }
                else
                {
                    callback(e.status, e.Result);
                }
            })), true);
        }

        private void ServiceProxy_GetPrinterResourceListCompleted(object sender, GetPrinterResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetPrinterResourceListCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// プロファイルのプロパティ更新
        /// </summary>
        /// <param name="callback"></param>
        public void UpdatePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            // Updates a resource profile. inData is sent as it stands, and its result is
            // ResourceResult.Error after two failures.
            Logger.Debug("calling UpdatePrintResourceProfile");
            var cmdName = string.Format("PrinterService_UpdatePrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.UpdatePrintResourceProfileAsync(inData, new Action<UpdatePrintResourceProfileCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_UpdatePrintResourceProfileCompleted(object sender, UpdatePrintResourceProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<UpdatePrintResourceProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// プロファイル削除
        /// </summary>
        /// <param name="callback"></param>
        public void DeletePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            // Deletes a profile. The same single retry applies, so the delete may reach the server
            // twice.
            Logger.Debug("calling DeletePrintResourceProfile");
            var cmdName = string.Format("PrinterService_DeletePrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.DeletePrintResourceProfileAsync(inData, new Action<DeletePrintResourceProfileCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_DeletePrintResourceProfileCompleted(object sender, DeletePrintResourceProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<DeletePrintResourceProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// プロファイルコピー
        /// </summary>
        /// <param name="callback"></param>
        public void CopyPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            // Copies a profile, with a single retry and a ResourceResult result.
            Logger.Debug("calling CopyPrintResourceProfile");
            var cmdName = string.Format("PrinterService_CopyPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.CopyPrintResourceProfileAsync(inData, new Action<CopyPrintResourceProfileCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_CopyPrintResourceProfileCompleted(object sender, CopyPrintResourceProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<CopyPrintResourceProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// プロファイルエクスポート
        /// </summary>
        /// <param name="callback"></param>
        public void ExportPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            // Exports a profile, with a single retry and a ResourceResult result.
            Logger.Debug("calling ExportPrintResourceProfile");
            var cmdName = string.Format("PrinterService_ExportPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.ExportPrintResourceProfileAsync(inData, new Action<ExportPrintResourceProfileCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_ExportPrintResourceProfileCompleted(object sender, ExportPrintResourceProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<ExportPrintResourceProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// プロファイルインポート
        /// </summary>
        /// <param name="callback"></param>
        public void importPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            // Imports a profile. The lower-case method name matches the proxy operation.
            Logger.Debug("calling importPrintResourceProfile");
            var cmdName = string.Format("PrinterService_importPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.importPrintResourceProfileAsync(inData, new Action<importPrintResourceProfileCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_importPrintResourceProfileCompleted(object sender, importPrintResourceProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<importPrintResourceProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Printer info request. Its callback puts the status first and the dict second; the dict
        /// is null on final failure.
        /// </summary>
        public void GetPrinterInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetPrinterInfo");
            var cmdName = string.Format("PrinterService_GetPrinterInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetPrinterInfoAsync(inData, new Action<GetPrinterInfoCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        callback(ResourceResult.Error, null);
                    }
                }
                else
                {
                    callback(e.status, e.Result);
                }
            })), true);
        }

        private void ServiceProxy_GetPrinterInfoCompleted(object sender, GetPrinterInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetPrinterInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リソース一覧取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            // StkCf resource list. Its flag follows the GetStkResourceList rule: an empty array
            // with false means failure, and success is always true.
            Logger.Debug("calling GetStkCfResourceList");
            var cmdName = string.Format("PrinterService_GetStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.GetStkCfResourceListAsync(iotid, select, new Action<GetStkCfResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropArray p = new PropArray();
                        callback(p, false);
                    }
                }
                else
                {
                    callback(e.Result, true);
                }
            })), true);
        }
        private void ServiceProxy_GetStkCfResourceListCompleted(object sender, GetStkCfResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetStkCfResourceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リソースの設定
        /// </summary>
        /// <param name="callback"></param>
        public void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback)
        {
            // Sets StkCf resources. Its failure dict has the same shape as the server's reply
            // dict, using bResult and nDetail.
            Logger.Debug("calling SetStkCfResourceList");
            var cmdName = string.Format("PrinterService_SetStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.SetStkCfResourceListAsync(iotid, select, list, bForce, new Action<SetStkCfResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        // bResult false and nDetail 52 are made up here for the local failure. The
                        // caller then reads a failed call the same way it reads a server-side
                        // rejection with detail 52.
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_SetStkCfResourceListCompleted(object sender, SetStkCfResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<SetStkCfResourceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Edits StkCf resources. It uses the same failure dict: bResult false, nDetail 52.
        /// </summary>
        public void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling EditStkCfResourceList");
            var cmdName = string.Format("PrinterService_EditStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.EditStkCfResourceListAsync(iotid, select, list_src, list_dist, bForce, new Action<EditStkCfResourceListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_EditStkCfResourceListCompleted(object sender, EditStkCfResourceListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<EditStkCfResourceListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リスト削除
        /// </summary>
        /// <param name="callback"></param>
        public void StkCfResourceListDelete(uint iotid, string recSet, string select, bool bForce, Action<PropDict> callback)
        {
            // Deletes a StkCf list within the given set. Its failure dict is bResult false,
            // nDetail 52.
            Logger.Debug("calling StkCfResourceListDelete");
            var cmdName = string.Format("PrinterService_StkCfResourceListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.StkCfResourceListDeleteAsync(iotid, recSet, select, bForce, new Action<StkCfResourceListDeleteCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_StkCfResourceListDeleteCompleted(object sender, StkCfResourceListDeleteCompletedEventArgs e)
        {
            var callback = e.UserState as Action<StkCfResourceListDeleteCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リストコピー
        /// </summary>
        /// <param name="callback"></param>
        public void StkCfResourceListCopy(uint iotid, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> callback)
        {
            // Copies a StkCf list between sets. Its failure dict is bResult false, nDetail 52.
            Logger.Debug("calling StkCfResourceListCopy");
            var cmdName = string.Format("PrinterService_StkCfResourceListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.StkCfResourceListCopyAsync(iotid, strSrcSet, strSrcList, strDistSet, strDistList, bForce, new Action<StkCfResourceListCopyCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_StkCfResourceListCopyCompleted(object sender, StkCfResourceListCopyCompletedEventArgs e)
        {
            var callback = e.UserState as Action<StkCfResourceListCopyCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// エクスポート
        /// </summary>
        /// <param name="callback"></param>
        public void StkCfResourceListExport(uint iotid, string recSet, string select, string recPath, int nMode, bool bForce, Action<PropDict> callback)
        {
            // Exports a StkCf list. Its failure dict is bResult false, nDetail 52.
            Logger.Debug("calling StkCfResourceListExport");
            var cmdName = string.Format("PrinterService_StkCfResourceListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.StkCfResourceListExportAsync(iotid, recSet, select, recPath, nMode, bForce, new Action<StkCfResourceListExportCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_StkCfResourceListExportCompleted(object sender, StkCfResourceListExportCompletedEventArgs e)
        {
            var callback = e.UserState as Action<StkCfResourceListExportCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// インポート
        /// </summary>
        /// <param name="callback"></param>
        public void StkCfResourceListImport(uint iotid, string recSet, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> callback)
        {
            // Imports a StkCf list. The argument order passes bForce before nMode, matching the
            // proxy call.
            Logger.Debug("calling StkCfResourceListImport");
            var cmdName = string.Format("PrinterService_StkCfResourceListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.StkCfResourceListImportAsync(iotid, recSet, select, comment, recPath, bForce, nMode, new Action<StkCfResourceListImportCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        callback(p);
                    }
                }
                else
                {
                    callback(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_StkCfResourceListImportCompleted(object sender, StkCfResourceListImportCompletedEventArgs e)
        {
            var callback = e.UserState as Action<StkCfResourceListImportCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// トレイ情報設定
        /// </summary>
        /// <param name="result"></param>
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, Action<PropDict> result)
        {
            // Sets tray information together with the stock dict. On final failure the result is
            // bResult false, nDetail 52.
            Logger.Debug("calling SetTrayInfoList");
            var cmdName = string.Format("PrinterService_SetTrayInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.SetTrayInfoListAsync(iotid, list, stock, new Action<SetTrayInfoListCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_SetTrayInfoListCompleted(object sender, SetTrayInfoListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<SetTrayInfoListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// トレイの開放
        /// </summary>
        /// <param name="result"></param>
        public void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            // Releases a single tray by trayid. Its failure dict is bResult false, nDetail 52.
            Logger.Debug("calling ReleaseTrayInfo");
            var cmdName = string.Format("PrinterService_ReleaseTrayInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.ReleaseTrayInfoAsync(iotid, trayid, new Action<ReleaseTrayInfoCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        PropDict p = new PropDict();
                        p.Add<bool>("bResult", false);
                        p.Add<int>("nDetail", 52);
                        result(p);
                    }
                }
                else
                {
                    result(e.Result);
                }
            })), true);
        }

        private void ServiceProxy_ReleaseTrayInfoCompleted(object sender, ReleaseTrayInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<ReleaseTrayInfoCompletedEventArgs>;
            callback(e);
        }

        public void GetIotType(Action<int> callback)
        {
        }

        public void GetStockCalibInfo(PropDict stockInfo, Action<ResourceResult, PropDict> callback)
        {
            // The log text reads getQueueProps, while the command name and the call are
            // getStockCalibInfo.
            Logger.Debug("calling getQueueProps");
            var cmdName = string.Format("PrinterService_getStockCalibInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getStockCalibInfoAsync(stockInfo, new Action<getStockCalibInfoCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the status is Error and the dict is null.
                        callback(ResourceResult.Error, null);
                    }
                }
                else
                {
                    callback(e.status, e.Result);
                }
            })), true);

        }

        private void ServiceProxy_getStockCalibInfoCompleted(object sender, getStockCalibInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getStockCalibInfoCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// 認証情報取得
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback)
        {
            // Unlike the other requests, this one writes no debug log before the call.
            var cmdName = string.Format("PrinterService_getAuthentificationMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getAuthentificationModeAsync(iotId, new Action<getAuthentificationModeCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // On final failure the status is Error and the dict is null.
                        callback(ServiceResult.Error, null);
                    }
                }
                else
                {
                    callback(e.status, e.Result);
                }
            })), true);
        }

        private void ServiceProxy_getAuthentificationModeCompleted(object sender, getAuthentificationModeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getAuthentificationModeCompletedEventArgs>;
            callback(e);
        }
        #endregion

        public void GetPaperSizeList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリントセットアップリスト情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetPaperSetupList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリンター情報取得新版
        /// </summary>
        /// <param name="callback"></param>
        public void GetPrinterSetupList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリンタ情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetPrinterHeadList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリンタ補正情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetPrinterUpdateHeadList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリンタ補正情報UseIFF取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetPrinterCorrectionList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリンタ補正情報UseIFF取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetPrinterCorrectionUpdateList(Action<PropArray> callback)
        {

        }

        public void GetPrinterHorizonList(Action<PropArray> callback)
        {

        }

        public void GetPrinterHorizonUpdateList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// ローラー情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetRollerList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// プリンタ速度補正情報取得
        /// </summary>
        /// <param name="callback"></param>
        public void GetSpeedAdjustList(Action<PropArray> callback)
        {

        }

        public void GetSpeedAdjustUpdateList(Action<PropArray> callback)
        {

        }

        //헤드
        public void GetPrintHeadList(Action<PropArray> callback)
        {

        }

        public void GetHeadCorrectionList(Action<PropArray> callback)
        {

        }

        public void GetHeadLocalList(Action<PropArray> callback)
        {

        }

        //출력 설정
        public void GetExternalOutputList(Action<PropArray> callback)
        {

        }

        //프린터 설정
        public void GetSpeedCorrectionLeftList(Action<PropArray> callback)
        {

        }

        public void GetSpeedCorrectionRightList(Action<PropArray> callback)
        {

        }

        public void GetMotorList(Action<PropArray> callback)
        {

        }

        public void GetDistributeTankHeaterList(Action<PropArray> callback)
        {

        }

        public void GetHeadHeaterList(Action<PropArray> callback)
        {

        }

        public void GetLoadRateDisplayList(Action<PropArray> callback)
        {

        }

        /// <summary>
        /// 通知履歴を取得します
        /// </summary>
        /// <param name="requestID">取得したい範囲を指定します</param>
        /// <param name="startDate">取得開始日時</param>
        /// <param name="endDate">取得終了日時</param>
        /// <param name="recover">trueの場合、フィルタリングせず廃止されたエラーも含むすべての通知を返します。</param>
        public void GetTimelineHistory(int requestID, DateTime startDate, DateTime endDate, bool recover, Action<ServiceResult, PropDict> callback)
        {
            // Timeline history request. The date range and the recover flag are captured in the
            // closure, so a retry asks for the same range.
            Logger.Debug("calling getTimelineHistory");
            var cmdName = string.Format("PrinterService_getTimelineHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, () =>
            ServiceProxy.getTimelineHistoryAsync(requestID, startDate, endDate, recover, new Action<getTimelineHistoryCompletedEventArgs>(e =>
            {
                bool repeat;
                Action repeatFunc;
                RetryableServiceProxy.stop(cmdName, out repeat, out repeatFunc);
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (repeat)
                    {
                        Logger.Info("{0} retry(only once)", cmdName);
                        RetryableServiceProxy.start(cmdName, repeatFunc, false);
                    }
                    else
                    {
                        // This is the only method whose final failure reports CommunicationError
                        // rather than Error, so callers must check for that value.
                        callback(ServiceResult.CommunicationError, null);
                    }
                }
                else
                {
                    // On success the server status and the dict are passed through unchanged.
                    callback(e.status, e.Result);
                }
            })), true);
        }

        /// <summary>
        /// Forwards the completion to the Action passed as user state, in the same way as the other
        /// handlers.
        /// </summary>
        private void ServiceProxy_getTimelineHistoryCompleted(object sender, getTimelineHistoryCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getTimelineHistoryCompletedEventArgs>;
            callback(e);
        }
    }
}
