/*
 * Forwards color-management requests to the remote print service and turns each asynchronous reply
 * into exactly one callback invocation. Every public method pairs with a completion handler. The
 * method starts a retryable call under a fixed string key and hands its callback to the proxy as
 * the user state. The handler stops that same key, recovers the callback from the event args, and
 * invokes it. On error the handler logs the exception and reports an Error code with a null
 * payload instead of reading the reply, so callers must pass a non-null callback of exactly the
 * declared delegate type.
 */
#pragma warning disable 1591

using PrintService = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase,ICmsService
    {
        /// <summary>
        /// Sends props to the service's setKeepPureColor operation. The result arrives later
        /// through ServiceProxy_setKeepPureColorCompleted, so callers should not expect the
        /// callback to have run when this method returns.
        /// </summary>
        public void SetKeepPureColor(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback)
        {
            Logger.Debug("calling SetKeepPureColor: props=%s", props);

            // Every device-link adjustment call in this class sends a fixed iotId of 1. No other
            // device id is ever passed from here.
            uint iotId = 1;
            // The key given to start must be the exact string the completion handler gives to
            // stop. The lambda captures props and callback, so if the lambda runs again it resends
            // the same dictionary and carries the same callback as user state.
            RetryableServiceProxy.start("CmsService_setKeepPureColor",
                () => { ServiceProxy.setKeepPureColorAsync(iotId,props,callback); });
        }

        /// <summary>
        /// Runs on completion of setKeepPureColorAsync, for both success and failure. The callback
        /// comes back as e.UserState because the start lambda passed it as the proxy call's last
        /// argument.
        /// </summary>
        void ServiceProxy_setKeepPureColorCompleted(object sender, PrintService.setKeepPureColorCompletedEventArgs e)
        {
            // Called before the error branch, so the key is released on both paths and before the
            // callback runs, even if the callback throws.
            RetryableServiceProxy.stop("CmsService_setKeepPureColor");

            // The as cast yields null when UserState is not this exact delegate type. Both
            // invocations below would then throw NullReferenceException, so this type must match
            // the parameter of SetKeepPureColor.
            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict>;

            // When Error is set, reading the generated Result property rethrows the failure, which
            // is why this branch returns before touching it. For example, a faulted call reaches
            // the caller as (CmsResDlpAdjustResult.Error, null), so callers must null-check the
            // dictionary.
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.CmsResDlpAdjustResult.Error, null);
                return;
            }

            // On success the code comes from the reply's status field and the dictionary from
            // Result, in the callback's (code, data) order.
            callback(e.status, e.Result);
        }

        /// <summary>
        /// Follows the same flow as SetKeepPureColor, but targets reloadDeviceLinkProfile. Only the
        /// operation and the start/stop key differ.
        /// </summary>
        public void ReloadDeviceLinkProfile(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback)
        {
            Logger.Debug("calling ReloadDeviceLinkProfile: props=%s", props);

            uint iotId = 1;
            // The key here pairs with the stop in ServiceProxy_reloadDeviceLinkProfileCompleted.
            // Renaming one side without the other leaves the pair unmatched.
            RetryableServiceProxy.start("CmsService_reloadDeviceLinkProfile",
                () => { ServiceProxy.reloadDeviceLinkProfileAsync(iotId,props,callback); });
        }

        void ServiceProxy_reloadDeviceLinkProfileCompleted(object sender, PrintService.reloadDeviceLinkProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_reloadDeviceLinkProfile");

            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict>;

            // The error path mirrors the other adjust handlers: the exception is logged, then the
            // callback receives Error and a null dictionary.
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.CmsResDlpAdjustResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Undo, Redo and EndModifier share the adjust-result callback type with SetKeepPureColor
        /// and ReloadDeviceLinkProfile. One caller-side delegate of that type can therefore be
        /// reused across all five.
        /// </summary>
        public void UndoDeviceLinkProfileModified(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback)
        {
            Logger.Debug("calling UndoDeviceLinkProfileModified: props=%s", props);

            uint iotId = 1;
            RetryableServiceProxy.start("CmsService_undoDeviceLinkProfileModified",
                () => { ServiceProxy.undoDeviceLinkProfileModifiedAsync(iotId,props,callback); });
        }

        void ServiceProxy_undoDeviceLinkProfileModifiedCompleted(object sender, PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            // Pairs with the start key in UndoDeviceLinkProfileModified. The string differs from
            // the Redo key, so an undo and a redo are tracked separately.
            RetryableServiceProxy.stop("CmsService_undoDeviceLinkProfileModified");

            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.CmsResDlpAdjustResult.Error, null);
                return;
            }

            // The status may itself be a non-success code even when Error is null. Callers must
            // inspect the first argument, not only the absence of null data.
            callback(e.status, e.Result);
        }

        public void RedoDeviceLinkProfileModified(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback)
        {
            Logger.Debug("calling RedoDeviceLinkProfileModified: props=%s", props);

            uint iotId = 1;
            // Same fixed iotId and captured props as the undo call. Only the proxy operation and
            // key change.
            RetryableServiceProxy.start("CmsService_redoDeviceLinkProfileModified",
                () => { ServiceProxy.redoDeviceLinkProfileModifiedAsync(iotId,props,callback); });
        }

        void ServiceProxy_redoDeviceLinkProfileModifiedCompleted(object sender, PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            // Released on both success and failure before the callback, as in the other handlers.
            RetryableServiceProxy.stop("CmsService_redoDeviceLinkProfileModified");

            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.CmsResDlpAdjustResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Sends props to endModifierDeviceLinkProfile with the fixed iotId of 1. The result comes
        /// back through the adjust-result callback like the other device-link calls.
        /// </summary>
        public void EndModifierDeviceLinkProfile(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback)
        {
            Logger.Debug("calling EndModifierDeviceLinkProfile: props=%s", props);

            uint iotId = 1;
            RetryableServiceProxy.start("CmsService_endModifierDeviceLinkProfile",
                () => { ServiceProxy.endModifierDeviceLinkProfileAsync(iotId,props,callback); });
        }

        void ServiceProxy_endModifierDeviceLinkProfileCompleted(object sender, PrintService.endModifierDeviceLinkProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_endModifierDeviceLinkProfile");

            Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResDlpAdjustResult,PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // A failed end call reports (Error, null), the same shape as every other adjust
                // failure, so callers can share one error branch.
                callback(PrintService.CmsResDlpAdjustResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Feedback and CMYK profile calls reverse the callback order: the dictionary comes first
        /// and the ResourceResult second, unlike the device-link calls above. No iotId is sent for
        /// these.
        /// </summary>
        public void GetFeedBackProfileList(
            PrintService.PropDict paramDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling GetFeedBackProfileList: PropDict=%s", paramDict);

            // The proxy call takes only the dictionary plus the callback as user state. If start
            // reruns the lambda, the same paramDict instance is sent again.
            RetryableServiceProxy.start("CmsService_getFeedBackProfileList",
                () => { ServiceProxy.getFeedBackProfileListAsync(paramDict, callback); });
        }

        void ServiceProxy_getFeedBackProfileListCompleted(object sender, PrintService.getFeedBackProfileListCompletedEventArgs e)
        {
            // Uses the getFeedBackProfileList key, matching the start in GetFeedBackProfileList
            // character for character.
            RetryableServiceProxy.stop("CmsService_getFeedBackProfileList");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // On error the callback receives null first and Error second, following this
                // signature's (data, code) order.
                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            // Result supplies the dictionary and status the code. Both are read only here, after
            // the Error check has passed.
            callback(e.Result, e.status);
        }

        /// <summary>
        /// Passes infoDict to makeCMYKDeviceLinkProfileFBDifference. The reply uses the same
        /// (dictionary, ResourceResult) callback shape as the other feedback calls.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBDifference(
            PrintService.PropDict infoDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBDifference: PropDict=%s", infoDict);

            RetryableServiceProxy.start("CmsService_makeCMYKDeviceLinkProfileFBDifference",
                () => { ServiceProxy.makeCMYKDeviceLinkProfileFBDifferenceAsync(infoDict, callback); });
        }

        void ServiceProxy_makeCMYKDeviceLinkProfileFBDifferenceCompleted(object sender, PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs e)
        {
            // Stops the makeCMYKDeviceLinkProfileFBDifference key before the error check, so the
            // key is released on both outcomes.
            RetryableServiceProxy.stop("CmsService_makeCMYKDeviceLinkProfileFBDifference");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // A failure yields (null, ResourceResult.Error). The exception text is written to
                // the error log only and is not passed to the caller.
                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result, e.status);
        }

        /// <summary>
        /// Requests feedback info data for paramDict. The completion handler returns the reply
        /// dictionary first and its code second.
        /// </summary>
        public void GetFeedBackInfoData(
            PrintService.PropDict paramDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling GetFeedBackInfoData: PropDict=%s", paramDict);

            RetryableServiceProxy.start("CmsService_getFeedBackInfoData",
                () => { ServiceProxy.getFeedBackInfoDataAsync(paramDict, callback); });
        }

        void ServiceProxy_getFeedBackInfoDataCompleted(object sender, PrintService.getFeedBackInfoDataCompletedEventArgs e)
        {
            // The key matches GetFeedBackInfoData's start string exactly.
            RetryableServiceProxy.stop("CmsService_getFeedBackInfoData");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result, e.status);
        }

        /// <summary>
        /// Asks the service to create a CMYK device-link profile from paramDict. The result comes
        /// back in (dictionary, code) order.
        /// </summary>
        public void CreateCMYKDeviceLinkProfile(
            PrintService.PropDict paramDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling CreateCMYKDeviceLinkProfile: PropDict=%s", paramDict);

            RetryableServiceProxy.start("CmsService_createCMYKDeviceLinkProfile",
                () => { ServiceProxy.createCMYKDeviceLinkProfileAsync(paramDict, callback); });
        }

        void ServiceProxy_createCMYKDeviceLinkProfileCompleted(object sender, PrintService.createCMYKDeviceLinkProfileCompletedEventArgs e)
        {
            // Releases the createCMYKDeviceLinkProfile key before either outcome is delivered.
            RetryableServiceProxy.stop("CmsService_createCMYKDeviceLinkProfile");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result, e.status);
        }

        /// <summary>
        /// Single-value reply: the operation's Result is the ResourceResult itself. The callback
        /// therefore takes one argument and never receives a payload.
        /// </summary>
        public void SaveCMYKDeviceLinkProfileAsTxtFile(
            PrintService.PropDict paramDict,
            Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling SaveCMYKDeviceLinkProfileAsTxtFile: PropDict=%s", paramDict);

            RetryableServiceProxy.start("CmsService_saveCMYKDeviceLinkProfileAsTxtFile",
                () => { ServiceProxy.saveCMYKDeviceLinkProfileAsTxtFileAsync(paramDict, callback); });
        }

        void ServiceProxy_saveCMYKDeviceLinkProfileAsTxtFileCompleted(object sender, PrintService.saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_saveCMYKDeviceLinkProfileAsTxtFile");

            // The delegate type here is Action of ResourceResult alone. It must match the callback
            // handed to saveCMYKDeviceLinkProfileAsTxtFileAsync, or the cast yields null.
            Action<PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // The only signal of failure the caller gets is ResourceResult.Error. No data
                // argument exists to be null.
                callback(PrintService.ResourceResult.Error);
                return;
            }

            // e.Result is the code itself. There is no separate status field on this reply.
            callback(e.Result);
        }

        /// <summary>
        /// Starts makeCMYKDeviceLinkProfileFB with paramDict. The reply is delivered as dictionary
        /// then code, like the other feedback-profile calls.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFB(
            PrintService.PropDict paramDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFB: PropDict=%s", paramDict);

            RetryableServiceProxy.start("CmsService_makeCMYKDeviceLinkProfileFB",
                () => { ServiceProxy.makeCMYKDeviceLinkProfileFBAsync(paramDict, callback); });
        }

        void ServiceProxy_makeCMYKDeviceLinkProfileFBCompleted(object sender, PrintService.makeCMYKDeviceLinkProfileFBCompletedEventArgs e)
        {
            // Stops the makeCMYKDeviceLinkProfileFB key, which is distinct from the FBEnd and
            // FBDifference keys, so the three are tracked separately.
            RetryableServiceProxy.stop("CmsService_makeCMYKDeviceLinkProfileFB");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result, e.status);
        }

        /// <summary>
        /// Sends paramDict to makeCMYKDeviceLinkProfileFBEnd. The callback shape is the same
        /// (dictionary, code) as MakeCMYKDeviceLinkProfileFB.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBEnd(
            PrintService.PropDict paramDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBEnd: PropDict=%s", paramDict);

            RetryableServiceProxy.start("CmsService_makeCMYKDeviceLinkProfileFBEnd",
                () => { ServiceProxy.makeCMYKDeviceLinkProfileFBEndAsync(paramDict, callback); });
        }

        void ServiceProxy_makeCMYKDeviceLinkProfileFBEndCompleted(object sender, PrintService.makeCMYKDeviceLinkProfileFBEndCompletedEventArgs e)
        {
            // Stops the FBEnd key before branching, as in the handlers above.
            RetryableServiceProxy.stop("CmsService_makeCMYKDeviceLinkProfileFBEnd");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result, e.status);
        }

        /// <summary>
        /// Cancel reports only a ResourceResult, with no dictionary, the same single-argument shape
        /// as the txt-file save.
        /// </summary>
        public void CancelMakeCMYKDeviceLinkProfile(
            PrintService.PropDict paramDict,
            Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling CancelMakeCMYKDeviceLinkProfile: PropDict=%s", paramDict);

            RetryableServiceProxy.start("CmsService_cancelMakeCMYKDeviceLinkProfile",
                () => { ServiceProxy.cancelMakeCMYKDeviceLinkProfileAsync(paramDict, callback); });
        }

        void ServiceProxy_cancelMakeCMYKDeviceLinkProfileCompleted(object sender, PrintService.cancelMakeCMYKDeviceLinkProfileCompletedEventArgs e)
        {
            // Releases the cancelMakeCMYKDeviceLinkProfile key on both paths, ahead of the
            // callback.
            RetryableServiceProxy.stop("CmsService_cancelMakeCMYKDeviceLinkProfile");

            Action<PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // On failure the callback receives ResourceResult.Error alone.
                callback(PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result);
        }

        public void CreateAdjustCMYKTarget(
            PrintService.PropDict paramDict,
            Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            // Logs only the method name. The contents of paramDict are not written to the debug
            // log for this call or for CancelAdjustCMYKTarget.
            Logger.Debug("calling CreateAdjustCMYKTarget");

            RetryableServiceProxy.start("CmsService_createAdjustCMYKTarget",
                () => { ServiceProxy.createAdjustCMYKTargetAsync(paramDict, callback); });
        }

        void ServiceProxy_createAdjustCMYKTargetCompleted(object sender, PrintService.createAdjustCMYKTargetCompletedEventArgs e)
        {
            // Stops the createAdjustCMYKTarget key. The reply then follows the (dictionary, code)
            // order.
            RetryableServiceProxy.stop("CmsService_createAdjustCMYKTarget");

            Action<PrintService.PropDict, PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.PropDict, PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(null, PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result, e.status);
        }

        /// <summary>
        /// Cancels a CMYK target adjustment. The result is a single ResourceResult, with no
        /// payload.
        /// </summary>
        public void CancelAdjustCMYKTarget(
            PrintService.PropDict paramDict,
            Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling CancelAdjustCMYKTarget");

            RetryableServiceProxy.start("CmsService_cancelAdjustCMYKTarget",
                () => { ServiceProxy.cancelAdjustCMYKTargetAsync(paramDict, callback); });
        }

        void ServiceProxy_cancelAdjustCMYKTargetCompleted(object sender, PrintService.cancelAdjustCMYKTargetCompletedEventArgs e)
        {
            // Uses the cancelAdjustCMYKTarget key, which differs from the create key, so a create
            // and a cancel can each be started and stopped on their own.
            RetryableServiceProxy.stop("CmsService_cancelAdjustCMYKTarget");

            Action<PrintService.ResourceResult> callback = 
                e.UserState as Action<PrintService.ResourceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.ResourceResult.Error);
                return;
            }

            callback(e.Result);
        }

        /// <summary>
        /// Calibration calls write no debug log before starting. This one's payload is a PropArray
        /// rather than a PropDict, delivered in (code, array) order.
        /// </summary>
        public void GetCalibFileList(
            PrintService.PropDict reqInfo,
            Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            RetryableServiceProxy.start("CmsService_getCalibFileList",
                () => { ServiceProxy.getCalibFileListAsync(reqInfo,callback); });
        }

        void ServiceProxy_getCalibFileListCompleted(object sender, PrintService.getCalibFileListCompletedEventArgs e)
        {
            // Releases the getCalibFileList key before the error branch.
            RetryableServiceProxy.stop("CmsService_getCalibFileList");

            Action<PrintService.ResourceResult, PrintService.PropArray> callback = 
                e.UserState as Action<PrintService.ResourceResult, PrintService.PropArray>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // A failure reaches the caller as (ResourceResult.Error, null), so the array
                // argument must be null-checked.
                callback(PrintService.ResourceResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Uses CmsResResult as its code type, unlike the ResourceResult of the neighbouring
        /// calibration calls. The error value below is therefore CmsResResult.Error.
        /// </summary>
        public void GetCalibInitData(
            PrintService.PropDict reqInfo,
            Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_getCalibInitData",
                () => { ServiceProxy.getCalibInitDataAsync(reqInfo,callback); });
        }

        void ServiceProxy_getCalibInitDataCompleted(object sender, PrintService.getCalibInitDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCalibInitData");

            Action<PrintService.CmsResResult, PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResResult, PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // Failure is reported as (CmsResResult.Error, null), in the same code-first order
                // as the success path.
                callback(PrintService.CmsResResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Sends reqInfo to calcUICalibLutPreCheck. The reply is delivered as (ResourceResult,
        /// dictionary).
        /// </summary>
        public void CalcUICalibLutPreCheck(
            PrintService.PropDict reqInfo,
            Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_calcUICalibLutPreCheck",
                () => { ServiceProxy.calcUICalibLutPreCheckAsync(reqInfo,callback); });
        }

        void ServiceProxy_calcUICalibLutPreCheckCompleted(object sender, PrintService.calcUICalibLutPreCheckCompletedEventArgs e)
        {
            // Stops the calcUICalibLutPreCheck key before either outcome.
            RetryableServiceProxy.stop("CmsService_calcUICalibLutPreCheck");

            Action<PrintService.ResourceResult, PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.ResourceResult, PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.ResourceResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Starts the calibration calculation with reqInfo. The result shape matches
        /// CalcUICalibLutPreCheck: code first, dictionary second.
        /// </summary>
        public void CalibStartCalc(
            PrintService.PropDict reqInfo,
            Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_calibStartCalc",
                () => { ServiceProxy.calibStartCalcAsync(reqInfo,callback); });
        }

        void ServiceProxy_calibStartCalcCompleted(object sender, PrintService.calibStartCalcCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calibStartCalc");

            Action<PrintService.ResourceResult, PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.ResourceResult, PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // On failure the caller gets (ResourceResult.Error, null).
                callback(PrintService.ResourceResult.Error, null);
                return;
            }

            callback(e.status, e.Result);
        }

        /// <summary>
        /// Schedule calls report a ServiceResult alone, with no data. The props are passed straight
        /// to stopCalibScheduleAsync.
        /// </summary>
        public void StopCalibSchedule(
            PrintService.PropDict props,
            Action<PrintService.ServiceResult> callback)
        {
            RetryableServiceProxy.start("CmsService_stopCalibSchedule",
                () => { ServiceProxy.stopCalibScheduleAsync(props,callback); });
        }

        void ServiceProxy_stopCalibScheduleCompleted(object sender, PrintService.stopCalibScheduleCompletedEventArgs e)
        {
            // The stopCalibSchedule key is separate from startCalibSchedule, so a pending start
            // and a pending stop do not share a retry entry.
            RetryableServiceProxy.stop("CmsService_stopCalibSchedule");

            Action<PrintService.ServiceResult> callback = 
                e.UserState as Action<PrintService.ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                // The only failure signal is ServiceResult.Error. The exception text goes to the
                // error log.
                callback(PrintService.ServiceResult.Error);
                return;
            }

            callback(e.Result);
        }

        /// <summary>
        /// Mirrors StopCalibSchedule: props in, a single ServiceResult out through the callback.
        /// </summary>
        public void StartCalibSchedule(
            PrintService.PropDict props,
            Action<PrintService.ServiceResult> callback)
        {
            RetryableServiceProxy.start("CmsService_startCalibSchedule",
                () => { ServiceProxy.startCalibScheduleAsync(props,callback); });
        }

        void ServiceProxy_startCalibScheduleCompleted(object sender, PrintService.startCalibScheduleCompletedEventArgs e)
        {
            // Releases the startCalibSchedule key on both paths, before the callback runs.
            RetryableServiceProxy.stop("CmsService_startCalibSchedule");

            Action<PrintService.ServiceResult> callback = 
                e.UserState as Action<PrintService.ServiceResult>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.ServiceResult.Error);
                return;
            }

            callback(e.Result);
        }

        /// <summary>
        /// Asks the service to save the calibration LUT file for reqInfo. The reply uses
        /// CmsResResult and a dictionary, in code-first order, like GetCalibInitData.
        /// </summary>
        public void CalibSaveLutFile(
            PrintService.PropDict reqInfo,
            Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_calibSaveLutFile",
                () => { ServiceProxy.calibSaveLutFileAsync(reqInfo,callback); });
        }

        void ServiceProxy_calibSaveLutFileCompleted(object sender, PrintService.calibSaveLutFileCompletedEventArgs e)
        {
            // Stops the calibSaveLutFile key before the error check.
            RetryableServiceProxy.stop("CmsService_calibSaveLutFile");

            Action<PrintService.CmsResResult, PrintService.PropDict> callback = 
                e.UserState as Action<PrintService.CmsResResult, PrintService.PropDict>;

            if (e.Error != null) {
                Logger.Error(e.Error.ToString());

                callback(PrintService.CmsResResult.Error, null);
                return;
            }

            // The code comes from status and the dictionary from Result, read only once Error has
            // been confirmed null.
            callback(e.status, e.Result);
        }
    }
}
