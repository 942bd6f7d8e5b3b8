/*
 * Relays each request to the matching asynchronous operation on ServiceProxy and turns its
 * completion event into a call on the caller's delegate, while the Initial* methods answer at once
 * with fixed values built locally. Every remote method wraps its XxxAsync call in a lambda passed
 * to RetryableServiceProxy.start under a key string, and passes the caller's callback as the
 * call's user state. The matching private handler is subscribed once in the constructor. It calls
 * stop with the same key, recovers the callback from e.UserState, then passes on either the result
 * and its extra output values or a fixed failure value. Handlers are the only place a remote
 * callback is invoked, so the delegate type a method passes must equal the type its handler casts
 * to.
 */
using System.Windows.Media;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls {
    /// <summary>
    /// Keeps no per-request fields: a pending call is recorded only by its retry key and by the
    /// callback travelling in the proxy's user state. Each completion therefore finds its own
    /// callback without any lookup table here.
    /// </summary>
    public class PrinterServiceImpl : ServiceBase, IPrinterService {

        /// <summary>
        /// Backing field for Mock; stays null until Mock is first read.
        /// </summary>
        PrinterServiceMock _mock;
        /// <summary>
        /// The ?? both tests and assigns. The first read builds one PrinterServiceMock and stores
        /// it, and every later read returns that same instance.
        /// </summary>
        PrinterServiceMock Mock { get { return _mock ?? (_mock = new PrinterServiceMock()); } }

        #region [PrinterService.asmx]

        /// <summary>
        /// Wires one handler to every completed event before any method here can send a request,
        /// because a request can only be sent through an already constructed instance. Callbacks
        /// are invoked only from these handlers, so an operation whose event is not subscribed here
        /// would never answer its caller. Each handler serves every call of its operation and tells
        /// calls apart solely by e.UserState.
        /// </summary>
        public PrinterServiceImpl() {
            // add explicit event listener
            ServiceProxy.getDeviceInfoCompleted += new System.EventHandler<getDeviceInfoCompletedEventArgs>(ServiceProxy_getDeviceInfoCompleted);
            // Subscriptions follow the order of the public methods below; the handler for each one
            // is named ServiceProxy_ plus the event name without Completed.
            ServiceProxy.getPrinterStatusCompleted += new System.EventHandler<getPrinterStatusCompletedEventArgs>(ServiceProxy_getPrinterStatusCompleted);
            ServiceProxy.getFeederInfoListCompleted += new System.EventHandler<getFeederInfoListCompletedEventArgs>(ServiceProxy_getFeederInfoListCompleted);
            ServiceProxy.getStackerInfoListCompleted += new System.EventHandler<getStackerInfoListCompletedEventArgs>(ServiceProxy_getStackerInfoListCompleted);
            ServiceProxy.getPrePostDeviceListCompleted += new System.EventHandler<getPrePostDeviceListCompletedEventArgs>(ServiceProxy_getPrePostDeviceListCompleted);
            ServiceProxy.getInkUsageInfoListCompleted += new System.EventHandler<getInkUsageInfoListCompletedEventArgs>(ServiceProxy_getInkUsageInfoListCompleted);
            ServiceProxy.getWasteBottleAndDrumInfoListCompleted += new System.EventHandler<getWasteBottleAndDrumInfoListCompletedEventArgs>(ServiceProxy_getWasteBottleAndDrumInfoListCompleted);
            ServiceProxy.getDustboxInfoListCompleted += new System.EventHandler<getDustboxInfoListCompletedEventArgs>(ServiceProxy_getDustboxInfoListCompleted);
            ServiceProxy.getDiskUsageInfoCompleted += new System.EventHandler<getDiskUsageInfoCompletedEventArgs>(ServiceProxy_getDiskUsageInfoCompleted);
            ServiceProxy.pausePrinterCompleted += new System.EventHandler<pausePrinterCompletedEventArgs>(ServiceProxy_pausePrinterCompleted);
            ServiceProxy.resumePrinterCompleted += new System.EventHandler<resumePrinterCompletedEventArgs>(ServiceProxy_resumePrinterCompleted);
            ServiceProxy.resetPrinterCompleted += new System.EventHandler<resetPrinterCompletedEventArgs>(ServiceProxy_resetPrinterCompleted);
            ServiceProxy.cancelPrinterCompleted += new System.EventHandler<cancelPrinterCompletedEventArgs>(ServiceProxy_cancelPrinterCompleted);
            ServiceProxy.ejectPrinterCompleted += new System.EventHandler<ejectPrinterCompletedEventArgs>(ServiceProxy_ejectPrinterCompleted);
            ServiceProxy.wakeupPrinterCompleted += new System.EventHandler<wakeupPrinterCompletedEventArgs>(ServiceProxy_wakeupPrinterCompleted);
            ServiceProxy.getAuthentificationModeCompleted += new System.EventHandler<getAuthentificationModeCompletedEventArgs>(ServiceProxy_getAuthentificationModeCompleted);
            // Event names keep the service's mixed casing (getX, GetX, importX), so a new
            // subscription must copy the generated member name exactly or it will not compile.
            ServiceProxy.GetStkResourceListCompleted += new System.EventHandler<GetStkResourceListCompletedEventArgs>(ServiceProxy_GetStkResourceListCompleted);
            ServiceProxy.GetTrayInfoListCompleted += new System.EventHandler<GetTrayInfoListCompletedEventArgs>(ServiceProxy_GetTrayInfoListCompleted);
            ServiceProxy.SetTrayInfoListCompleted += new System.EventHandler<SetTrayInfoListCompletedEventArgs>(ServiceProxy_SetTrayInfoListCompleted);
            ServiceProxy.ReleaseTrayInfoCompleted += new System.EventHandler<ReleaseTrayInfoCompletedEventArgs>(ServiceProxy_ReleaseTrayInfoCompleted);
            ServiceProxy.GetCalibrationListCompleted += new System.EventHandler<GetCalibrationListCompletedEventArgs>(ServiceProxy_GetCalibrationListCompleted);
            ServiceProxy.SetStkResourceListCompleted += new System.EventHandler<SetStkResourceListCompletedEventArgs>(ServiceProxy_SetStkResourceListCompleted);
            ServiceProxy.GetPaperSizeInfoListCompleted += new System.EventHandler<GetPaperSizeInfoListCompletedEventArgs>(ServiceProxy_GetPaperSizeInfoListCompleted);
            ServiceProxy.SetPaperSizeListCompleted += new System.EventHandler<SetPaperSizeListCompletedEventArgs>(ServiceProxy_SetPaperSizeListCompleted);
            ServiceProxy.SetMultiPaperSizeListCompleted += new System.EventHandler<SetMultiPaperSizeListCompletedEventArgs>(ServiceProxy_SetMultiPaperSizeListCompleted);
            ServiceProxy.EditPaperSizeListCompleted += new System.EventHandler<EditPaperSizeListCompletedEventArgs>(ServiceProxy_EditPaperSizeListCompleted);
            ServiceProxy.PaperSizeListDeleteCompleted += new System.EventHandler<PaperSizeListDeleteCompletedEventArgs>(ServiceProxy_PaperSizeListDeleteCompleted);
            ServiceProxy.PaperSizeListMultiDeleteCompleted += new System.EventHandler<PaperSizeListMultiDeleteCompletedEventArgs>(ServiceProxy_PaperSizeListMultiDeleteCompleted);
            ServiceProxy.PaperSizeListCopyCompleted += new System.EventHandler<PaperSizeListCopyCompletedEventArgs>(ServiceProxy_PaperSizeListCopyCompleted);
            ServiceProxy.PaperSizeListMultiCopyCompleted += new System.EventHandler<PaperSizeListMultiCopyCompletedEventArgs>(ServiceProxy_PaperSizeListMultiCopyCompleted);
            ServiceProxy.PaperSizeListExportCompleted += new System.EventHandler<PaperSizeListExportCompletedEventArgs>(ServiceProxy_PaperSizeListExportCompleted);
            ServiceProxy.PaperSizeListImportCompleted += new System.EventHandler<PaperSizeListImportCompletedEventArgs>(ServiceProxy_PaperSizeListImportCompleted);
            ServiceProxy.PaperSizeMoveFileCompleted += new System.EventHandler<PaperSizeMoveFileCompletedEventArgs>(ServiceProxy_PaperSizeMoveFileCompleted);
            ServiceProxy.getStockCalibInfoCompleted += new System.EventHandler<getStockCalibInfoCompletedEventArgs>(ServiceProxy_getStockCalibInfoCompleted);
            ServiceProxy.GetDefaultPrinterResourceListCompleted += new System.EventHandler<GetDefaultPrinterResourceListCompletedEventArgs>(ServiceProxy_GetDefaultPrinterResourceListCompleted);
            ServiceProxy.GetPrinterResourceListCompleted += new System.EventHandler<GetPrinterResourceListCompletedEventArgs>(ServiceProxy_GetPrinterResourceListCompleted);
            ServiceProxy.DeletePrintResourceProfileCompleted += new System.EventHandler<DeletePrintResourceProfileCompletedEventArgs>(ServiceProxy_DeletePrintResourceProfileCompleted);
            ServiceProxy.UpdatePrintResourceProfileCompleted += new System.EventHandler<UpdatePrintResourceProfileCompletedEventArgs>(ServiceProxy_UpdatePrintResourceProfileCompleted);
            ServiceProxy.CopyPrintResourceProfileCompleted += new System.EventHandler<CopyPrintResourceProfileCompletedEventArgs>(ServiceProxy_CopyPrintResourceProfileCompleted);
            ServiceProxy.ExportPrintResourceProfileCompleted += new System.EventHandler<ExportPrintResourceProfileCompletedEventArgs>(ServiceProxy_ExportPrintResourceProfileCompleted);
            // The lower-case import prefix is the generated operation's own name, and the public
            // wrapper and handler below keep the same spelling.
            ServiceProxy.importPrintResourceProfileCompleted += new System.EventHandler<importPrintResourceProfileCompletedEventArgs>(ServiceProxy_importPrintResourceProfileCompleted);
            ServiceProxy.GetPrinterInfoCompleted += new System.EventHandler<GetPrinterInfoCompletedEventArgs>(ServiceProxy_GetPrinterInfoCompleted);
            ServiceProxy.GetStkCfResourceListCompleted += new System.EventHandler<GetStkCfResourceListCompletedEventArgs>(ServiceProxy_GetStkCfResourceListCompleted);
            ServiceProxy.SetStkCfResourceListCompleted += new System.EventHandler<SetStkCfResourceListCompletedEventArgs>(ServiceProxy_SetStkCfResourceListCompleted);
            ServiceProxy.EditStkCfResourceListCompleted += new System.EventHandler<EditStkCfResourceListCompletedEventArgs>(ServiceProxy_EditStkCfResourceListCompleted);
            ServiceProxy.StkCfResourceListDeleteCompleted += new System.EventHandler<StkCfResourceListDeleteCompletedEventArgs>(ServiceProxy_StkCfResourceListDeleteCompleted);
            ServiceProxy.StkCfResourceListCopyCompleted += new System.EventHandler<StkCfResourceListCopyCompletedEventArgs>(ServiceProxy_StkCfResourceListCopyCompleted);
            ServiceProxy.StkCfResourceListExportCompleted += new System.EventHandler<StkCfResourceListExportCompletedEventArgs>(ServiceProxy_StkCfResourceListExportCompleted);
            // Last subscription. Adding a remote operation needs a line here as well as a
            // start/stop pair and a handler with the matching delegate cast.
            ServiceProxy.StkCfResourceListImportCompleted += new System.EventHandler<StkCfResourceListImportCompletedEventArgs>(ServiceProxy_StkCfResourceListImportCompleted);
        }

        /// <summary>
        /// Takes no printer id: the only argument sent is the callback, used as user state. Its
        /// type, Action of ServiceResult and PropArray, must match the cast in
        /// ServiceProxy_getDeviceInfoCompleted.
        /// </summary>
        public void GetDeviceInfo(System.Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling getDeviceInfoAsync");
            // The request goes to RetryableServiceProxy as a lambda under the key
            // "PrinterService_getDeviceInfo". Whenever the lambda runs, it sends the same captured
            // callback. The handler's stop call must use this exact string.
            RetryableServiceProxy.start("PrinterService_getDeviceInfo", () =>
            {
                
            // The last argument fills the user-state slot of the generated event-based method, not
            // a service parameter; it comes back unchanged as e.UserState.
            ServiceProxy.getDeviceInfoAsync(callback); 
            
            }
            
            );
        }

        /// <summary>
        /// Runs for every getDeviceInfo completion. The steps go in a fixed order: stop the key,
        /// recover the callback, then test e.Error before touching e.Result. A generated Result
        /// accessor throws when the call ended in error.
        /// </summary>
        private void ServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e) {
            // Stopping before the callback runs means the key is released even if the callback
            // itself throws.
            RetryableServiceProxy.stop("PrinterService_getDeviceInfo");

            // The as cast yields null if some other delegate type was passed as user state, and
            // invoking it would then throw NullReferenceException. GetDeviceInfo always passes
            // exactly this type.
            var callback = e.UserState as System.Action<ServiceResult, PropArray>;

            // Failure path: the full exception text goes to the log and the caller gets
            // ServiceResult.Error with a null PropArray, so callers must null-check the array.
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                // e.status is an extra output of the service operation surfaced on the event args.
                // Here the result code comes first and the array second, the reverse of the feeder
                // and stacker methods.
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Run AutoPurge
        /// </summary>
        public void RunAutoPurge(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// End AutoPurge
        /// </summary>
        public void EndAutoPurge(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// Reset A wipingtime
        /// </summary>
        public void ResetAWipingTime(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// Reset B wipingtime
        /// </summary>
        public void ResetBWipingTime(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// Initial AutoPurge
        /// </summary>
        public void InitialAutoPurge(PropDict inData, System.Action<ServiceResult, PropDict> callback)
        {
            // Builds the purge screen's starting values locally without contacting the service.
            // inData is never read, and the callback runs synchronously before this method
            // returns, always with ServiceResult.OK.
            PropDict prop = new PropDict();

            // Entries come as matching A and B sets of three status strings, a pressure, an
            // auto-storage value and a wiping time. The status strings all start empty.
            prop.Add("APurgeControlStatus", string.Empty);
            prop.Add("APressStatus", string.Empty);
            prop.Add("ASideStatus", string.Empty);
            // The (double) cast stores a boxed double, so readers must unbox it as double;
            // unboxing APressureValue as int throws InvalidCastException. AAutoStorageValue and
            // AWipingTimeValue are boxed int zeros, so they have the opposite rule.
            prop.Add("APressureValue", (double)0);
            prop.Add("AAutoStorageValue", 0);
            prop.Add("AWipingTimeValue", 0);
            prop.Add("BPurgeControlStatus", string.Empty);
            prop.Add("BPressStatus", string.Empty);
            prop.Add("BSideStatus", string.Empty);
            prop.Add("BPressureValue", (double)0);
            prop.Add("BAutoStorageValue", 0);
            prop.Add("BWipingTimeValue", 0);
            // Each call creates new, unfrozen SolidColorBrush objects, and WPF ties unfrozen
            // brushes to the thread that made them. Call this on the thread that will show them.
            // The Brush cast only fixes the static type: Up entries are LightGray, Down entries
            // White, on both sides.
            prop.Add("AUpBckgrg", (Brush)new SolidColorBrush(Colors.LightGray));
            prop.Add("ADownBckgrg", (Brush)new SolidColorBrush(Colors.White));
            prop.Add("BUpBckgrg", (Brush)new SolidColorBrush(Colors.LightGray));
            prop.Add("BDownBckgrg", (Brush)new SolidColorBrush(Colors.White));
            // The only boolean entry, starting true.
            prop.Add("AutoStorageStatus", true);
            // Vacuum entries follow the same split as the others: empty status strings, and
            // pressure values stored as double zero.
            prop.Add("AVacuumPressureStatus", string.Empty);
            prop.Add("BVacuumPressureStatus", string.Empty);
            prop.Add("AVacuumPressureValue", (double)0);
            prop.Add("BVacuumPressureValue", (double)0);

            // Nothing in this method can report failure; the status is fixed at OK.
            callback(ServiceResult.OK, prop);
        }

        /// <summary>
        /// Run HeadOperation
        /// </summary>
        public void RunHeadOperation(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// End HeadOperation
        /// </summary>
        public void EndHeadOperation(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// Reset Head A wipingtime
        /// </summary>
        public void ResetHeadAWipingTime(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }

        /// <summary>
        /// Reset Head B wipingtime
        /// </summary>
        public void ResetHeadBWipingTime(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
        }
        /// <summary>
        /// Initial HeadOperation
        /// </summary>
        public void InitialHeadOperation(PropDict inData, System.Action<ServiceResult, PropDict> callback)
        {
            // Same layout as InitialAutoPurge, but the status, pressure, auto-storage, wiping-time
            // and vacuum keys carry HeadA or HeadB prefixes. Like there, the callback runs before
            // return with OK, and inData is ignored.
            PropDict prop = new PropDict();

            prop.Add("HeadACtrlStatus", string.Empty);
            prop.Add("HeadAPressStatus", string.Empty);
            prop.Add("HeadASideStatus", string.Empty);
            // Pressure values are boxed doubles while the auto-storage and wiping-time values that
            // follow are boxed ints; readers must unbox each by that exact type.
            prop.Add("HeadAPressureValue", (double)0);
            prop.Add("HeadAAutoStorageValue", 0);
            prop.Add("HeadAWipingTimeValue", 0);
            prop.Add("HeadBCtrlStatus", string.Empty);
            prop.Add("HeadBPressStatus", string.Empty);
            prop.Add("HeadBSideStatus", string.Empty);
            prop.Add("HeadBPressureValue", (double)0);
            prop.Add("HeadBAutoStorageValue", 0);
            prop.Add("HeadBWipingTimeValue", 0);
            // These four brush keys and AutoStorageStatus keep the unprefixed names used by
            // InitialAutoPurge, so both dictionaries hold identical entries under those names,
            // each with its own newly created brush.
            prop.Add("AUpBckgrg", (Brush)new SolidColorBrush(Colors.LightGray));
            prop.Add("ADownBckgrg", (Brush)new SolidColorBrush(Colors.White));
            prop.Add("BUpBckgrg", (Brush)new SolidColorBrush(Colors.LightGray));
            prop.Add("BDownBckgrg", (Brush)new SolidColorBrush(Colors.White));
            prop.Add("AutoStorageStatus", true);
            // Vacuum status strings start empty and vacuum pressures are double zero, matching the
            // A/B vacuum entries of the purge defaults.
            prop.Add("HeadAVacuumPressureStatus", string.Empty);
            prop.Add("HeadBVacuumPressureStatus", string.Empty);
            prop.Add("HeadAVacuumPressureValue", (double)0);
            prop.Add("HeadBVacuumPressureValue", (double)0);

            // Synchronous OK reply; no remote call is involved.
            callback(ServiceResult.OK, prop);
        }

        /// <summary>
        /// Initial Monitor
        /// </summary>
        public void InitialMonitor(PropDict inData, System.Action<ServiceResult, PropDict> callback)
        {
            // Monitor screen defaults, built locally and delivered synchronously with OK. Values
            // mix five stored types: uint, preformatted string, int, Color and Brush. A consumer
            // must cast each key to its exact type, or unboxing throws.
            PropDict prop = new PropDict();

            // Stored as uint 3; reading it as int throws InvalidCastException, so it must be
            // unboxed as uint.
            prop.Add("Privileges", (uint)3);
            // The numeric readings from here to InkPack are text formatted with two decimals, not
            // numbers. Arithmetic on them needs parsing first, and writing them back needs the
            // same string form.
            prop.Add("PumpValue", "0.00");
            prop.Add("Press", "0.00");
            // PurgeValue and SideValue are uint zeros, unlike the int zeros used for the tank and
            // heater entries below.
            prop.Add("PurgeValue", (uint)0);
            prop.Add("SideValue", (uint)0);
            prop.Add("Position", "0.00");
            prop.Add("Upper", "0.00");
            prop.Add("Lower", "0.00");
            prop.Add("PurgeTime", "0.00");
            prop.Add("FillTime", "0.00");
            prop.Add("InkPack", "0.00");
            // The tank value and five head heater values, numbered 1 to 5, are all int zero.
            prop.Add("DistributeTankValue", 0);
            prop.Add("HeadHeater1Value", 0);
            prop.Add("HeadHeater2Value", 0);
            prop.Add("HeadHeater3Value", 0);
            prop.Add("HeadHeater4Value", 0);
            prop.Add("HeadHeater5Value", 0);
            // Background entries from here through LinkageDowndescentBckgrg hold Color values, a
            // struct, not brushes. Reading one with as Brush gives null and a direct cast throws.
            // Linkage entries start green, Print, Wipe and Purge LightGray, and LinkageRiseBckgrd
            // red.
            prop.Add("LinkageStopBckgrd", (Color)Colors.Green);
            prop.Add("LinkageClosureBckgrd", (Color)Colors.Green);
            prop.Add("AirlinkageStopBckgrd", (Color)Colors.Green);
            prop.Add("PresslinkageClosureStopBckgrd", (Color)Colors.Green);
            prop.Add("PrintBckgrd", (Color)Colors.LightGray);
            prop.Add("WipeBckgrd", (Color)Colors.LightGray);
            prop.Add("PurgeBckgrd", (Color)Colors.LightGray);
            prop.Add("LinkageRiseBckgrd", (Color)Colors.Red);
            prop.Add("LinkageBckgrg", (Color)Colors.Green);
            prop.Add("BufferlinkageStopBckgrg", (Color)Colors.Green);
            prop.Add("LinkageUpdescentBckgrg", (Color)Colors.Green);
            prop.Add("LinkageDowndescentBckgrg", (Color)Colors.Green);
            // The Right and Left entries switch to Brush, each a new SolidColorBrush per call. Up
            // is White on both sides, In is White on the right and Green on the left, Down is
            // Yellow on both.
            prop.Add("RightUpBckgrd", (Brush)new SolidColorBrush(Colors.White));
            prop.Add("RightInBckgrd", (Brush)new SolidColorBrush(Colors.White));
            prop.Add("RightDownBckgrd", (Brush)new SolidColorBrush(Colors.Yellow));
            prop.Add("LeftUpBckgrd", (Brush)new SolidColorBrush(Colors.White));
            prop.Add("LeftInBckgrd", (Brush)new SolidColorBrush(Colors.Green));
            prop.Add("LeftDownBckgrd", (Brush)new SolidColorBrush(Colors.Yellow));
            // Holds the string "0", not a number, so a comparison against an int key will not
            // match.
            prop.Add("SelectedHeadValue", "0");

            // Delivered before this method returns, like the other Initial* defaults.
            callback(ServiceResult.OK, prop);
        }

        /// <summary>
        /// Initial PumpTimeValve
        /// </summary>
        public void InitialPumpTimeValve(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            // Replies at once with OK and a null dictionary. OK alone does not promise data here,
            // so callers must handle null.
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Initial AirPurgeSetTime
        /// </summary>
        public void InitialAirPurgeSetTime(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            callback(ServiceResult.OK,null);
        }

        /// <summary>
        /// Initial PressSetTime Change
        /// </summary>
        public void InitialPressSetTimeChange(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            callback(ServiceResult.OK, null);
        }

        public void InitialBaseSetting(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            // Same immediate reply as the other settings initialisers: OK with null data, inData
            // unread.
            callback(ServiceResult.OK, null);
        }

        public void InitialSpecificSetting(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            callback(ServiceResult.OK, null);
        }

        public void InitialDryerSetting(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            callback(ServiceResult.OK, null);
        }

        public void InitialTargetTempChange(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            callback(ServiceResult.OK, null);
        }

        public void GetTargetTempChangeList(PropDict inData, System.Action<ServiceResult, PropArray> callback) {
            // The list variant answers OK with a null PropArray, so callers iterating the result
            // must guard against null.
            callback(ServiceResult.OK, null);
        }

        public void GetOutPutChangeList(PropDict inData, System.Action<ServiceResult, PropArray> callback) {
            callback(ServiceResult.OK, null);
        }

        public void InitialPaperFeeding(PropDict inData, System.Action<ServiceResult, PropDict> callback) {
            // Synchronous OK with null data, matching the other Initial* settings methods above.
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// The callback takes six values: printer status, system status, then four flags. The
        /// handler fills the flags from jobProcessStop, fontDownload, backupRestore and emergency,
        /// in that order.
        /// </summary>
        public void GetPrinterStatus(uint iotId, System.Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback) {
            Logger.Debug("calling getPrinterStatusAsync");
            // Key "PrinterService_getPrinterStatus" is shared with the stop call in the handler;
            // the lambda captures iotId and callback for every run.
            RetryableServiceProxy.start("PrinterService_getPrinterStatus", () =>
            {

                ServiceProxy.getPrinterStatusAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Completion for GetPrinterStatus. Stop runs first so the key is released whatever the
        /// callback does.
        /// </summary>
        private void ServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getPrinterStatus");

            var callback = e.UserState as System.Action<PrinterStatus, SystemStatus, bool, bool, bool, bool>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // On any error the caller gets PrinterStatus.Unknown, SystemStatus.Unknown and
                // four false flags. No exception reaches the caller; the log holds the details.
                callback(PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false);
            }
            else {
                // e.Result is the operation's return value; the other five values are its extra
                // outputs exposed on the event args.
                callback(e.Result, e.systemStatus, e.jobProcessStop, e.fontDownload, e.backupRestore, e.emergency);
            }
        }

        /// <summary>
        /// Callback order is data first, ServiceResult second, the reverse of GetDeviceInfo; the
        /// handler's cast uses this same order.
        /// </summary>
        public void GetFeederInfoList(uint iotId, System.Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getFeederInfoListAsync");
            RetryableServiceProxy.start("PrinterService_getFeederInfoList", () =>
            {

                ServiceProxy.getFeederInfoListAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Feeder completion: a transport error becomes (null, ServiceResult.Error); otherwise the
        /// array and the service's own status pass through unchanged.
        /// </summary>
        private void ServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getFeederInfoList");

            var callback = e.UserState as System.Action<PropArray, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // The array is null on failure, so callers must test it or the status before
                // iterating.
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Same pattern as GetFeederInfoList, with its own retry key and handler; iotId selects the
        /// device.
        /// </summary>
        public void GetStackerInfoList(uint iotId, System.Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getStackerInfoListAsync");
            RetryableServiceProxy.start("PrinterService_getStackerInfoList", () =>
            {

                ServiceProxy.getStackerInfoListAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Stacker completion: failure gives (null, ServiceResult.Error); success passes e.Result
        /// and e.status through.
        /// </summary>
        private void ServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getStackerInfoList");

            var callback = e.UserState as System.Action<PropArray, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Despite the List name the data comes back as a PropDict, and the delegate type is Action
        /// of PropDict and ServiceResult to match the handler.
        /// </summary>
        public void GetPrePostDeviceList(uint iotId, System.Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling getPrePostDeviceList");
            RetryableServiceProxy.start("PrinterService_getPrePostDeviceList", () =>
            {

                ServiceProxy.getPrePostDeviceListAsync(iotId, callback);

            }

            );
        }
        /// <summary>
        /// Failure hands the caller a null PropDict with ServiceResult.Error; success forwards the
        /// service's dictionary and status.
        /// </summary>
        private void ServiceProxy_getPrePostDeviceListCompleted(object sender, getPrePostDeviceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getPrePostDeviceList");

            var callback = e.UserState as System.Action<PropDict, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }


        /// <summary>
        /// Ink usage request keyed "PrinterService_getInkUsageInfoList"; callback order is array
        /// then status.
        /// </summary>
        public void GetInkUsageInfoList(uint iotId, System.Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getInkUsageInfoListAsync");
            RetryableServiceProxy.start("PrinterService_getInkUsageInfoList", () =>
            {

                ServiceProxy.getInkUsageInfoListAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Completion mirrors the feeder handler: null array with Error on failure, real array and
        /// status otherwise.
        /// </summary>
        private void ServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getInkUsageInfoList");

            var callback = e.UserState as System.Action<PropArray, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Waste bottle and drum query; the only argument besides the callback is iotId.
        /// </summary>
        public void GetWasteBottleAndDrumInfoList(uint iotId, System.Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getWasteBottleAndDrumInfoListAsync");
            RetryableServiceProxy.start("PrinterService_getWasteBottleAndDrumInfoList", () =>
            {

                ServiceProxy.getWasteBottleAndDrumInfoListAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// A transport failure yields (null, ServiceResult.Error); the caller cannot get partial
        /// data.
        /// </summary>
        private void ServiceProxy_getWasteBottleAndDrumInfoListCompleted(object sender, getWasteBottleAndDrumInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getWasteBottleAndDrumInfoList");

            var callback = e.UserState as System.Action<PropArray, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Returns a PropDict rather than a PropArray, so the delegate type differs from the other
        /// *InfoList methods and must stay Action of PropDict and ServiceResult.
        /// </summary>
        public void GetDustboxInfoList(uint iotId, System.Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling getDustboxInfoListAsync");
            RetryableServiceProxy.start("PrinterService_getDustboxInfoList", () =>
            {

                ServiceProxy.getDustboxInfoListAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Failure gives a null PropDict with ServiceResult.Error.
        /// </summary>
        private void ServiceProxy_getDustboxInfoListCompleted(object sender, getDustboxInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getDustboxInfoList");

            var callback = e.UserState as System.Action<PropDict, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Takes no device id; disk usage is requested with only the callback as user state.
        /// </summary>
        public void GetDiskUsageInfo(System.Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getDiskUsageInfoAsync");
            RetryableServiceProxy.start("PrinterService_getDiskUsageInfo", () =>
            {

                ServiceProxy.getDiskUsageInfoAsync(callback);

            }

            );
        }

        /// <summary>
        /// Disk usage completion: null array with Error on failure, otherwise the service's array
        /// and status.
        /// </summary>
        private void ServiceProxy_getDiskUsageInfoCompleted(object sender, getDiskUsageInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getDiskUsageInfo");

            var callback = e.UserState as System.Action<PropArray, ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Printer commands return just a ServiceResult. A failed transport and a
        /// ServiceResult.Error returned by the service look identical to the callback.
        /// </summary>
        public void PausePrinter(uint iotId, System.Action<ServiceResult> callback) {
            Logger.Debug("calling PausePrinter");

            RetryableServiceProxy.start("PrinterService_pausePrinter", () =>
            {

                ServiceProxy.pausePrinterAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Pause completion: e.Result is itself the ServiceResult, passed straight through on
        /// success.
        /// </summary>
        private void ServiceProxy_pausePrinterCompleted(object sender, pausePrinterCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_pausePrinter");

            var callback = e.UserState as System.Action<ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Resume command; same shape as PausePrinter with its own key.
        /// </summary>
        public void ResumePrinter(uint iotId, System.Action<ServiceResult> callback) {
            Logger.Debug("calling ResumePrinter");

            RetryableServiceProxy.start("PrinterService_resumePrinter", () =>
            {

                ServiceProxy.resumePrinterAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Resume completion: Error on transport failure, the service's ServiceResult otherwise.
        /// </summary>
        private void ServiceProxy_resumePrinterCompleted(object sender, resumePrinterCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_resumePrinter");

            var callback = e.UserState as System.Action<ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Reset command keyed "PrinterService_resetPrinter".
        /// </summary>
        public void ResetPrinter(uint iotId, System.Action<ServiceResult> callback) {
            Logger.Debug("calling ResetPrinter");
            RetryableServiceProxy.start("PrinterService_resetPrinter", () =>
            {

                ServiceProxy.resetPrinterAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Reset completion follows the command pattern: stop, cast to Action of ServiceResult,
        /// then report.
        /// </summary>
        private void ServiceProxy_resetPrinterCompleted(object sender, resetPrinterCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_resetPrinter");

            var callback = e.UserState as System.Action<ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Cancel command for the given iotId.
        /// </summary>
        public void CancelPrinter(uint iotId, System.Action<ServiceResult> callback) {
            Logger.Debug("calling CancelPrinter");
            RetryableServiceProxy.start("PrinterService_cancelPrinter", () =>
            {

                ServiceProxy.cancelPrinterAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Cancel completion: an exception is logged in full and reported as ServiceResult.Error.
        /// </summary>
        private void ServiceProxy_cancelPrinterCompleted(object sender, cancelPrinterCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_cancelPrinter");

            var callback = e.UserState as System.Action<ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Eject command; the callback's delegate type must be Action of ServiceResult to survive
        /// the handler's cast.
        /// </summary>
        public void EjectPrinter(uint iotId, System.Action<ServiceResult> callback) {
            Logger.Debug("calling EjectPrinter");
            RetryableServiceProxy.start("PrinterService_ejectPrinter", () =>
            {

                ServiceProxy.ejectPrinterAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Eject completion, same reporting rule as the other commands.
        /// </summary>
        private void ServiceProxy_ejectPrinterCompleted(object sender, ejectPrinterCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_ejectPrinter");

            var callback = e.UserState as System.Action<ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Wake-up command keyed "PrinterService_wakeupPrinter".
        /// </summary>
        public void WakeupPrinter(uint iotId, System.Action<ServiceResult> callback) {
            Logger.Debug("calling WakeupPrinter");
            RetryableServiceProxy.start("PrinterService_wakeupPrinter", () =>
            {

                ServiceProxy.wakeupPrinterAsync(iotId, callback);

            }

            );
        }

        /// <summary>
        /// Wake-up completion: the key is stopped before the callback runs, so a throwing callback
        /// does not leave it started.
        /// </summary>
        private void ServiceProxy_wakeupPrinterCompleted(object sender, wakeupPrinterCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_wakeupPrinter");

            var callback = e.UserState as System.Action<ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// STK資源セット一覧取得処理
        /// </summary>
        public void GetStkResourceSetList(System.Action<PropArray> callback) {
        }
        /// <summary>
        /// STK資源セットの追加処理
        /// </summary>
        public void StkResourceSetAdd(string str, string str_memo, System.Action<bool> result) {
        }

        /// <summary>
        /// STK資源セット(スタック情報一覧)選択処理(ソケット通信セット）
        /// </summary>
        public void SelectStkResourceSet(string str) {
        }

        /// <summary>
        /// STK資源セット取得処理
        /// </summary>
        public void GetSelectStkResourceSet(string select, System.Action<PropDict> callback) {
        }

        /// <summary>
        /// STK資源セットのコピー処理
        /// </summary>
        public void StkResourceSetCopy(string strSrc, string strDist, System.Action<bool> result) {
        }

        /// <summary>
        /// STK資源セットの削除処理
        /// </summary>
        public void StkResourceSetDelete(string select, System.Action<bool> result) {
        }

        /// <summary>
        /// STK資源セットの編集処理
        /// </summary>
        public void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, System.Action<bool> result) {
        }

        /// <summary>
        /// ドライブ情報取得
        /// </summary>
        public void GetDriveList(System.Action<PropArray> callback) {
        }

        /// <summary>
        /// ディレクトリ一覧を取得
        /// </summary>
        public void GetDirList(string sel, System.Action<PropArray> callback) {
        }

        /// <summary>
        /// STK資源セットのリストア処理
        /// </summary>
        public void StkResourceSetRestore(string strPath, System.Action<bool> result) {
        }

        /// <summary>
        /// STK資源セットのバックアップ処理
        /// </summary>
        public void StkResourceSetBackup(string strBackup, string strPath, System.Action<bool> result) {
        }

        /// <summary>
        /// 稼働中かIOT状態の稼働中のIOTIDに対して現在のトレイ状態（選択したスタック資源セットの値で上書了）を取得
        /// </summary>
        public void GetStkResourceList(uint iotid, string select, System.Action<PropArray> callback) {
            // The selected set name is forwarded unchanged as the second service argument, between
            // iotid and the user-state callback.
            Logger.Debug("calling GetStkResourceList");
            RetryableServiceProxy.start("PrinterService_GetStkResourceList", () =>
            {

                ServiceProxy.GetStkResourceListAsync(iotid, select, callback); 

            }

            );
        }

        /// <summary>
        /// Unlike the calibration, tray and paper-size lists, a failure here delivers null rather
        /// than an empty PropArray, so callers must null-check.
        /// </summary>
        private void ServiceProxy_GetStkResourceListCompleted(object sender, GetStkResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetStkResourceList");

            var callback = e.UserState as System.Action<PropArray>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// スタック設定リスト設定処理
        /// </summary>
        public void SetStkResourceList(uint iotid, PropDict list, System.Action<PropDict> callback) {
            // Sends the caller's PropDict as is; the callback receives the service's reply
            // dictionary.
            Logger.Debug("calling SetStkResourceList");
            RetryableServiceProxy.start("PrinterService_SetStkResourceList", () =>
            {

                ServiceProxy.SetStkResourceListAsync(iotid, list, callback); 

            }

            );
        }

        /// <summary>
        /// A transport failure gives the callback null, not an empty or flagged dictionary as the
        /// paper-size and StkCf setters do.
        /// </summary>
        private void ServiceProxy_SetStkResourceListCompleted(object sender, SetStkResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_SetStkResourceList");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// STK資源リストのコピー処理
        /// </summary>
        public void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, System.Action<bool> result) {
        }

        /// <summary>
        /// STK資源リストの削除処理
        /// </summary>
        public void StkResourceListDelete(string select, System.Action<bool> result) {
        }

        /// <summary>
        /// STK資源リスト(スタック情報)の取得処理
        /// </summary>
        public void GetSelectStkResourceList(string select, System.Action<PropDict> callback) {
        }

        /// <summary>
        /// 較正用紙情報一覧取得処理
        /// </summary>
        public void GetCalibrationList(uint iotid, System.Action<PropArray> callback) {
            // Calibration list request for one iotid; the callback carries only the array, with no
            // separate status.
            Logger.Debug("calling GetCalibrationList");
            RetryableServiceProxy.start("PrinterService_GetCalibrationList", () =>
            {

                ServiceProxy.GetCalibrationListAsync(iotid, callback); 

            }

            );
        }

        /// <summary>
        /// Calibration completion; see the failure value below.
        /// </summary>
        private void ServiceProxy_GetCalibrationListCompleted(object sender, GetCalibrationListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetCalibrationList");

            var callback = e.UserState as System.Action<PropArray>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // Failure delivers a new empty PropArray. Callers can iterate without a null check
                // but cannot tell a failed call from an empty list; the log is the only trace.
                callback(new PropArray());
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// トレイ情報一覧取得
        /// </summary>
        public void GetTrayInfoList(uint iotid, System.Action<PropArray> callback) {
            // Tray list request keyed "PrinterService_GetTrayInfoList"; same single-argument
            // callback as the calibration list.
            Logger.Debug("calling GetTrayInfoList");
            RetryableServiceProxy.start("PrinterService_GetTrayInfoList", () =>
            {

                ServiceProxy.GetTrayInfoListAsync(iotid, callback); 

            }

            );
        }

        private void ServiceProxy_GetTrayInfoListCompleted(object sender, GetTrayInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetTrayInfoList");
            var callback = e.UserState as System.Action<PropArray>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // Failure is again an empty PropArray, indistinguishable by the caller from a
                // device reporting no trays.
                callback(new PropArray());
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 用紙サイズ一覧取得処理
        /// </summary>
        public void GetPaperSizeInfoList(uint iotid, System.Action<PropArray> callback) {
            // Paper size list request; success and failure both reach the callback as a PropArray.
            Logger.Debug("calling GetPaperSizeInfoList");
            RetryableServiceProxy.start("PrinterService_GetPaperSizeInfoList", () =>
            {

                ServiceProxy.GetPaperSizeInfoListAsync(iotid, callback); 

            }

            );
        }

        private void ServiceProxy_GetPaperSizeInfoListCompleted(object sender, GetPaperSizeInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetPaperSizeInfoList");
            var callback = e.UserState as System.Action<PropArray>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // An error yields a new empty PropArray rather than null.
                callback(new PropArray());
            }
            else {
                callback(e.Result);
            }
        }
        /// <summary>
        /// 用紙サイズ設定処理
        /// </summary>
        public void SetPaperSizeList(uint iotid, PropDict list, bool bForce, System.Action<PropDict> result) {
            // list and bForce pass through untouched. The parameter named result is the callback,
            // used as user state like callback elsewhere.
            Logger.Debug("calling SetPaperSizeList");
            RetryableServiceProxy.start("PrinterService_SetPaperSizeList", () =>
            {

                ServiceProxy.SetPaperSizeListAsync(iotid, list, bForce, result); 


            }

            );
        }

        /// <summary>
        /// Paper-size setter completion shared in shape by the edit, delete, copy, export and
        /// import handlers below.
        /// </summary>
        private void ServiceProxy_SetPaperSizeListCompleted(object sender, SetPaperSizeListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_SetPaperSizeList");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // Failure gives an empty PropDict with no keys at all, unlike the StkCf handlers,
                // which add bResult and nDetail. Code reading a result key must allow for its
                // absence.
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 複数スタック設定処理
        /// </summary>
        public void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, System.Action<PropDict> result) {
            // Multi-entry variant: lists carries all entries in one PropDict and the service gets
            // them in one request.
            Logger.Debug("calling SetMultiPaperSizeList");
            RetryableServiceProxy.start("PrinterService_SetMultiPaperSizeList", () =>
            {
                ServiceProxy.SetMultiPaperSizeListAsync(iotid, lists, bForce, result);
            }
            );
        }

        /// <summary>
        /// Failure again yields an empty PropDict, so a partial success cannot be told apart from a
        /// transport error.
        /// </summary>
        private void ServiceProxy_SetMultiPaperSizeListCompleted(object sender, SetMultiPaperSizeListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_SetMultiPaperSizeList");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 用紙サイズ編集処理
        /// </summary>
        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, System.Action<PropDict> result) {
            // Argument order is source entry then destination entry, then bForce; swapping
            // list_src and list_dist changes which entry the service edits.
            Logger.Debug("calling EditPaperSizeList");
            RetryableServiceProxy.start("PrinterService_EditPaperSizeList", () =>
            {
                ServiceProxy.EditPaperSizeListAsync(iotid, list_src, list_dist, bForce, result);
            }
            );
        }

        /// <summary>
        /// Edit completion: empty PropDict on error, service reply on success.
        /// </summary>
        private void ServiceProxy_EditPaperSizeListCompleted(object sender, EditPaperSizeListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_EditPaperSizeList");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 分類項目の削除処理
        /// </summary>
        public void PaperSizeListDelete(uint iotid, string select, bool bForce,  System.Action<PropDict> result) {
            // Deletes by the selected name; bForce is forwarded without interpretation here.
            Logger.Debug("calling PaperSizeListDelete");
            RetryableServiceProxy.start("PrinterService_PaperSizeListDelete", () =>
            {
                ServiceProxy.PaperSizeListDeleteAsync(iotid, select,bForce, result);
            }
            );
        }

        /// <summary>
        /// Delete completion: the caller always gets a dictionary, empty on failure.
        /// </summary>
        private void ServiceProxy_PaperSizeListDeleteCompleted(object sender, PaperSizeListDeleteCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeListDelete");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 複数の用紙サイズ設定削除処理
        /// </summary>
        public void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, System.Action<PropDict> result) {
            // Multi-delete takes its selections as one PropDict instead of a single name.
            Logger.Debug("calling PaperSizeListMultiDelete");
            RetryableServiceProxy.start("PrinterService_PaperSizeListMultiDelete", () =>
            {
                ServiceProxy.PaperSizeListMultiDeleteAsync(iotid, selects, bForce, result);
            }
            );
        }

        /// <summary>
        /// Failure delivers an empty PropDict after logging the exception text.
        /// </summary>
        private void ServiceProxy_PaperSizeListMultiDeleteCompleted(object sender, PaperSizeListMultiDeleteCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeListMultiDelete");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 用紙サイズ設定コピー処理
        /// </summary>
        public void PaperSizeListCopy(uint iotid, string strSrcList, string strDistList, bool bForce, System.Action<PropDict> result) {
            // Copy request: source list name first, destination name second, then bForce.
            Logger.Debug("calling PaperSizeListCopy");
            RetryableServiceProxy.start("PrinterService_PaperSizeListCopy", () =>
            {
                ServiceProxy.PaperSizeListCopyAsync(iotid, strSrcList, strDistList, bForce, result);
            }
            );
        }

        /// <summary>
        /// Copy completion with the same empty-dictionary failure value as the other paper-size
        /// handlers.
        /// </summary>
        private void ServiceProxy_PaperSizeListCopyCompleted(object sender, PaperSizeListCopyCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeListCopy");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 複数の用紙サイズ設定のコピー処理
        /// </summary>
        public void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, bool bForce, System.Action<PropDict> result) {
            // Multi-copy pairs a source PropDict with a destination PropDict; both are sent as
            // given.
            Logger.Debug("calling PaperSizeListMultiCopy");
            RetryableServiceProxy.start("PrinterService_PaperSizeListMultiCopy", () =>
            {
                ServiceProxy.PaperSizeListMultiCopyAsync(iotid, SrcDict, DistDict, bForce, result);
            }
            );
        }

        /// <summary>
        /// Reply dictionary on success, empty PropDict on failure.
        /// </summary>
        private void ServiceProxy_PaperSizeListMultiCopyCompleted(object sender, PaperSizeListMultiCopyCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeListMultiCopy");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 用紙サイズ設定のエクスポート処理
        /// </summary>
        public void PaperSizeListExport(uint iotid, string select, int nMode, System.Action<PropDict> result) {
            // nMode is forwarded unchanged; no check is made on its value here.
            Logger.Debug("calling PaperSizeListExport");
            RetryableServiceProxy.start("PrinterService_PaperSizeListExport", () =>
            {
                ServiceProxy.PaperSizeListExportAsync(iotid, select, nMode, result);
            }
            );
        }

        /// <summary>
        /// Export completion: an error becomes an empty PropDict.
        /// </summary>
        private void ServiceProxy_PaperSizeListExportCompleted(object sender, PaperSizeListExportCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeListExport");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 用紙サイズ設定のインポート処理
        /// </summary>
        public void PaperSizeListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, System.Action<PropDict> result) {
            // Argument order select, comment, recPath, bForce, nMode matches
            // StkCfResourceListImport. Unlike that method, a timeout here is handled like any
            // other error.
            Logger.Debug("calling PaperSizeListImport");
            RetryableServiceProxy.start("PrinterService_PaperSizeListImport", () =>
            {
                ServiceProxy.PaperSizeListImportAsync(iotid, select, comment, recPath, bForce, nMode, result);
            }
            );
        }

        /// <summary>
        /// Import completion: stop first, then an empty PropDict on error or the service reply.
        /// </summary>
        private void ServiceProxy_PaperSizeListImportCompleted(object sender, PaperSizeListImportCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeListImport");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 用紙情報ファイルのコピー・移動処理
        /// </summary>
        public void PaperSizeMoveFile(string srcFile, string distFile, bool bForce, System.Action<ResourceResult> callback) {
            Logger.Debug("calling PaperSizeListImport");
            // Takes no iotid; the key "PrinterService_PaperSizeMoveFile" is the one stopped in the
            // handler.
            RetryableServiceProxy.start("PrinterService_PaperSizeMoveFile", () =>
            {
                ServiceProxy.PaperSizeMoveFileAsync(srcFile, distFile, bForce, callback);
            }
            );
        }

        /// <summary>
        /// Reports through ResourceResult rather than a dictionary: ResourceResult.Error on
        /// transport failure, the service's value otherwise.
        /// </summary>
        private void ServiceProxy_PaperSizeMoveFileCompleted(object sender, PaperSizeMoveFileCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_PaperSizeMoveFile");
            var callback = e.UserState as System.Action<ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// 稼働中かIOT状態の稼働中のIOTIDに対して現在のトレイ状態（デフォルト保存のスタック情報で上書了）を取得
        /// </summary>
        public void GetDefaultPrinterResourceList(uint iotid, int type, System.Action<PropDict> callback) {
            // type is an int passed straight to the service; it is not checked here.
            Logger.Debug("calling GetDefaultPrinterResourceList");
            RetryableServiceProxy.start("PrinterService_GetDefaultPrinterResourceList", () =>
            {

                ServiceProxy.GetDefaultPrinterResourceListAsync(iotid, type, callback); 

            }

            );
        }

        /// <summary>
        /// Failure delivers an empty PropDict, so callers cannot tell it apart from a reply with no
        /// entries except through the log.
        /// </summary>
        private void ServiceProxy_GetDefaultPrinterResourceListCompleted(object sender, GetDefaultPrinterResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetDefaultPrinterResourceList");

            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                PropDict res = new PropDict();
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// PrinterResourcesで設定した値でオブジェクトを作成し取得
        /// </summary>
        public void GetPrinterResourceList(uint iotid, int type, System.Action<ResourceResult, PropArray> callback) {
            // Callback order is ResourceResult first, PropArray second, the reverse of the
            // feeder-style lists.
            Logger.Debug("calling GetPrinterResourceList");
            RetryableServiceProxy.start("PrinterService_GetPrinterResourceList", () =>
            {

                ServiceProxy.GetPrinterResourceListAsync(iotid, type, callback); 

            }

            );
        }

        /// <summary>
        /// Failure gives (ResourceResult.Error, null); success passes e.status and e.Result.
        /// </summary>
        private void ServiceProxy_GetPrinterResourceListCompleted(object sender, GetPrinterResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetPrinterResourceList");

            var callback = e.UserState as System.Action<ResourceResult, PropArray>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error,null);
            }
            else {
                callback(e.status,e.Result);
            }
        }

        /// <summary>
        /// プリント資源情報更新
        /// </summary>
        public void UpdatePrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback) {
            // The profile data goes to the service as one PropDict with no device id argument.
            Logger.Debug("calling UpdatePrintResourceProfile");
            RetryableServiceProxy.start("PrinterService_UpdatePrintResourceProfile", () =>
            {

                ServiceProxy.UpdatePrintResourceProfileAsync(inData, callback); 

            }

            );
        }

        /// <summary>
        /// Update completion: ResourceResult.Error on transport failure, the service's
        /// ResourceResult otherwise.
        /// </summary>
        private void ServiceProxy_UpdatePrintResourceProfileCompleted(object sender, UpdatePrintResourceProfileCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_UpdatePrintResourceProfile");

            var callback = e.UserState as System.Action<ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// プリント資源情報削除
        /// </summary>
        public void DeletePrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback) {
            // Delete request built from inData alone; its fields are read only by the service.
            Logger.Debug("calling DeletePrintResourceProfile");
            RetryableServiceProxy.start("PrinterService_DeletePrintResourceProfile", () =>
            {

                ServiceProxy.DeletePrintResourceProfileAsync(inData, callback); 

            }

            );
        }

        /// <summary>
        /// Same reporting rule as the update handler.
        /// </summary>
        private void ServiceProxy_DeletePrintResourceProfileCompleted(object sender, DeletePrintResourceProfileCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_DeletePrintResourceProfile");

            var callback = e.UserState as System.Action<ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// プリント資源情報コピー
        /// </summary>
        public void CopyPrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback) {
            // Copy request keyed "PrinterService_CopyPrintResourceProfile".
            Logger.Debug("calling CopyPrintResourceProfile");
            RetryableServiceProxy.start("PrinterService_CopyPrintResourceProfile", () =>
            {

                ServiceProxy.CopyPrintResourceProfileAsync(inData, callback); 

            }

            );
        }

        /// <summary>
        /// Copy completion: logs and reports ResourceResult.Error on failure.
        /// </summary>
        private void ServiceProxy_CopyPrintResourceProfileCompleted(object sender, CopyPrintResourceProfileCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_CopyPrintResourceProfile");

            var callback = e.UserState as System.Action<ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// プリント資源情報エクスポート
        /// </summary>
        public void ExportPrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback) {
            // Export request; inData is sent unchanged.
            Logger.Debug("calling ExportPrintResourceProfile");
            RetryableServiceProxy.start("PrinterService_ExportPrintResourceProfile", () =>
            {

                ServiceProxy.ExportPrintResourceProfileAsync(inData, callback); 

            }

            );
        }

        /// <summary>
        /// Export completion with the shared ResourceResult convention.
        /// </summary>
        private void ServiceProxy_ExportPrintResourceProfileCompleted(object sender, ExportPrintResourceProfileCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_ExportPrintResourceProfile");

            var callback = e.UserState as System.Action<ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// プリント資源情報インポート
        /// </summary>
        public void importPrintResourceProfile(PropDict inData, System.Action<ResourceResult> callback) {
            // Lower-case name matches the generated proxy operation it wraps.
            Logger.Debug("calling importPrintResourceProfile");
            RetryableServiceProxy.start("PrinterService_importPrintResourceProfile", () =>
            {

                ServiceProxy.importPrintResourceProfileAsync(inData, callback); 

            }

            );
        }

        /// <summary>
        /// Import completion: stop, cast to Action of ResourceResult, then report Error or the
        /// service's value.
        /// </summary>
        private void ServiceProxy_importPrintResourceProfileCompleted(object sender, importPrintResourceProfileCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_importPrintResourceProfile");

            var callback = e.UserState as System.Action<ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// プリンタ資源の作成・取得
        /// </summary>
        public void GetPrinterInfo(PropDict inData, System.Action<ResourceResult, PropDict> callback) {
            // Callback receives ResourceResult first and a PropDict second.
            Logger.Debug("calling GetPrinterInfo");
            RetryableServiceProxy.start("PrinterService_GetPrinterInfo", () =>
            {

                ServiceProxy.GetPrinterInfoAsync(inData, callback); 

            }

            );
        }

        /// <summary>
        /// Failure gives (ResourceResult.Error, null); callers must check the result before reading
        /// the dictionary.
        /// </summary>
        private void ServiceProxy_GetPrinterInfoCompleted(object sender, GetPrinterInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetPrinterInfo");

            var callback = e.UserState as System.Action<ResourceResult, PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error,null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// スタックの対応関係一覧取得
        /// </summary>
        public void GetStkCfResourceList(uint iotid, System.Action<PropArray, bool> callback) {
            // The bool in the callback reports whether the call itself succeeded: true with the
            // service's array, false with an empty one.
            Logger.Debug("calling GetStkCfResourceList");

            RetryableServiceProxy.start("PrinterService_GetStkCfResourceList", () =>
            {
                ServiceProxy.GetStkCfResourceListAsync(iotid, callback); 
            }
            );
        }

        /// <summary>
        /// The stop comes first as elsewhere. On error nothing is logged and the caller gets an
        /// empty PropArray with false, so only the bool distinguishes failure from an empty list.
        /// </summary>
        private void ServiceProxy_GetStkCfResourceListCompleted(object sender, GetStkCfResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_GetStkCfResourceList");
            var callback = e.UserState as System.Action<PropArray, bool>;

            if (e.Error != null) {
                PropArray res = new PropArray();
                callback(res, false);
            }
            else {
                callback(e.Result, true);
            }
        }

        /// <summary>
        /// スタックの対応関係一覧設定
        /// </summary>
        public void SetStkCfResourceList(uint iotid, PropDict list, bool bForce, System.Action<PropDict> callback) {
            // Sends the list and bForce; the reply dictionary goes to the callback.
            Logger.Debug("calling SetStkCfResourceList");
            RetryableServiceProxy.start("PrinterService_SetStkCfResourceList", () =>
            {

                ServiceProxy.SetStkCfResourceListAsync(iotid, list, bForce, callback); 

            }

            );
        }

        /// <summary>
        /// StkCf setters build a failure reply instead of passing null or an empty dictionary; the
        /// same two keys appear on every StkCf and tray failure path below.
        /// </summary>
        private void ServiceProxy_SetStkCfResourceListCompleted(object sender, SetStkCfResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_SetStkCfResourceList");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                // bResult is false and nDetail is the fixed int 45 on failure. Callers reading
                // these keys always find them present, whether the service or this handler
                // produced the reply.
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }
        /// <summary>
        /// スタックの対応関係の編集
        /// </summary>
        public void EditStkCfResourceList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, System.Action<PropDict> callback) {
            // Edit request: source dictionary, then destination dictionary, then bForce.
            Logger.Debug("calling EditStkCfResourceList");
            RetryableServiceProxy.start("PrinterService_EditStkCfResourceList", () =>
            {

                ServiceProxy.EditStkCfResourceListAsync(iotid, list_src, list_dist, bForce, callback); 

            }

            );
        }

        /// <summary>
        /// Failure builds the bResult false / nDetail 45 dictionary without logging the exception.
        /// </summary>
        private void ServiceProxy_EditStkCfResourceListCompleted(object sender, EditStkCfResourceListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_EditStkCfResourceList");
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// スタックの対応関係の削除
        /// </summary>
        public void StkCfResourceListDelete(uint iotid, string select,bool bForce,System.Action<PropDict> callback) {
            // Deletes the named entry; bForce is forwarded unchanged.
            Logger.Debug("calling StkCfResourceListDelete");
            RetryableServiceProxy.start("PrinterService_StkCfResourceListDelete", () =>
            {

                ServiceProxy.StkCfResourceListDeleteAsync(iotid, select, bForce, callback); 

            }

            );
        }

        /// <summary>
        /// Same synthetic failure reply as the other StkCf handlers.
        /// </summary>
        private void ServiceProxy_StkCfResourceListDeleteCompleted(object sender, StkCfResourceListDeleteCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_StkCfResourceListDelete");

            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// スタックの対応関係のコピー
        /// </summary>
        public void StkCfResourceListCopy(uint iotid, string strSrcList, string strDistList, bool bForce,System.Action<PropDict> callback) {
            // Copy from strSrcList to strDistList, in that argument order.
            Logger.Debug("calling StkCfResourceListCopy");
            RetryableServiceProxy.start("PrinterService_StkCfResourceListCopy", () =>
            {

                ServiceProxy.StkCfResourceListCopyAsync(iotid, strSrcList, strDistList, bForce, callback); 

            }

            );
        }

        /// <summary>
        /// Copy completion: a transport error becomes bResult false, nDetail 45.
        /// </summary>
        private void ServiceProxy_StkCfResourceListCopyCompleted(object sender, StkCfResourceListCopyCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_StkCfResourceListCopy");

            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// スタックの対応関係のエクスポート
        /// </summary>
        public void StkCfResourceListExport(uint iotid, string select, string recPath, int nMode, bool bForce,System.Action<PropDict> callback) {
            // Export sends select, recPath, nMode and bForce in that order.
            Logger.Debug("calling StkCfResourceListExport");
            RetryableServiceProxy.start("PrinterService_StkCfResourceListExport", () =>
            {

                ServiceProxy.StkCfResourceListExportAsync(iotid, select, recPath, nMode, bForce, callback); 

            }

            );
        }
        /// <summary>
        /// Export completion with the standard StkCf failure dictionary.
        /// </summary>
        private void ServiceProxy_StkCfResourceListExportCompleted(object sender, StkCfResourceListExportCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_StkCfResourceListExport");

            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// スタックの対応関係のインポート
        /// </summary>
        public void StkCfResourceListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, System.Action<PropDict> callback) {
            // Import sends select, comment, recPath, bForce and nMode in the same order as
            // PaperSizeListImport.
            Logger.Debug("calling StkCfResourceListImport");
            RetryableServiceProxy.start("PrinterService_StkCfResourceListImport", () =>
            {

                ServiceProxy.StkCfResourceListImportAsync(iotid, select, comment, recPath, bForce, nMode, callback); 

            }

            );
        }
        /// <summary>
        /// The only handler that does not stop its key unconditionally: stop happens inside the
        /// branches below, so one kind of error leaves the key started.
        /// </summary>
        private void ServiceProxy_StkCfResourceListImportCompleted(object sender, StkCfResourceListImportCompletedEventArgs e) {
            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                // Logs just the exception's full type name, not its message or stack trace.
                Logger.Error("connection error : " + e.Error.GetType().FullName);

                // The comparison is on exact runtime type, so only a plain System.TimeoutException
                // skips this block, and a subclass counts as any other error. On a timeout,
                // neither stop nor the callback runs for this completion.
                if (e.Error.GetType() != System.Type.GetType("System.TimeoutException")) {
                    RetryableServiceProxy.stop("PrinterService_StkCfResourceListImport");
                    PropDict res = new PropDict();
                    res.Add("bResult", false);
                    res.Add("nDetail", 45);
                    callback(res);
                }
            }
            else {
                // Success stops the key before delivering the reply, matching the order used by
                // every other handler.
                RetryableServiceProxy.stop("PrinterService_StkCfResourceListImport");
                callback(e.Result);
            }
        }

        /// <summary>
        /// トレイ情報一覧設定
        /// </summary>
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, System.Action<PropDict> result) {
            // Sends the tray list as a PropArray together with a separate stock PropDict; result
            // is the callback used as user state.
            Logger.Debug("calling SetTrayInfoList");
            RetryableServiceProxy.start("PrinterService_SetTrayInfoList", () =>
            {

                ServiceProxy.SetTrayInfoListAsync(iotid, list, stock, result); 

            }

            );
        }

        /// <summary>
        /// Tray setting failure yields bResult false and nDetail 45, the same pair the StkCf
        /// handlers use.
        /// </summary>
        private void ServiceProxy_SetTrayInfoListCompleted(object sender, SetTrayInfoListCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_SetTrayInfoList");

            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// トレイ解除
        /// </summary>
        public void ReleaseTrayInfo(uint iotid, uint trayid, System.Action<PropDict> result) {
            // Releases one tray, identified by trayid on device iotid.
            Logger.Debug("calling ReleaseTrayInfo");
            RetryableServiceProxy.start("PrinterService_ReleaseTrayInfo", () =>
            {

                ServiceProxy.ReleaseTrayInfoAsync(iotid, trayid, result); 

            }

            );
        }

        /// <summary>
        /// Release completion: synthetic failure dictionary on error, service reply otherwise.
        /// </summary>
        private void ServiceProxy_ReleaseTrayInfoCompleted(object sender, ReleaseTrayInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_ReleaseTrayInfo");

            var callback = e.UserState as System.Action<PropDict>;

            if (e.Error != null) {
                PropDict res = new PropDict();
                res.Add("bResult", false);
                res.Add("nDetail", 45);
                callback(res);
            }
            else {
                callback(e.Result);
            }
        }

        public void GetIotType(System.Action<int> callback) {
        }

        public void GetStockCalibInfo(PropDict stockInfo, System.Action<ResourceResult,PropDict> callback)
        {
            Logger.Debug("calling getQueueProps");
            // Sends the stock description PropDict; the callback gets a ResourceResult and the
            // calibration PropDict.
            RetryableServiceProxy.start("PrinterService_getStockCalibInfo", () =>
            {

                ServiceProxy.getStockCalibInfoAsync(stockInfo, callback); 

            }

            );
        }

        /// <summary>
        /// Failure gives (ResourceResult.Error, null); success passes e.status and e.Result.
        /// </summary>
        private void ServiceProxy_getStockCalibInfoCompleted(object sender, getStockCalibInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getStockCalibInfo");

            var callback = e.UserState as System.Action<ResourceResult, PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// 認証方式取得
        /// </summary>
        public void GetAuthentificationMode(uint iotId, System.Action<ServiceResult, PropDict> callback)
        {
            // Starts the authentication-mode query; the callback receives ServiceResult then
            // PropDict.
            RetryableServiceProxy.start("PrinterService_getAuthentificationMode", () =>
            {
                ServiceProxy.getAuthentificationModeAsync(iotId, callback);
            }
            );
        }

        /// <summary>
        /// Failure logs the exception and gives (ServiceResult.Error, null); callers must check the
        /// status before reading the dictionary.
        /// </summary>
        private void ServiceProxy_getAuthentificationModeCompleted(object sender, getAuthentificationModeCompletedEventArgs e) {
            RetryableServiceProxy.stop("PrinterService_getAuthentificationMode");

            var callback = e.UserState as System.Action<ServiceResult, PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        #endregion

        #region [これはもう不要]

        public void GetPaperSizeList(System.Action<PropArray> callback) {
        }
        public void GetPaperSetupList(System.Action<PropArray> callback) {
        }
        public void GetPrinterSetupList(System.Action<PropArray> callback) {
        }
        public void GetPrinterHeadList(System.Action<PropArray> callback) {
        }
        public void GetPrinterUpdateHeadList(System.Action<PropArray> callback) {
        }
        public void GetPrinterCorrectionList(System.Action<PropArray> callback) {
        }
        public void GetPrinterCorrectionUpdateList(System.Action<PropArray> callback) {
        }
        public void GetPrinterHorizonList(System.Action<PropArray> callback) {
        }
        public void GetPrinterHorizonUpdateList(System.Action<PropArray> callback) {
        }
        public void GetRollerList(System.Action<PropArray> callback) {
        }
        public void GetSpeedAdjustList(System.Action<PropArray> callback) {
        }
        public void GetSpeedAdjustUpdateList(System.Action<PropArray> callback) {
        }
        public void GetPrintHeadList(System.Action<PropArray> callback) {
        }
        public void GetHeadCorrectionList(System.Action<PropArray> callback) {
        }
        public void GetHeadLocalList(System.Action<PropArray> callback) {
        }
        public void GetExternalOutputList(System.Action<PropArray> callback) {
        }
        public void GetSpeedCorrectionLeftList(System.Action<PropArray> callback) {
        }
        public void GetSpeedCorrectionRightList(System.Action<PropArray> callback) {
        }
        public void GetMotorList(System.Action<PropArray> callback) {
        }
        public void GetDistributeTankHeaterList(System.Action<PropArray> callback) {
        }
        public void GetHeadHeaterList(System.Action<PropArray> callback) {
        }
        public void GetLoadRateDisplayList(System.Action<PropArray> callback) {
        }
        #endregion

    }
}
