/*
 * Wraps output-profile, device-link, toner-info and measurement-file operations of a remote
 * service behind callback-style methods on the partial CmsServiceImpl class. Each public method
 * builds a key from the operation name and RetryableServiceProxy.cmdId. It then hands
 * RetryableServiceProxy.start a delegate that calls the matching ServiceProxy *Async method,
 * passing a typed Action closure as the user state. When the proxy completes, the matching
 * ServiceProxy_*Completed handler casts that user state back to the Action and runs it. The
 * closure calls stop on the same key, then restarts once through the retry action, reports an
 * error to the caller, or forwards the service's result.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls {
    public partial class CmsServiceImpl : ServiceBase, ICmsService {
        /// <summary>
        /// Deletes the profiles listed in fileList, with bForce passed through, and reports a
        /// single ResourceResult. The method returns at once; callback runs later from the
        /// completion path, never from this call itself.
        /// </summary>
        public void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback) {
            Logger.Debug("calling DeleteOutputProfile: bForce=%d", new object[] { bForce });
            // iotId is fixed at 1 for this request; callers have no way to choose another value
            // here.
            uint iotId = 1;
            // The key joins the operation name with the cmdId value read at this moment. The
            // closure captures this same string, so start, stop and the retry start all refer to
            // one entry.
            string key = string.Format("CmsService_deleteOutputProfile_{0}", RetryableServiceProxy.cmdId);
            // The delegate only issues the asynchronous request. It captures iotId, bForce and
            // fileList, so running it again sends the same arguments. The first start passes true
            // as its last argument, while the retry start below passes false.
            RetryableServiceProxy.start(key, delegate () {
                // The Action given as user state is the object
                // ServiceProxy_deleteOutputProfileCompleted casts back and invokes. Its exact type
                // must match that cast, or the cast yields null.
                ServiceBase.ServiceProxy.deleteOutputProfileAsync(iotId, bForce, fileList, (object)new Action<deleteOutputProfileCompletedEventArgs>(delegate (deleteOutputProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    // stop runs first on every completion, success or error. It supplies both
                    // isRetryable and the retry action used below, so a restart under the same key
                    // only happens after stop has been called for it.
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        // On the retry path callback is not called for this completion. The caller
                        // hears nothing until a later completion reaches the error or success
                        // branch.
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // Restarts using the retry action returned by stop, with false instead
                            // of the true of the first attempt. Whether a further failure retries
                            // again depends on what stop reports for the key at that point.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            // A failure that is not retried becomes ResourceResult.Error. The
                            // exception text reaches only the log, not the caller.
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        // On success the service's ResourceResult is passed on unchanged. Its
                        // value is not inspected here.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the delete request with no logic of its own: it runs the closure
        /// carried in UserState. It relies on UserState being the Action built in
        /// DeleteOutputProfile. Any other object makes the as cast return null, and Invoke then
        /// throws NullReferenceException.
        /// </summary>
        void ServiceProxy_deleteOutputProfileCompleted(object sender, deleteOutputProfileCompletedEventArgs e) {
            Action<deleteOutputProfileCompletedEventArgs> action = e.UserState as Action<deleteOutputProfileCompletedEventArgs>;
            action.Invoke(e); 
        }

        /// <summary>
        /// Follows the same start, stop and retry sequence as DeleteOutputProfile. The target is
        /// described entirely by paramDict, and no iotId or force flag is sent.
        /// </summary>
        public void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback) {
            Logger.Debug("calling DeleteSingleOutputkProfile: props=%s", new object[] { paramDict });
            string key = string.Format("CmsService_deleteSingleOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.deleteSingleOutputProfileAsync(paramDict, (object)new Action<deleteSingleOutputProfileCompletedEventArgs>(delegate (deleteSingleOutputProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    // As in every closure in this file, stop comes before the error check, so the
                    // retry decision reflects the proxy's state for this key.
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the single-profile delete completion to its closure and has the same UserState
        /// precondition as the other handlers.
        /// </summary>
        void ServiceProxy_deleteSingleOutputProfileCompleted(object sender, deleteSingleOutputProfileCompletedEventArgs e) {
            Action<deleteSingleOutputProfileCompletedEventArgs> action = e.UserState as Action<deleteSingleOutputProfileCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Updates the resource named rscName with props, the two flags and the fixed iotId of 1.
        /// callback receives only a ResourceResult.
        /// </summary>
        public void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling updateOutputProfile: bForce=%d", new object[] { bForce });
            uint iotId = 1;
            string key = string.Format("CmsService_updateOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                // All five values are captured by the closure, so a retried attempt repeats
                // exactly the same update request.
                ServiceBase.ServiceProxy.updateOutputProfileAsync(iotId, bForce, updateFlag, rscName, props, (object)new Action<updateOutputProfileCompletedEventArgs>(delegate (updateOutputProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the update closure stored in UserState; it expects the
        /// Action&lt;updateOutputProfileCompletedEventArgs&gt; created in UpdateOutputProfile.
        /// </summary>
        void ServiceProxy_updateOutputProfileCompleted(object sender, updateOutputProfileCompletedEventArgs e) {
            Action<updateOutputProfileCompletedEventArgs> action = e.UserState as Action<updateOutputProfileCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Unlike the single-result methods, callback takes a status and a PropDict. On success
        /// they come from e.status and e.Result. On a final error they are ResourceResult.Error and
        /// null, so callers must handle a null dictionary.
        /// </summary>
        public void GetOutputProperties(PropDict props, Action<ResourceResult,PropDict> callback) {
            Logger.Debug("calling GetOutputProperties: props=%s", new object[] { props });
            string key = string.Format("CmsService_getOutputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.getOutputPropertiesAsync(props, (object)new Action<getOutputPropertiesCompletedEventArgs>(delegate (getOutputPropertiesCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            // The null dictionary always goes with Error, so a caller can check
                            // the status before touching the PropDict.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        // The status comes from e.status rather than e.Result, because e.Result
                        // here is the PropDict payload, not a ResourceResult.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Hands the properties completion back to its closure; the cast must match the Action type
        /// built in GetOutputProperties.
        /// </summary>
        void ServiceProxy_getOutputPropertiesCompleted(object sender, getOutputPropertiesCompletedEventArgs e)
        {
            Action<getOutputPropertiesCompletedEventArgs> action = e.UserState as Action<getOutputPropertiesCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Imports an output ICC profile described by props. Only the call name is logged, not the
        /// props contents as most other methods here do.
        /// </summary>
        public void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling ImportOutputICCProfile", new object[0]);
            string key = string.Format("CmsService_importOutputICCProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.importOutputICCProfileAsync(props, (object)new Action<importOutputICCProfileCompletedEventArgs>(delegate (importOutputICCProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // A retried import resends the same props dictionary captured by the
                            // closure.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the import completion to its closure, with the same UserState precondition as the
        /// other handlers.
        /// </summary>
        void ServiceProxy_importOutputICCProfileCompleted(object sender, importOutputICCProfileCompletedEventArgs e) {
            Action<importOutputICCProfileCompletedEventArgs> action = e.UserState as Action<importOutputICCProfileCompletedEventArgs>;
             action.Invoke(e);
        }

        /// <summary>
        /// Fetches creation parameters using the two-value callback pattern: status plus PropDict
        /// on success, Error plus null on a final failure.
        /// </summary>
        public void GetOutputProfCreationParam(PropDict props, Action<ResourceResult,PropDict> callback) {
            Logger.Debug("calling GetOutputProfCreationParam: props=%s", new object[] { props });
            string key = string.Format("CmsService_getOutputProfCreationParam_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.getOutputProfCreationParamAsync(props, (object)new Action<getOutputProfCreationParamCompletedEventArgs>(delegate (getOutputProfCreationParamCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the creation-parameter closure taken from UserState.
        /// </summary>
        void ServiceProxy_getOutputProfCreationParamCompleted(object sender, getOutputProfCreationParamCompletedEventArgs e) {
            Action<getOutputProfCreationParamCompletedEventArgs> action = e.UserState as Action<getOutputProfCreationParamCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Same status-and-dictionary pattern as GetOutputProfCreationParam, but for creation
        /// setting info. The props dictionary is logged and then forwarded unchanged.
        /// </summary>
        public void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling GetCreationSettingInfo: props=%s", new object[] { props });
            string key = string.Format("CmsService_getCreationSettingInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.getCreationSettingInfoAsync(props, (object)new Action<getCreationSettingInfoCompletedEventArgs>(delegate (getCreationSettingInfoCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the setting-info completion to the closure stored in UserState.
        /// </summary>
        void ServiceProxy_getCreationSettingInfoCompleted(object sender, getCreationSettingInfoCompletedEventArgs e) {
            Action<getCreationSettingInfoCompletedEventArgs> action = e.UserState as Action<getCreationSettingInfoCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Requests a profile path. The result arrives as a PropDict, not a string, and is null
        /// when the final attempt fails.
        /// </summary>
        public void GetOutputProfilePath(PropDict props, Action<ResourceResult,PropDict> callback) {
            Logger.Debug("calling GetOutputProfilePath: props=%s", new object[] { props });
            string key = string.Format("CmsService_getOutputProfilePath_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.getOutputProfilePathAsync(props, (object)new Action<getOutputProfilePathCompletedEventArgs>(delegate (getOutputProfilePathCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the path-request closure carried in UserState.
        /// </summary>
        void ServiceProxy_getOutputProfilePathCompleted(object sender, getOutputProfilePathCompletedEventArgs e) {
            Action<getOutputProfilePathCompletedEventArgs> action = e.UserState as Action<getOutputProfilePathCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Exports a profile described by dict and reports a single ResourceResult. This is the
        /// only method here that edits its input before sending it.
        /// </summary>
        public void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback) {
            Logger.Debug("calling ExportOutputProfile", new object[0]);
            // The caller's dictionary is changed in place when it lacks iotId. For example, a dict
            // without that key goes out with iotId 1 added, while a dict already holding iotId 3
            // keeps 3. Because this happens before start, any retry resends the already-completed
            // dict.
            if (!(dict.Contains("iotId"))) {
                // The 1u literal stores a uint, the same type as the iotId passed by the delete
                // and update requests.
                dict.Add("iotId", 1u);
            }
            
            string key = string.Format("CmsService_exportOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.exportOutputProfileAsync(dict, (object)new Action<exportOutputProfileCompletedEventArgs>(delegate (exportOutputProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the export completion to its closure; UserState must be the export Action created
        /// above.
        /// </summary>
        void ServiceProxy_exportOutputProfileCompleted(object sender, exportOutputProfileCompletedEventArgs e) {
            Action<exportOutputProfileCompletedEventArgs> action = e.UserState as Action<exportOutputProfileCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Creates an output profile from props. The result comes back as a status plus a PropDict,
        /// with null standing for no data after a final error.
        /// </summary>
        public void CreateOutputProfile(PropDict props, Action<ResourceResult,PropDict> callback) {
            Logger.Debug("calling CreateOutputProfile: props=%s", new object[] { props });
            string key = string.Format("CmsService_createOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.createOutputProfileAsync(props, (object)new Action<createOutputProfileCompletedEventArgs>(delegate (createOutputProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // Restarting the creation request repeats it with the same props
                            // captured by the closure.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        // Both values are forwarded untouched, so any data the service returns
                        // about the new profile reaches the caller as it arrived.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the creation closure from UserState.
        /// </summary>
        void ServiceProxy_createOutputProfileCompleted(object sender, createOutputProfileCompletedEventArgs e) {
            Action<createOutputProfileCompletedEventArgs> action = e.UserState as Action<createOutputProfileCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Sends the cancel request described by paramDict. Like the other requests, it goes
        /// through start and can be retried by the retry path.
        /// </summary>
        public void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback) {
            Logger.Debug("calling CancelCreateOutputProfile: props=%s", new object[] { paramDict});
            string key = string.Format("CmsService_cancelCreateOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.cancelCreateOutputProfileAsync(paramDict, (object)new Action<cancelCreateOutputProfileCompletedEventArgs>(delegate (cancelCreateOutputProfileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            // If the cancel itself fails and is not retried, the caller only gets
                            // ResourceResult.Error.
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the cancel completion to its closure.
        /// </summary>
        void ServiceProxy_cancelCreateOutputProfileCompleted(object sender, cancelCreateOutputProfileCompletedEventArgs e) {
            Action<cancelCreateOutputProfileCompletedEventArgs> action = e.UserState as Action<cancelCreateOutputProfileCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Edits output properties and returns a status plus PropDict, using the same error mapping
        /// as GetOutputProperties.
        /// </summary>
        public void EditOutputProperties(PropDict paramDict, Action<ResourceResult,PropDict> callback) {
            Logger.Debug("calling EditOutputProperties: props=%s", new object[] { paramDict });
            string key = string.Format("CmsService_editOutputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.editOutputPropertiesAsync(paramDict, (object)new Action<editOutputPropertiesCompletedEventArgs>(delegate (editOutputPropertiesCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
            
        }

        /// <summary>
        /// Runs the edit closure taken from UserState.
        /// </summary>
        void ServiceProxy_editOutputPropertiesCompleted(object sender, editOutputPropertiesCompletedEventArgs e) {
            Action<editOutputPropertiesCompletedEventArgs> action = e.UserState as Action<editOutputPropertiesCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Lists device-link profile resources. It differs from the methods above in three ways:
        /// the callback uses CmsResResult and a PropArray, nothing is logged before the request,
        /// and the key uses the proxy operation name getDeviceLinkFileList.
        /// </summary>
        public void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback) {
            string key = string.Format("CmsService_getDeviceLinkFileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.getDeviceLinkFileListAsync(reqInfo, (object)new Action<getDeviceLinkFileListCompletedEventArgs>(delegate (getDeviceLinkFileListCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            // The final error is CmsResResult.Error with a null array, so callers
                            // must check the status before using the list.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else {
                        // On success e.status and the PropArray from e.Result go to the caller
                        // unchanged.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the file-list completion to its closure; the cast target is
        /// Action&lt;getDeviceLinkFileListCompletedEventArgs&gt;.
        /// </summary>
        void ServiceProxy_getDeviceLinkFileListCompleted(object sender, getDeviceLinkFileListCompletedEventArgs e)
        {
            Action<getDeviceLinkFileListCompletedEventArgs> action = e.UserState as Action<getDeviceLinkFileListCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Fetches initial data for a device-link profile from inData. It returns CmsResResult and
        /// a PropDict, with no debug log before the request.
        /// </summary>
        public void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback) {
            string key = string.Format("CmsService_getDeviceLinkProfileInitData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.getDeviceLinkProfileInitDataAsync(inData, (object)new Action<getDeviceLinkProfileInitDataCompletedEventArgs>(delegate (getDeviceLinkProfileInitDataCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            // The final failure maps to CmsResResult.Error with null, matching
                            // GetDeviceLinkProfileResourceList.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the init-data closure stored in UserState.
        /// </summary>
        void ServiceProxy_getDeviceLinkProfileInitDataCompleted(object sender, getDeviceLinkProfileInitDataCompletedEventArgs e) {
             Action<getDeviceLinkProfileInitDataCompletedEventArgs> action = e.UserState as Action<getDeviceLinkProfileInitDataCompletedEventArgs>;
             action.Invoke(e);
        }

        /// <summary>
        /// Requests toner information for the printer described by inData, using the ResourceResult
        /// plus PropDict callback. The proxy method is GetPrinterMesTonerInfoAsync, whose name
        /// starts with a capital letter unlike the others.
        /// </summary>
        public void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback) {
            string key = string.Format("CmsService_getPrinterMesTonerInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.GetPrinterMesTonerInfoAsync(inData, (object)new Action<GetPrinterMesTonerInfoCompletedEventArgs>(delegate (GetPrinterMesTonerInfoCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            // Error plus null is the only result a caller sees when the request
                            // fails and no retry is started.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the toner-info closure; the UserState cast must match
        /// Action&lt;GetPrinterMesTonerInfoCompletedEventArgs&gt;.
        /// </summary>
        void ServiceProxy_getPrinterMesTonerInfoCompleted(object sender, GetPrinterMesTonerInfoCompletedEventArgs e) {
            Action<GetPrinterMesTonerInfoCompletedEventArgs> action = e.UserState as Action<GetPrinterMesTonerInfoCompletedEventArgs>;
            action.Invoke(e);
        }

        /// <summary>
        /// Saves a measurement utility file described by inData and returns a status plus PropDict.
        /// It uses the same key, stop and single-retry sequence as every method here.
        /// </summary>
        public void SaveColorMeasurementUtilityFile(PropDict inData, Action<ResourceResult, PropDict> callback) {
            string key = string.Format("CmsService_saveColorMeasurementUtilityFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate () {
                ServiceBase.ServiceProxy.saveColorMeasurementUtilityFileAsync(inData, (object)new Action<saveColorMeasurementUtilityFileCompletedEventArgs>(delegate (saveColorMeasurementUtilityFileCompletedEventArgs e) {
                    bool isRetryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetryable, out retry);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (isRetryable) {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        // The returned dictionary is whatever the service sent; no fields are read
                        // or checked here.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the save closure from UserState, which is the final completion relay in this part
        /// of the class.
        /// </summary>
        void ServiceProxy_saveColorMeasurementUtilityFileCompleted(object sender, saveColorMeasurementUtilityFileCompletedEventArgs e) {
            Action<saveColorMeasurementUtilityFileCompletedEventArgs> action = e.UserState as Action<saveColorMeasurementUtilityFileCompletedEventArgs>;
            action.Invoke(e);
        }

    }
}
