/*
 * Forwards calibration requests from the portal to the print-service proxy and returns each answer
 * to the caller through a callback. Every public method wraps one asynchronous proxy call in
 * RetryableServiceProxy.start under a fixed key, and passes the caller's callback along as that
 * call's user state. The matching ServiceProxy_...Completed handler later calls stop with the same
 * key and takes the callback back out of e.UserState. It then calls the callback exactly once:
 * with an error value and no data when e.Error is set, or with the status and result the service
 * sent.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System.ServiceModel;


using TalviTec.PPSP.Portability.WCP;
namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        //---------------------------------// getCalTargetList
        /// <summary>
        /// Gets list of Registered Calibration Targets
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetCalTargetList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // The request goes to start as a lambda rather than being sent directly, so start
            // controls when it is sent and can send it again. The callback rides along as the
            // async call's user state, which is the only link the completion handler has back to
            // this caller.
            RetryableServiceProxy.start("CmsService_getCalTargetList", () =>
                 ServiceProxy.getCalTargetListAsync(reqInfo, callback)
            );
        }

        /// <summary>
        /// Completion handler for getCalTargetListAsync. It calls stop first, before the callback
        /// can throw, and uses the exact key string from GetCalTargetList; if the two strings ever
        /// drift apart, start and stop no longer name the same request.
        /// </summary>
        void ServiceProxy_getCalTargetListCompleted(object sender, getCalTargetListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCalTargetList");
            // UserState holds the delegate given as the second argument of the async call. The
            // as-cast yields null if that delegate is not exactly Action<ResourceResult,
            // PropArray>, so this type must stay in step with the public method's parameter.
            var callback = e.UserState as Action<ResourceResult, PropArray>;
            // The early return matters because generated completed-event args throw when Result is
            // read on a failed call. Here the caller gets ResourceResult.Error and a null list
            // instead, and must handle that null.
            if (e.Error != null)
            {
                // The whole exception text, stack trace included, goes to the log, because the
                // callback receives only the error value.
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }

            // On success the service's status and list pass through untouched; a non-error status
            // with a null or empty list reaches the caller as it is.
            callback(e.status, e.Result);
        }
        //---------------------------------// delUICalibTargetFile
        /// <summary>
        /// Deleting a registered Calibration Target File
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void DelUICalibTargetFile(PropDict reqInfo, Action<CmsResResult> callback)
        {
            // Same start pattern, but the callback takes a single CmsResResult because this
            // operation's reply is the status itself, with no data beside it.
            RetryableServiceProxy.start("CmsService_delUICalibTargetFile", () =>
                 ServiceProxy.delUICalibTargetFileAsync(reqInfo, callback)
            );
        }

        void ServiceProxy_delUICalibTargetFileCompleted(object sender, delUICalibTargetFileCompletedEventArgs e)
        {
            // The key must match the one DelUICalibTargetFile passed to start, character for
            // character.
            RetryableServiceProxy.stop("CmsService_delUICalibTargetFile");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed call reaches the caller only as CmsResResult.Error; the exception
                // detail exists only in the log.
                callback(CmsResResult.Error);
                return;
            }

            // e.Result is the status itself here, so there is no separate e.status to forward,
            // unlike the list and dictionary calls.
            callback(e.Result);
        }
        //---------------------------------// delUICalibScanAdjustFile
        /// <summary>
        /// Discard the device adjustment parameter file used to correct the variation in scanned image data
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            // This single-value callback uses ResourceResult rather than CmsResResult. Each
            // method's enum follows its proxy operation and must match the cast in its handler, or
            // the callback comes back null.
            RetryableServiceProxy.start("CmsService_delUICalibScanAdjustFile", () =>
                 ServiceProxy.delUICalibScanAdjustFileAsync(reqInfo, callback)
            );
        }

        void ServiceProxy_delUICalibScanAdjustFileCompleted(object sender, delUICalibScanAdjustFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_delUICalibScanAdjustFile");
            // Must be Action<ResourceResult>, the type DelUICalibScanAdjustFile passed as user
            // state.
            var callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Failure path: the caller is told ResourceResult.Error and nothing more.
                callback(ResourceResult.Error);
                return;
            }

            callback(e.Result);
        }

        //---------------------------------// getCalScanAdjustList
        /// <summary>
        /// Gets the list of device adjustment parameter file used to correct the variation in scanned image data stored in device
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // Same shape as GetCalTargetList: a status plus a PropArray, under its own key string.
            // Two overlapping calls of this method share that one key.
            RetryableServiceProxy.start("CmsService_getCalScanAdjustList", () =>
                 ServiceProxy.getCalScanAdjustListAsync(reqInfo, callback)
            );
        }

        void ServiceProxy_getCalScanAdjustListCompleted(object sender, getCalScanAdjustListCompletedEventArgs e)
        {
            // Stops the key started in GetCalScanAdjustList before anything else runs.
            RetryableServiceProxy.stop("CmsService_getCalScanAdjustList");
            var callback = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure the list argument is null, not an empty PropArray, so callers that
                // iterate it must check for null first.
                callback(ResourceResult.Error, null);
                return;
            }

            // Forwards the service's status and the scan-adjust list as received.
            callback(e.status, e.Result);
        }

        //---------------------------------// getNotifyCalibrationMaster
        /// <summary>
        /// Gets the notification setting of calibration failure occurence
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // Reads the failure-notification setting; the result arrives as a PropDict beside a
            // CmsResResult status.
            RetryableServiceProxy.start("CmsService_getNotifyCalibrationMaster", () =>
                 ServiceProxy.getNotifyCalibrationMasterAsync(reqInfo, callback)
            );
        }

        void ServiceProxy_getNotifyCalibrationMasterCompleted(object sender, getNotifyCalibrationMasterCompletedEventArgs e)
        {
            // Key must equal the one in GetNotifyCalibrationMaster.
            RetryableServiceProxy.stop("CmsService_getNotifyCalibrationMaster");
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed call gives (CmsResResult.Error, null), so the caller has no setting
                // dictionary to fall back on.
                callback(CmsResResult.Error, null);
                return;
            }

            // Both the status and the returned dictionary come straight from the service.
            callback(e.status, e.Result);
        }
        //---------------------------------// setNotifyCalibrationMaster
        /// <summary>
        /// Set the notification setting of calibration failure occurence
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // The set operation also answers with a PropDict, so its callback has the same
            // two-argument shape as the get.
            RetryableServiceProxy.start("CmsService_setNotifyCalibrationMaster", () =>
                 ServiceProxy.setNotifyCalibrationMasterAsync(reqInfo, callback)
            );
        }

        void ServiceProxy_setNotifyCalibrationMasterCompleted(object sender, setNotifyCalibrationMasterCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_setNotifyCalibrationMaster");
            // The cast type is the same as in the get handler, but the key differs, so each
            // handler stops only its own request.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Failure gives the caller CmsResResult.Error and a null dictionary.
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void GetUICalibLutInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // Written once per call of this method, before start, whatever start does afterwards.
            Logger.Debug("calling getUICalibLutInfo");
            // Key "CmsService_getUICalibLutInfo" pairs with the stop in the handler below.
            RetryableServiceProxy.start("CmsService_getUICalibLutInfo", () =>
                ServiceProxy.getUICalibLutInfoAsync(dict, callback)
            );
        }

        void ServiceProxy_getUICalibLutInfoCompleted(object sender, getUICalibLutInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getUICalibLutInfo");
            // Expects Action<ResourceResult, PropDict>, matching the callback GetUICalibLutInfo
            // sends as user state.
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // For example, if the proxy call faults, e.Error is set and the caller receives
                // (ResourceResult.Error, null); e.Result is never read.
                callback(ResourceResult.Error, null);
                return;
            }

            // Passes the lookup-table info dictionary and its status on unchanged.
            callback(e.status, e.Result);
        }

        public void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback)
        {
            // The message uses the public method's name, while the key below uses the proxy
            // operation's name.
            Logger.Debug("calling DelUICalibLutFile");
            // This delete answers with a CmsResResult, whereas DelCalibLutInfo below answers with
            // a ResourceResult; the two are not interchangeable.
            RetryableServiceProxy.start("CmsService_delUICalibLutFile", () =>
                ServiceProxy.delUICalibLutFileAsync(props, callback)
            );
        }

        void ServiceProxy_delUICalibLutFileCompleted(object sender, delUICalibLutFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_delUICalibLutFile");
            // Action<CmsResResult>, as passed by DelUICalibLutFile.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Error path reports CmsResResult.Error only.
                callback(CmsResResult.Error);
                return;
            }

            // The operation's result is its status and goes to the caller as is.
            callback(e.Result);
        }

        public void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DelCalibLutInfo");
            // Uses its own key, distinct from delUICalibLutFile, so the two deletes are tracked
            // separately.
            RetryableServiceProxy.start("CmsService_delCalibLutInfo", () =>
                ServiceProxy.delCalibLutInfoAsync(props, callback)
            );
        }

        void ServiceProxy_delCalibLutInfoCompleted(object sender, delCalibLutInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_delCalibLutInfo");
            // Action<ResourceResult>, unlike the CmsResResult delegate of the handler above.
            var callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failure becomes ResourceResult.Error for the caller.
                callback(ResourceResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void RenameCalTarget(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling RenameCalTarget");
            // The rename request and the callback go out together; the callback returns through
            // UserState.
            RetryableServiceProxy.start("CmsService_renameCalTarget", () =>
                ServiceProxy.renameCalTargetAsync(props, callback)
            );
        }

        void ServiceProxy_renameCalTargetCompleted(object sender, renameCalTargetCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_renameCalTarget");
            // Must match the Action<ResourceResult> that RenameCalTarget passed.
            var callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Rename failures surface only as ResourceResult.Error, with details in the log.
                callback(ResourceResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback)
        {
            Logger.Debug("calling CancelPrintCalibChart ");
            // The debug text carries a trailing space; only the log line is affected.
            RetryableServiceProxy.start("CmsService_cancelPrintCalibChart", () =>
                ServiceProxy.cancelPrintCalibChartAsync(props, callback)
            );
        }

        void ServiceProxy_cancelPrintCalibChartCompleted(object sender, cancelPrintCalibChartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_cancelPrintCalibChart");
            // Action<CmsResResult>, the callback type of CancelPrintCalibChart.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed cancel reports CmsResResult.Error only.
                callback(CmsResResult.Error);
                return;
            }

            // The service's answer to the cancel request goes straight to the caller.
            callback(e.Result);
        }

        public void GetPrintCalibChartInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getPrintCalibChartInfo");
            // Fetches chart information as a PropDict with a ResourceResult status.
            RetryableServiceProxy.start("CmsService_getPrintCalibChartInfo", () =>
                ServiceProxy.getPrintCalibChartInfoAsync(dict, callback)
            );
        }

        void ServiceProxy_getPrintCalibChartInfoCompleted(object sender, getPrintCalibChartInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getPrintCalibChartInfo");
            // Cast type must match GetPrintCalibChartInfo's callback parameter.
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Failure gives (ResourceResult.Error, null).
                callback(ResourceResult.Error, null);
                return;
            }

            // Status and chart-info dictionary are forwarded unchanged.
            callback(e.status, e.Result);
        }

        public void GetTraySettingInitData(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling GetTraySettingInitData");
            // Tray-setting data comes back as a PropDict alongside a CmsResResult status.
            RetryableServiceProxy.start("CmsService_getTraySettingInitData", () =>
                ServiceProxy.getTraySettingInitDataAsync(dict, callback)
            );
        }

        void ServiceProxy_getTraySettingInitDataCompleted(object sender, getTraySettingInitDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getTraySettingInitData");
            // Action<CmsResResult, PropDict>, as passed by GetTraySettingInitData.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed fetch leaves the caller with a null dictionary and CmsResResult.Error.
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void RestoreCalibLutFile(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling RestoreCalibLutFile");
            // Restore answers with both a status and a PropDict, so its callback is two-argument
            // even though it is an update.
            RetryableServiceProxy.start("CmsService_restoreCalibLutFile", () =>
                ServiceProxy.restoreCalibLutFileAsync(dict, callback)
            );
        }

        void ServiceProxy_restoreCalibLutFileCompleted(object sender, restoreCalibLutFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_restoreCalibLutFile");
            // Must match RestoreCalibLutFile's callback type.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Restore failures reach the caller as (CmsResResult.Error, null).
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void CalibPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibPrintChartStart");
            // Starts chart printing under key "CmsService_calibPrintChartStart"; the FWA and
            // platen variants below use their own keys.
            RetryableServiceProxy.start("CmsService_calibPrintChartStart", () =>
                ServiceProxy.calibPrintChartStartAsync(dict, callback)
            );
        }

        void ServiceProxy_calibPrintChartStartCompleted(object sender, calibPrintChartStartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calibPrintChartStart");
            // Action<CmsResResult, PropDict>, the type given by CalibPrintChartStart.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed start gives the caller no dictionary, only CmsResResult.Error.
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void ConfirmPrintCalibStart(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling ConfirmPrintCalibStart");
            // Unlike the chart-start calls, this confirmation reports its status as a
            // ResourceResult.
            RetryableServiceProxy.start("CmsService_confirmPrintCalibStart", () =>
                ServiceProxy.confirmPrintCalibStartAsync(dict, callback)
            );
        }

        void ServiceProxy_confirmPrintCalibStartCompleted(object sender, confirmPrintCalibStartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_confirmPrintCalibStart");
            // Cast type must be Action<ResourceResult, PropDict> to match ConfirmPrintCalibStart.
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Failure gives (ResourceResult.Error, null).
                callback(ResourceResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // No debug line is written for this call, unlike the lookup-table and chart methods.
            RetryableServiceProxy.start("CmsService_calibSaveTargetFile", () =>
                 ServiceProxy.calibSaveTargetFileAsync(reqInfo, callback)
            );
        }

        void ServiceProxy_calibSaveTargetFileCompleted(object sender, calibSaveTargetFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calibSaveTargetFile");
            // Action<CmsResResult, PropDict>, as sent by CalibSaveTargetFile.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed save gives CmsResResult.Error and a null dictionary.
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            // Assigns to a tray; the reply is a single CmsResResult.
            RetryableServiceProxy.start("CmsService_assignCalibToTray", () =>
                ServiceProxy.assignCalibToTrayAsync(props, callback)
            );
        }

        void ServiceProxy_assignCalibToTrayCompleted(object sender, assignCalibToTrayCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_assignCalibToTray");
            // Must match AssignCalibToTray's Action<CmsResResult>.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Assignment failure reaches the caller as CmsResResult.Error.
                callback(CmsResResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void AssignCalibToStock(PropDict props, Action<CmsResResult> callback)
        {
            // Stock assignment mirrors the tray assignment but under its own key.
            RetryableServiceProxy.start("CmsService_assignCalibToStock", () =>
                ServiceProxy.assignCalibToStockAsync(props, callback)
            );
        }

        void ServiceProxy_assignCalibToStockCompleted(object sender, assignCalibToStockCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_assignCalibToStock");
            // Action<CmsResResult>, matching AssignCalibToStock.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Failure path reports CmsResResult.Error only.
                callback(CmsResResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void CalibFWAPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibFWAPrintChartStart");
            // The FWA chart start has its own proxy operation and key but the same callback shape
            // as CalibPrintChartStart.
            RetryableServiceProxy.start("CmsService_calibFWAPrintChartStart", () =>
                ServiceProxy.calibFWAPrintChartStartAsync(dict, callback)
            );
        }

        void ServiceProxy_calibFWAPrintChartStartCompleted(object sender, calibFWAPrintChartStartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calibFWAPrintChartStart");
            // Cast matches CalibFWAPrintChartStart's callback type.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed FWA start gives (CmsResResult.Error, null).
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // Cancel request for the ILS run; the reply is a single CmsResResult.
            RetryableServiceProxy.start("CmsService_cancelCalibILS", () =>
                ServiceProxy.cancelCalibILSAsync(props, callback)
            );
        }

        void ServiceProxy_cancelCalibILSCompleted(object sender, cancelCalibILSCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_cancelCalibILS");
            // Action<CmsResResult>, as passed by CancelCalibILS.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Cancel failure is reported as CmsResResult.Error.
                callback(CmsResResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // End request for the ILS run, tracked under a key separate from the cancel call.
            RetryableServiceProxy.start("CmsService_endCalibILS", () =>
                ServiceProxy.endCalibILSAsync(props, callback)
            );
        }

        void ServiceProxy_endCalibILSCompleted(object sender, endCalibILSCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_endCalibILS");
            // Must match EndCalibILS's Action<CmsResResult>.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // End failure is reported as CmsResResult.Error.
                callback(CmsResResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void GetUICalibScanAdjustFileList(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling GetUICalibScanAdjustFileList");
            // Unlike GetCalScanAdjustList, this list arrives as a PropDict with a CmsResResult
            // status.
            RetryableServiceProxy.start("CmsService_getUICalibScanAdjustFileList", () =>
                ServiceProxy.getUICalibScanAdjustFileListAsync(dict, callback)
            );
        }

        void ServiceProxy_getUICalibScanAdjustFileListCompleted(object sender, getUICalibScanAdjustFileListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getUICalibScanAdjustFileList");
            // Cast type must be Action<CmsResResult, PropDict> to match
            // GetUICalibScanAdjustFileList.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Failure gives a null dictionary, so callers must check it before reading the
                // file list.
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void CalibPlatenPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibPlatenPrintChartStart");
            // The platen chart start has the same callback shape as the other chart starts, under
            // its own key.
            RetryableServiceProxy.start("CmsService_calibPlatenPrintChartStart", () =>
                ServiceProxy.calibPlatenPrintChartStartAsync(dict, callback)
            );
        }

        void ServiceProxy_calibPlatenPrintChartStartCompleted(object sender, calibPlatenPrintChartStartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calibPlatenPrintChartStart");
            // Must match CalibPlatenPrintChartStart's callback type.
            var callback = e.UserState as Action<CmsResResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed platen start gives (CmsResResult.Error, null).
                callback(CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        public void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            // Cancel for the platen run; single CmsResResult reply.
            RetryableServiceProxy.start("CmsService_cancelCalibPlaten", () =>
                ServiceProxy.cancelCalibPlatenAsync(props, callback)
            );
        }

        void ServiceProxy_cancelCalibPlatenCompleted(object sender, cancelCalibPlatenCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_cancelCalibPlaten");
            // Action<CmsResResult>, as passed by CancelCalibPlaten.
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Platen cancel failure reaches the caller as CmsResResult.Error.
                callback(CmsResResult.Error);
                return;
            }

            // On success the service's own result is handed back unchanged.
            callback(e.Result);
        }
    }
}
