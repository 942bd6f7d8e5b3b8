/*
 * Bridges CMS requests for device link profiles, print profiles, output profile paths and
 * calibration targets onto an asynchronous service proxy, with one automatic retry after an error.
 * Each public method builds a command id and hands RetryableServiceProxy a closure that issues the
 * proxy's Async call. The completion lambda first stops tracking for that id. It then restarts the
 * id with the retry action, reports a fixed error value, or passes the proxy's status and result
 * to the caller's callback. The private Completed handlers take that lambda back out of the event
 * args' UserState and invoke it, which links the proxy's completion events to each call's closure.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// CmsServiceサービスを提供するクラスです。
    /// VMとHWなど異なるスレッド間アクセスは、このクラスで吸収します。
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// setDeviceLinkProfileInitData WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            // The id joins a fixed command name with RetryableServiceProxy.cmdId as read at this
            // moment. For example, a cmdId of 7 gives CmsService_setDeviceLinkProfileInitData_7.
            // The closures below capture this string, so start, stop and the retry start all use
            // the same key.
            string id = string.Format("CmsService_setDeviceLinkProfileInitData_{0}", RetryableServiceProxy.cmdId);
            // start receives the whole proxy call as a closure instead of the call being made
            // here, so the same work can be started again on retry. The trailing true is the flag
            // given on the first attempt; the retry start below passes false.
            RetryableServiceProxy.start(id, () =>
            {
                // The lambda goes as the proxy call's last argument and is the delegate the
                // matching Completed handler takes from UserState and runs. inData is captured, so
                // a retried attempt sends the same dictionary object.
                ServiceProxy.setDeviceLinkProfileInitDataAsync(inData, new Action<setDeviceLinkProfileInitDataCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop runs before any branching, so tracking for the id ends on both success
                    // and failure and the retry action is in hand. callbackCall is the only input
                    // that decides whether this failure is retried.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When callbackCall is true, the id is restarted with the retry action and
                        // false, and the caller's callback is skipped on this path. What the
                        // caller eventually receives depends on that restarted attempt.
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Without a retry the caller still gets exactly one call, with
                        // CmsResResult.Error in place of a server result.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // e.Result is read only once Error is known to be null, so the caller receives
                    // the server's CmsResResult unchanged.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Casts UserState to the completion delegate type and invokes it with the event args. If
        /// UserState holds anything else, the as-cast yields null and the invocation throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_setDeviceLinkProfileInitDataCompleted(object sender, setDeviceLinkProfileInitDataCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<setDeviceLinkProfileInitDataCompletedEventArgs>);
            callback(e);
        }

        /// <summary>
        /// getPrintProfileData WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            // Same id scheme as the other calls, e.g. cmdId 3 gives
            // CmsService_getPrintProfileData_3, shared by start, stop and the retry.
            string id = string.Format("CmsService_getPrintProfileData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // The completion lambda is carried to ServiceProxy_getPrintProfileDataCompleted
                // through UserState; inData is captured for reuse if the call is retried.
                ServiceProxy.getPrintProfileDataAsync(inData, new Action<getPrintProfileDataCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop is called first on every completion so the retry action and the
                    // callbackCall flag are available before the error check.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // The error path passes null for the PropDict, so callers must check the
                        // CmsResResult before reading the dictionary.
                        callback(CmsResResult.Error, null);
                        return;
                    }
                    // Two values are forwarded: e.status becomes the result code and e.Result the
                    // returned dictionary.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Recovers the getPrintProfileData completion delegate from UserState and runs it; any
        /// other UserState type makes the cast null and the call throw.
        /// </summary>
        private void ServiceProxy_getPrintProfileDataCompleted(object sender, getPrintProfileDataCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<getPrintProfileDataCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// getOutputProfilePCFPath WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // Builds the tracking key from the command name and the current cmdId; the captured
            // string lets the retry restart under the same id.
            string id = string.Format("CmsService_getOutputProfilePCFPath_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // props is captured by the closure, so a retry resends the same object.
                ServiceProxy.getOutputProfilePCFPathAsync(props, new Action<getOutputProfilePCFPathCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // Stopping before the branch means an error without retry, an error with retry
                    // and a success all end the id's tracking the same way.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Failure without a retry reports ResourceResult.Error and a null
                        // dictionary, giving the caller exactly one callback.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // On success the caller gets the server's status and the dictionary it
                    // returned.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Completion event handler for getOutputProfilePCFPath; it relies on UserState holding the
        /// matching Action delegate.
        /// </summary>
        private void ServiceProxy_getOutputProfilePCFPathCompleted(object sender, getOutputProfilePCFPathCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<getOutputProfilePCFPathCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// getDeviceLinkProfileDefaultData WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            // Key format is CmsService_getDeviceLinkProfileDefaultData_ followed by the current
            // cmdId.
            string id = string.Format("CmsService_getDeviceLinkProfileDefaultData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // The lambda passed here is invoked later by
                // ServiceProxy_getDeviceLinkProfileDefaultDataCompleted via UserState.
                ServiceProxy.getDeviceLinkProfileDefaultDataAsync(inData, new Action<getDeviceLinkProfileDefaultDataCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // The retry action returned by stop is used only when the call failed and
                    // callbackCall is true.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Callers see ResourceResult.Error with a null PropDict, so they must test
                        // the status first.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // Status and result dictionary are forwarded in the order the callback's type
                    // Action<ResourceResult, PropDict> expects.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the getDeviceLinkProfileDefaultData completion to the delegate stored in
        /// UserState.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileDefaultDataCompleted(object sender, getDeviceLinkProfileDefaultDataCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<getDeviceLinkProfileDefaultDataCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// getDeviceLinkProfileAttribute WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Logs the request dictionary at debug level before any proxy work starts.
            TalviTec.PPSP.Foundation.Logger.Debug("calling GetDeviceLinkProfileAttribute: props=%s", new object[] { props });
            // iotId is fixed at 1 as an unsigned value and sent as the first proxy argument; the
            // closure captures it, so a retry sends the same value.
            var iotId = 1u;
            string id = string.Format("CmsService_getDeviceLinkProfileAttribute_{0}", RetryableServiceProxy.cmdId);
            // The first attempt is started with true, and the retry further down passes false.
            RetryableServiceProxy.start(id, () =>
            {
                ServiceProxy.getDeviceLinkProfileAttributeAsync(iotId, props, new Action<getDeviceLinkProfileAttributeCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop ends tracking for this id and reports whether a retry may be made.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // This method uses ServiceResult rather than CmsResResult or
                        // ResourceResult, so its error value is ServiceResult.Error, paired with a
                        // null dictionary.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // e.status and e.Result reach the caller unchanged on success.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the getDeviceLinkProfileAttribute completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileAttributeCompleted(object sender, getDeviceLinkProfileAttributeCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<getDeviceLinkProfileAttributeCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// updateDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
        {
            // Logs resSet and bForce at debug level for this request.
            TalviTec.PPSP.Foundation.Logger.Debug("calling UpdateDeviceLinkProfile: resSet=%s, bForce=%d", new object[] { resSet, bForce });
            var iotId = 1u;
            string id = string.Format("CmsService_updateDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // The proxy receives iotId, bForce, updateFlag, rscName and props in that order,
                // all captured so a retry repeats the same request.
                ServiceProxy.updateDeviceLinkProfileAsync(iotId, bForce, updateFlag, rscName, props, new Action<updateDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop must come before the error check because the retry action it returns is
                    // what gets restarted.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // A failure that is not retried reports CmsResResult.Error as the single
                        // callback.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // Success forwards only e.Result; this callback has no dictionary argument.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Hands the updateDeviceLinkProfile completion args to the delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_updateDeviceLinkProfileCompleted(object sender, updateDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<updateDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// copyDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
            // Debug log of resSet and bForce before the copy request is issued.
            TalviTec.PPSP.Foundation.Logger.Debug("calling CopyDeviceLinkProfile: resSet=%s, bForce=%d", new object[] { resSet, bForce });
            var iotId = 1u;
            string id = string.Format("CmsService_copyDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // The proxy receives the fixed iotId, bForce and props.
                ServiceProxy.copyDeviceLinkProfileAsync(iotId, bForce, props, new Action<copyDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // Ends tracking for the id and fetches the retry decision before branching.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // If no retry follows, the caller receives CmsResResult.Error once.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // The server's CmsResResult is passed through as is.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Invokes the copyDeviceLinkProfile completion delegate taken from UserState.
        /// </summary>
        private void ServiceProxy_copyDeviceLinkProfileCompleted(object sender, copyDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<copyDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// deleteDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // Logs resSet and bForce before the delete request.
            TalviTec.PPSP.Foundation.Logger.Debug("calling DeleteDeviceLinkProfile: resSet=%s, bForce=%d", new object[] { resSet, bForce });
            var iotId = 1u;
            string id = string.Format("CmsService_deleteDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // fileList is a PropArray rather than a dictionary; it goes to the proxy with
                // iotId and bForce, and a retry resends the same array object.
                ServiceProxy.deleteDeviceLinkProfileAsync(iotId, bForce, fileList, new Action<deleteDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop runs first so both the retry action and the callbackCall flag are
                    // available to the error branch.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // With no retry, the error is reported as CmsResResult.Error.
                        callback(CmsResResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Completion event handler for deleteDeviceLinkProfile; the delegate in UserState must
        /// match its args type.
        /// </summary>
        private void ServiceProxy_deleteDeviceLinkProfileCompleted(object sender, deleteDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<deleteDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// deleteSingleDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            // Logs paramDict at debug level; unlike the multi-file delete, this call takes a
            // single dictionary and no iotId.
            TalviTec.PPSP.Foundation.Logger.Debug("calling DeleteSingleDeviceLinkProfile: props=%s", new object[] { paramDict });
            string id = string.Format("CmsService_deleteSingleDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // paramDict is captured, so a retried attempt deletes using the same dictionary.
                ServiceProxy.deleteSingleDeviceLinkProfileAsync(paramDict, new Action<deleteSingleDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // Tracking for the id ends here whatever the outcome.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Error without a retry produces ResourceResult.Error for the caller.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the deleteSingleDeviceLinkProfile completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_deleteSingleDeviceLinkProfileCompleted(object sender, deleteSingleDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<deleteSingleDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// saveDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Only the call name is logged here; props is not written to the log.
            TalviTec.PPSP.Foundation.Logger.Debug("calling SaveDeviceLinkProfile");
            string id = string.Format("CmsService_saveDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
            // props is captured by the closure, so a retry saves the same dictionary object.
            ServiceProxy.saveDeviceLinkProfileAsync(props, new Action<saveDeviceLinkProfileCompletedEventArgs>((e) =>
            {
                    bool callbackCall;
                    Action retry;
                    // stop yields callbackCall and the retry action before the error check.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // If the failure is not retried, the caller receives ResourceResult.Error
                        // once.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
            }));
            }, true);
        }
        /// <summary>
        /// Passes the saveDeviceLinkProfile completion args on to the delegate held in UserState.
        /// </summary>
        private void ServiceProxy_saveDeviceLinkProfileCompleted(object sender, saveDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<saveDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// importDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // Logs resSet and bForce before the import request is sent.
            TalviTec.PPSP.Foundation.Logger.Debug("calling ImportDeviceLinkProfile: resSet=%s, bForce=%d", new object[] { resSet, bForce });
            var iotId = 1u;
            string id = string.Format("CmsService_importDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // Sends the fixed iotId, bForce and the fileList array; all three are captured for
                // a possible retry.
                ServiceProxy.importDeviceLinkProfileAsync(iotId, bForce, fileList, new Action<importDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // Ends tracking under the shared id and gets the retry decision.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // A failure that is not retried reports CmsResResult.Error.
                        callback(CmsResResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Invokes the importDeviceLinkProfile completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_importDeviceLinkProfileCompleted(object sender, importDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<importDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// importCalibTaget WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void importCalibTaget(PropDict  paramDict, Action<ResourceResult> callback)
        {
            // Only the call name is logged; paramDict is not written out.
            TalviTec.PPSP.Foundation.Logger.Debug("calling importCalibTaget");
            string id = string.Format("CmsService_importCalibTaget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // paramDict is captured, so the retry path resends the same dictionary.
                ServiceProxy.importCalibTagetAsync(paramDict, new Action<importCalibTagetCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop precedes the branch so tracking ends and the retry action is known.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Without a retry, the caller receives ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the importCalibTaget completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_importCalibTagetCompleted(object sender, importCalibTagetCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<importCalibTagetCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// exportCalibTaget WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void exportCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
            // Debug entry log without arguments, as for the import call.
            TalviTec.PPSP.Foundation.Logger.Debug("calling exportCalibTaget");
            string id = string.Format("CmsService_exportCalibTaget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // The completion lambda reaches ServiceProxy_exportCalibTagetCompleted through
                // UserState.
                ServiceProxy.exportCalibTagetAsync(paramDict, new Action<exportCalibTagetCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // Tracking for the id stops here before the outcome is examined.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Without a retry, ResourceResult.Error is the single result reported.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the exportCalibTaget completion to the delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_exportCalibTagetCompleted(object sender, exportCalibTagetCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<exportCalibTagetCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// getCMYKDLPDataFormat WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            // Logs the profile dictionary at debug level before the format query.
            TalviTec.PPSP.Foundation.Logger.Debug("calling GetCMYKDLPDataFormat: profileDict=%s", new object[] { profileDict });
            string id = string.Format("CmsService_getCMYKDLPDataFormat_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // profileDict is captured, so a retry queries the same dictionary.
                ServiceProxy.getCMYKDLPDataFormatAsync(profileDict, new Action<getCMYKDLPDataFormatCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop is called before the branch, as in every method here, to get the retry
                    // action and flag.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // On error the format value is 0 and the status is ResourceResult.Error;
                        // callers should decide by the status, since 0 alone does not show which
                        // case occurred.
                        callback(0u, ResourceResult.Error);
                        return;
                    }
                    // The argument order differs from the two-value methods above: the uint result
                    // comes first and e.status second, matching Action<uint, ResourceResult>.
                    callback(e.Result, e.status);
                }));
            }, true);
        }
        /// <summary>
        /// Invokes the getCMYKDLPDataFormat completion delegate taken from UserState.
        /// </summary>
        private void ServiceProxy_getCMYKDLPDataFormatCompleted(object sender, getCMYKDLPDataFormatCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<getCMYKDLPDataFormatCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// editDeviceLinkProfileProperty WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            // Logs props at debug level under the label profileDict.
            TalviTec.PPSP.Foundation.Logger.Debug("calling EditDeviceLinkProfileProperty: profileDict=%s", new object[] { props });
            string id = string.Format("CmsService_editDeviceLinkProfileProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                // props is captured, so a retried attempt sends the same edits.
                ServiceProxy.editDeviceLinkProfilePropertyAsync(props, new Action<editDeviceLinkProfilePropertyCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // Ends tracking for the id and obtains the retry decision before branching.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // Without a retry, the caller receives ResourceResult.Error once.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the editDeviceLinkProfileProperty completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_editDeviceLinkProfilePropertyCompleted(object sender, editDeviceLinkProfilePropertyCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<editDeviceLinkProfilePropertyCompletedEventArgs>);
            callback(e);
        }
        /// <summary>
        /// getDeviceLinkProfile WCF詳細はFXPPSP_WCFServiceProxy.csを参照して下さい。
        /// </summary>
        public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // Logs the request props before the fetch starts.
            TalviTec.PPSP.Foundation.Logger.Debug("calling GetDeviceLinkProfile: props=%s", new object[] { props });
            // The same fixed iotId of 1 is sent as in the other calls that take one; it is
            // captured for a retry.
            var iotId = 1u;
            string id = string.Format("CmsService_getDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, () =>
            {
                ServiceProxy.getDeviceLinkProfileAsync(iotId, props, new Action<getDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    bool callbackCall;
                    Action retry;
                    // stop runs first so the retry action is known before the error check.
                    RetryableServiceProxy.stop(id, out callbackCall, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (callbackCall)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, retry, false);
                            return;
                        }
                        // This call reports CmsResDlpAdjustResult values; on error it sends
                        // CmsResDlpAdjustResult.Error with a null dictionary.
                        callback(CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Success forwards e.status and the profile dictionary from e.Result.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Recovers the getDeviceLinkProfile completion delegate from UserState and invokes it with
        /// the event args.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileCompleted(object sender, getDeviceLinkProfileCompletedEventArgs e)
        {
            var callback = (e.UserState as Action<getDeviceLinkProfileCompletedEventArgs>);
            callback(e);
        }
    }
}
