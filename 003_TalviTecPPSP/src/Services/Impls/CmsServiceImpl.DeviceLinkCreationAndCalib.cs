/*
 * Wraps each device-link profile and calibration operation of a remote service client in one
 * shared asynchronous pattern with a single retry on error. A public method builds a command key
 * from the operation name and RetryableServiceProxy.cmdId. It then gives
 * RetryableServiceProxy.start a delegate that calls the matching ServiceProxy ...Async method,
 * with a completion delegate as the second argument. The paired private ...Completed handler takes
 * that delegate back out of the event args' UserState and invokes it, so the reply runs inside the
 * closure that holds the caller's callback and key. The completion delegate calls stop with the
 * same key first. On error it either restarts once through the action that stop returns or reports
 * an Error status with no data; on success it passes the reply's result and status to the
 * callback.
 */
namespace TalviTec.PPSP.Services.Impls {
    using System;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.PrintService;
    
    
    public partial class CmsServiceImpl : ServiceBase, ICmsService {
        
        /// <summary>
        /// Sends paramDict to createCMYKDeviceLinkProfileAsync. The callback receives the reply's
        /// PropDict and ResourceResult, or null with ResourceResult.Error when the call fails and
        /// no retry is granted.
        /// </summary>
        public void CreateCMYKDeviceLinkProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling CreateCMYKDeviceLinkProfile: PropDict=%s", new Object[] {paramDict});
            // cmdId is read once, here, so the first attempt, the stop call and any retry all use
            // this exact key; a later call to this method builds its key from whatever cmdId holds
            // at that time.
            var cmdKey = $"CmsService_createCMYKDeviceLinkProfile_{RetryableServiceProxy.cmdId}";
            // The lambda is not run here; start decides when it runs, and each run creates a new
            // completion delegate that captures cmdKey and callback. True is passed for the first
            // attempt; the retry below passes false.
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.createCMYKDeviceLinkProfileAsync(paramDict, new Action<createCMYKDeviceLinkProfileCompletedEventArgs>((createCMYKDeviceLinkProfileCompletedEventArgs e) => {
                // stop runs before the result is examined, so the key's entry is closed on success
                // and on failure alike. It also yields request, whether a retry is granted, and
                // action, the work to reissue.
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    // When a retry is granted, the caller's callback is skipped for this failed
                    // attempt and fires only when the reissued call completes.
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        // The retry is registered under the same cmdKey with false instead of the
                        // initial true; the logged text marks it as the single retry.
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // No retry granted: the caller gets null data with ResourceResult.Error, so
                    // callbacks must check the status before reading the dictionary.
                    callback(null, PrintService.ResourceResult.Error);
                    return;
                }
                // The service's status is passed on as reported even though e.Error is null, so it
                // can still hold a value other than success.
                callback(e.Result, e.status);
            })), true);
        }
        
        
        /// <summary>
        /// Completion handler for createCMYKDeviceLinkProfile. UserState holds the delegate given
        /// as the second argument in CreateCMYKDeviceLinkProfile, and invoking it resumes that
        /// method's closure. The as cast requires UserState to be exactly this delegate type.
        /// </summary>
        private void ServiceProxy_createCMYKDeviceLinkProfileCompleted(object sender, createCMYKDeviceLinkProfileCompletedEventArgs e) {
            Action<createCMYKDeviceLinkProfileCompletedEventArgs> action = (e.UserState as Action<createCMYKDeviceLinkProfileCompletedEventArgs>);
            action(e);
        }

        /// <summary>
        /// Same retry flow as CreateCMYKDeviceLinkProfile, but the callback takes only a status,
        /// because this operation returns a ResourceResult and no data.
        /// </summary>
        public void SaveCMYKDeviceLinkProfileAsTxtFile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling SaveCMYKDeviceLinkProfileAsTxtFile: PropDict=%s", new Object[] {paramDict});
            var cmdKey = $"CmsService_saveCMYKDeviceLinkProfileAsTxtFile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.saveCMYKDeviceLinkProfileAsTxtFileAsync(paramDict, new Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>((saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // Only a status is reported, so a failure with no retry left maps straight to
                    // ResourceResult.Error.
                    callback(TalviTec.PPSP.PrintService.ResourceResult.Error);
                    return;
                }
                // For this operation e.Result is the ResourceResult itself; no separate status
                // field is read.
                callback(e.Result);
            })), true);
        }
        
        
        /// <summary>
        /// Resumes the closure created in SaveCMYKDeviceLinkProfileAsTxtFile by taking its delegate
        /// from UserState.
        /// </summary>
        private void ServiceProxy_saveCMYKDeviceLinkProfileAsTxtFileCompleted(object sender, saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs e) {
            Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs> action = (e.UserState as Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Same shape as CreateCMYKDeviceLinkProfile: the callback gets (PropDict, ResourceResult),
        /// and a failure with no retry gives (null, Error).
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFB(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFB: PropDict=%s", new Object[] {paramDict});
            var cmdKey = $"CmsService_makeCMYKDeviceLinkProfileFB_{RetryableServiceProxy.cmdId}";
            // Each run of this lambda, the first one and the retry alike, sends the same captured
            // paramDict.
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.makeCMYKDeviceLinkProfileFBAsync(paramDict, new Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs>((makeCMYKDeviceLinkProfileFBCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    callback(null, PrintService.ResourceResult.Error);
                    return;
                }
                // The PropDict comes first and the status second, the reverse of the calibration
                // list methods below.
                callback(e.Result, e.status);
            })), true);
        }
        
        
        /// <summary>
        /// Passes the reply to the delegate that MakeCMYKDeviceLinkProfileFB placed in UserState.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBCompleted(object sender, makeCMYKDeviceLinkProfileFBCompletedEventArgs e) {
            Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs> action = (e.UserState as Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Same (PropDict, ResourceResult) callback contract as MakeCMYKDeviceLinkProfileFB, sent
        /// through makeCMYKDeviceLinkProfileFBEndAsync under its own key prefix.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBEnd(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBEnd: PropDict=%s", new Object[] {paramDict});
            var cmdKey = $"CmsService_makeCMYKDeviceLinkProfileFBEnd_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.makeCMYKDeviceLinkProfileFBEndAsync(paramDict, new Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>((makeCMYKDeviceLinkProfileFBEndCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // A failed call with no retry left gives null data, so the caller cannot tell
                    // a transport failure from an Error status reported by the service.
                    callback(null, PrintService.ResourceResult.Error);
                    return;
                }
                callback(e.Result, e.status);
            })), true);
        }
        
        /// <summary>
        /// Passes the reply to the delegate created in MakeCMYKDeviceLinkProfileFBEnd.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBEndCompleted(object sender, makeCMYKDeviceLinkProfileFBEndCompletedEventArgs e) {
            Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs> action = (e.UserState as Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Callback with only a status, like SaveCMYKDeviceLinkProfileAsTxtFile; the cancel request
        /// is itself retried once on error.
        /// </summary>
        public void CancelMakeCMYKDeviceLinkProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling CancelMakeCMYKDeviceLinkProfile: PropDict=%s", new Object[] {paramDict});
            var cmdKey = $"CmsService_cancelMakeCMYKDeviceLinkProfile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.cancelMakeCMYKDeviceLinkProfileAsync(paramDict, new Action<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>((cancelMakeCMYKDeviceLinkProfileCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // When the cancel call itself fails and no retry is granted, the caller gets
                    // ResourceResult.Error.
                    callback(TalviTec.PPSP.PrintService.ResourceResult.Error);
                    return;
                }
                callback(e.Result);
            })), true);
        }
        
        
        /// <summary>
        /// Passes the reply to the delegate that CancelMakeCMYKDeviceLinkProfile placed in
        /// UserState.
        /// </summary>
        private void ServiceProxy_cancelMakeCMYKDeviceLinkProfileCompleted(object sender, cancelMakeCMYKDeviceLinkProfileCompletedEventArgs e) {
            Action<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs> action = (e.UserState as Action<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Returns (PropDict, ResourceResult) like the profile methods; the debug log here leaves
        /// out paramDict.
        /// </summary>
        public void CreateAdjustCMYKTarget(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling CreateAdjustCMYKTarget");
            var cmdKey = $"CmsService_createAdjustCMYKTarget_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.createAdjustCMYKTargetAsync(paramDict, new Action<createAdjustCMYKTargetCompletedEventArgs>((createAdjustCMYKTargetCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // Both parts of the result are replaced on failure: null data and
                    // ResourceResult.Error.
                    callback(null, PrintService.ResourceResult.Error);
                    return;
                }
                callback(e.Result, e.status);
            })), true);
        }
        
        
        /// <summary>
        /// Resumes the closure from CreateAdjustCMYKTarget with the proxy's completion args.
        /// </summary>
        private void ServiceProxy_createAdjustCMYKTargetCompleted(object sender, createAdjustCMYKTargetCompletedEventArgs e) {
            Action<createAdjustCMYKTargetCompletedEventArgs> action = (e.UserState as Action<createAdjustCMYKTargetCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Callback with only a status, passed from e.Result on success and set to
        /// ResourceResult.Error on a failure with no retry.
        /// </summary>
        public void CancelAdjustCMYKTarget(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback) {
            Logger.Debug("calling CancelAdjustCMYKTarget");
            var cmdKey = $"CmsService_cancelAdjustCMYKTarget_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.cancelAdjustCMYKTargetAsync(paramDict, new Action<cancelAdjustCMYKTargetCompletedEventArgs>((cancelAdjustCMYKTargetCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    callback(TalviTec.PPSP.PrintService.ResourceResult.Error);
                    return;
                }
                callback(e.Result);
            })), true);
        }
        
        
        /// <summary>
        /// Passes the reply to the delegate that CancelAdjustCMYKTarget placed in UserState.
        /// </summary>
        private void ServiceProxy_cancelAdjustCMYKTargetCompleted(object sender, cancelAdjustCMYKTargetCompletedEventArgs e) {
            Action<cancelAdjustCMYKTargetCompletedEventArgs> action = (e.UserState as Action<cancelAdjustCMYKTargetCompletedEventArgs>);
            action(e);
        }

        /// <summary>
        /// The callback order is reversed here: status first, then a PropArray list. No debug line
        /// is written before the request.
        /// </summary>
        public void GetCalibFileList(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropArray> callback) {
            var cmdKey = $"CmsService_getCalibFileList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.getCalibFileListAsync(reqInfo, new Action<getCalibFileListCompletedEventArgs>((getCalibFileListCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // The failure order matches the success call: Error first, with a null array
                    // in second place.
                    callback(PrintService.ResourceResult.Error, null);
                    return;
                }
                // e.status and e.Result are swapped relative to the PropDict methods above, to fit
                // this callback's signature.
                callback(e.status, e.Result);
            })), true);
        }

        /// <summary>
        /// Passes the reply to the delegate that GetCalibFileList placed in UserState.
        /// </summary>
        private void ServiceProxy_getCalibFileListCompleted(object sender, getCalibFileListCompletedEventArgs e) {
            Action<getCalibFileListCompletedEventArgs> action = (e.UserState as Action<getCalibFileListCompletedEventArgs>);
            action(e);
        }

        /// <summary>
        /// Uses CmsResResult instead of ResourceResult for its status. The callback gets (status,
        /// PropDict).
        /// </summary>
        public void GetCalibInitData(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult , TalviTec.PPSP.PrintService.PropDict> callback) {
            var cmdKey = $"CmsService_getCalibInitData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.getCalibInitDataAsync(reqInfo, new Action<getCalibInitDataCompletedEventArgs>((getCalibInitDataCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // The failure status comes from CmsResResult, so callers of this method check
                    // against that enum and not ResourceResult.
                    callback(CmsResResult.Error, null);
                    return;
                }
                callback(e.status, e.Result);
            })), true);
        }

        /// <summary>
        /// Resumes the closure from GetCalibInitData.
        /// </summary>
        private void ServiceProxy_getCalibInitDataCompleted(object sender, getCalibInitDataCompletedEventArgs e) {
            Action<getCalibInitDataCompletedEventArgs> action = (e.UserState as Action<getCalibInitDataCompletedEventArgs>);
            action(e);
        }

        /// <summary>
        /// Callback (ResourceResult, PropDict), with the status first like GetCalibFileList but a
        /// dictionary in place of an array.
        /// </summary>
        public void CalcUICalibLutPreCheck(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropDict> callback) {
            var cmdKey = $"CmsService_calcUICalibLutPreCheck_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.calcUICalibLutPreCheckAsync(reqInfo, new Action<calcUICalibLutPreCheckCompletedEventArgs>((calcUICalibLutPreCheckCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // No retry left: Error together with a null dictionary.
                    callback(PrintService.ResourceResult.Error, null);
                    return;
                }
                callback(e.status, e.Result);
            })), true);
        }

        /// <summary>
        /// Passes the reply to the delegate that CalcUICalibLutPreCheck placed in UserState.
        /// </summary>
        private void ServiceProxy_calcUICalibLutPreCheckCompleted(object sender, calcUICalibLutPreCheckCompletedEventArgs e) {
            Action<calcUICalibLutPreCheckCompletedEventArgs> action = (e.UserState as Action<calcUICalibLutPreCheckCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Same (ResourceResult, PropDict) contract as CalcUICalibLutPreCheck, sent through
        /// calibStartCalcAsync under its own key.
        /// </summary>
        public void CalibStartCalc(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropDict> callback) {
            var cmdKey = $"CmsService_calibStartCalc_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.calibStartCalcAsync(reqInfo, new Action<calibStartCalcCompletedEventArgs>((calibStartCalcCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    callback(PrintService.ResourceResult.Error, null);
                    return;
                }
                // Passes the service's status and dictionary on unchanged after stop has cleared
                // the key.
                callback(e.status, e.Result);
            })), true);
        }

        /// <summary>
        /// Resumes the closure from CalibStartCalc.
        /// </summary>
        private void ServiceProxy_calibStartCalcCompleted(object sender, calibStartCalcCompletedEventArgs e) {
            Action<calibStartCalcCompletedEventArgs> action = (e.UserState as Action<calibStartCalcCompletedEventArgs>);
            action(e);
        }

        /// <summary>
        /// Reports a ServiceResult, a third status type in this class. The only value returned is
        /// e.Result itself.
        /// </summary>
        public void StopCalibSchedule(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ServiceResult> callback) {
            var cmdKey = $"CmsService_stopCalibSchedule_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.stopCalibScheduleAsync(props, new Action<stopCalibScheduleCompletedEventArgs>((stopCalibScheduleCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // Failure with no retry left maps to ServiceResult.Error; there is no data
                    // argument to null out.
                    callback(ServiceResult.Error);
                    return;
                }
                callback(e.Result);
            })), true);
        }
        
        /// <summary>
        /// Passes the reply to the delegate that StopCalibSchedule placed in UserState.
        /// </summary>
        private void ServiceProxy_stopCalibScheduleCompleted(object sender, stopCalibScheduleCompletedEventArgs e) {
            Action<stopCalibScheduleCompletedEventArgs> action = (e.UserState as Action<stopCalibScheduleCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Mirrors StopCalibSchedule: ServiceResult only, one retry on error.
        /// </summary>
        public void StartCalibSchedule(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ServiceResult> callback) {
            var cmdKey = $"CmsService_startCalibSchedule_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.startCalibScheduleAsync(props, new Action<startCalibScheduleCompletedEventArgs>((startCalibScheduleCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    callback(ServiceResult.Error);
                    return;
                }
                // The ServiceResult from the service reaches the caller unchanged.
                callback(e.Result);
            })), true);
        }
        
        /// <summary>
        /// Resumes the closure from StartCalibSchedule.
        /// </summary>
        private void ServiceProxy_startCalibScheduleCompleted(object sender, startCalibScheduleCompletedEventArgs e) {
            Action<startCalibScheduleCompletedEventArgs> action = (e.UserState as Action<startCalibScheduleCompletedEventArgs>);
            action(e);
        }

        /// <summary>
        /// Callback (CmsResResult, PropDict), the same shape as GetCalibInitData.
        /// </summary>
        public void CalibSaveLutFile(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult , TalviTec.PPSP.PrintService.PropDict> callback) {
            var cmdKey = $"CmsService_calibSaveLutFile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.calibSaveLutFileAsync(reqInfo, new Action<calibSaveLutFileCompletedEventArgs>((calibSaveLutFileCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // No retry granted: CmsResResult.Error with null data.
                    callback(CmsResResult.Error, null);
                    return;
                }
                callback(e.status, e.Result);
            })), true);
        }

        /// <summary>
        /// Passes the reply to the delegate that CalibSaveLutFile placed in UserState.
        /// </summary>
        private void ServiceProxy_calibSaveLutFileCompleted(object sender, calibSaveLutFileCompletedEventArgs e) {
            Action<calibSaveLutFileCompletedEventArgs> action = (e.UserState as Action<calibSaveLutFileCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Returns (ResourceResult, PropArray), the same order as GetCalibFileList.
        /// </summary>
        public void GetCalTargetList(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropArray> callback) {
            var cmdKey = $"CmsService_getCalTargetList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.getCalTargetListAsync(reqInfo, new Action<getCalTargetListCompletedEventArgs>((getCalTargetListCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // Status first and a null array second, matching the success call below.
                    callback(PrintService.ResourceResult.Error, null);
                    return;
                }
                callback(e.status, e.Result);
            })), true);
        }

        /// <summary>
        /// Resumes the closure from GetCalTargetList.
        /// </summary>
        private void ServiceProxy_getCalTargetListCompleted(object sender, getCalTargetListCompletedEventArgs e) {
            Action<getCalTargetListCompletedEventArgs> action = (e.UserState as Action<getCalTargetListCompletedEventArgs>);
            action(e);
        }
        
        /// <summary>
        /// Single-argument callback typed CmsResResult. On success e.Result is that status; on a
        /// failure with no retry it is CmsResResult.Error.
        /// </summary>
        public void DelUICalibTargetFile(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult> callback) {
            var cmdKey = $"CmsService_delUICalibTargetFile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdKey, () => ServiceProxy.delUICalibTargetFileAsync(reqInfo, new Action<delUICalibTargetFileCompletedEventArgs>((delUICalibTargetFileCompletedEventArgs e) => {
                RetryableServiceProxy.stop(cmdKey, out bool request, out Action action);
                if (e.Error != null) {
                    Logger.Error(e.Error.ToString());
                    if (request){
                        Logger.Info("{0} retry(only once)", cmdKey);
                        RetryableServiceProxy.start(cmdKey, action, false);
                        return;
                    }
                    // The failure is reported with CmsResResult and not ResourceResult, in keeping
                    // with this method's callback type.
                    callback(CmsResResult.Error);
                    return;
                }
                callback(e.Result);
            })), true);
        }
        
        /// <summary>
        /// Passes the reply to the delegate that DelUICalibTargetFile placed in UserState.
        /// </summary>
        private void ServiceProxy_delUICalibTargetFileCompleted(object sender, delUICalibTargetFileCompletedEventArgs e) {
            Action<delUICalibTargetFileCompletedEventArgs> action = (e.UserState as Action<delUICalibTargetFileCompletedEventArgs>);
            action(e);
        }
    }
}
