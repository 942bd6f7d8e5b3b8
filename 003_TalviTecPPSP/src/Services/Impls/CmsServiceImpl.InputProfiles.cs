/*
 * Wraps the print service's CMYK and RGB input-profile operations, plus the output-profile list,
 * as callback-based methods of the CMS service. Each public method builds a command key from its
 * operation name and RetryableServiceProxy.cmdId, registers the remote call with
 * RetryableServiceProxy.start, and issues the matching ServiceProxy ...Async call with a
 * completion lambda. That lambda first calls RetryableServiceProxy.stop with the same key, then
 * either restarts the work on a retriable error, reports ResourceResult.Error, or forwards the
 * service's result to the caller's callback. Each private ...Completed handler casts the event's
 * UserState back to a completion delegate of its event-args type and invokes it with the finished
 * call's arguments.
 */
using System;
using TalviTec.PPSP.Foundation;
using PrintService = TalviTec.PPSP.PrintService;
using System.Windows;
using System.ServiceModel;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Deletes the CMYK input profiles listed in fileList, passing bForce to the service
        /// unchanged; the caller never gets a return value, only a ResourceResult through callback,
        /// which is either the service's own result or ResourceResult.Error when the call failed
        /// and no retry was allowed.
        /// </summary>
        public void DeleteCmykInputProfile(bool bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling DeleteCmykInputProfile: bForce=%d", bForce);
            // The key joins the operation name with RetryableServiceProxy.cmdId as read at this
            // moment; the lambdas below capture this one string, so start, stop and the retry all
            // address the same command.
            var cmd = string.Format("CmsService_deleteCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);

            // The lambda given here is the unit of work the retry proxy holds; this first start
            // passes true, while the restart after a retriable error passes false.
            RetryableServiceProxy.start(cmd, () => {
                // The completion lambda travels as the last argument of the Async call; in the
                // event-based pattern it comes back as UserState, which
                // ServiceProxy_deleteCMYKInputProfileCompleted casts and invokes.
                ServiceProxy.deleteCMYKInputProfileAsync(bForce, fileList, new Action<PrintService.deleteCMYKInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    // stop runs before the result is inspected, for success and failure alike, so
                    // the command is closed out first and both the retry decision and the retry
                    // action come from the proxy, not from this method.
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On a retriable failure the stored retry action is started again under
                        // the same key with false; the caller's callback is not invoked in this
                        // branch.
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // A final failure is reported as the value ResourceResult.Error rather
                            // than as an exception, so callers must test the value instead of
                            // catching anything.
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // On success e.Result is forwarded as is, whatever ResourceResult the
                        // service chose; no check is made on it here.
                        callback(e.Result);
                    }

                }));
            }, true);
        }
        /// <summary>
        /// Hands a finished delete back to the lambda built in DeleteCmykInputProfile; UserState
        /// must be exactly an Action of this event-args type, because the as-cast otherwise yields
        /// null and the invocation throws.
        /// </summary>
        private void ServiceProxy_deleteCMYKInputProfileCompleted(object sender, PrintService.deleteCMYKInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.deleteCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Deletes a single CMYK input profile described by paramDict, with the same start, stop
        /// and retry-or-report order as DeleteCmykInputProfile but taking a dictionary instead of a
        /// file list and no force flag.
        /// </summary>
        public void DeleteSingleCMYKInputProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleCMYKInputkProfile: props=%s", paramDict);
            // The prefix differs from the bulk delete's, so a bulk and a single delete never
            // produce the same command key.
            var cmd = string.Format("CmsService_deleteSingleCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.deleteSingleCMYKInputProfileAsync(paramDict, new Action<PrintService.deleteSingleCMYKInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    // As in every method here, stop comes before the error check, so the command
                    // is finished before either the retry or the callback runs.
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // Restarting under the captured cmd keeps the retried work under the
                            // key this attempt used rather than a freshly formatted one.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The single-delete result reaches the caller exactly as the service
                        // returned it.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Routes the single-delete completion to its lambda; the cast type must match the delegate
        /// type created in DeleteSingleCMYKInputProfile.
        /// </summary>
        private void ServiceProxy_deleteSingleCMYKInputProfileCompleted(object sender, PrintService.deleteSingleCMYKInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.deleteSingleCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Updates the CMYK input profile named rscName with props; bForce and updateFlag are both
        /// passed through untouched, and only a ResourceResult comes back.
        /// </summary>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling updateCmykInputProfile: bForce=%d", bForce);
            var cmd = string.Format("CmsService_updateCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                // Arguments go to the service in this order: bForce, updateFlag, rscName, props,
                // then the completion lambda that receives the outcome.
                ServiceProxy.updateCMYKInputProfileAsync(bForce, updateFlag, rscName, props, new Action<PrintService.updateCMYKInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // The restart uses the retry action from stop, not a new call built
                            // from the current arguments, so the values captured by the first
                            // lambda are the ones resent.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // Without a retry, an update failure collapses to ResourceResult.Error
                            // and the exception text survives only in the error log.
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }

                }));
            }, true);
        }
        /// <summary>
        /// Completion for the update; UserState must hold the Action created in
        /// UpdateCmykInputProfile.
        /// </summary>
        private void ServiceProxy_updateCMYKInputProfileCompleted(object sender, PrintService.updateCMYKInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.updateCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Fetches CMYK input properties selected by props and reports two things, a status and a
        /// property dictionary, in that order.
        /// </summary>
        public void GetCmykInputProperties(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetCmykInputProperties: props=%s", props);
            var cmd = string.Format("CmsService_getCMYKInputProperties_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getCMYKInputPropertiesAsync(props, new Action<PrintService.getCMYKInputPropertiesCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // After a final failure the dictionary argument is null, so callers
                            // must check the status before touching the data.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and dictionary come from separate fields, e.status and e.Result,
                        // and are passed on without checking either.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the property fetch; a UserState of any other type makes the as-cast
        /// return null before the call.
        /// </summary>
        private void ServiceProxy_getCMYKInputPropertiesCompleted(object sender, PrintService.getCMYKInputPropertiesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.getCMYKInputPropertiesCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Same shape as GetCmykInputProperties: props in, (status, PropDict) out, with a null
        /// dictionary on a non-retriable error.
        /// </summary>
        public void GetCMYKInputMesPatternList(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputMesPatternList: props=%s", props);
            var cmd = string.Format("CmsService_getCMYKInputMesPatternList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getCMYKInputMesPatternListAsync(props, new Action<PrintService.getCMYKInputMesPatternListCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // Only a failed call with a retriable flag from stop is restarted; a
                            // successful call never reaches this line.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The pattern list is whatever dictionary the service returned, handed
                        // over with its status.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the pattern-list request; the delegate type must match the one built in
        /// GetCMYKInputMesPatternList.
        /// </summary>
        private void ServiceProxy_getCMYKInputMesPatternListCompleted(object sender, PrintService.getCMYKInputMesPatternListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.getCMYKInputMesPatternListCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Imports a CMYK input ICC profile using the values in props; unlike the getters, the
        /// debug line does not print props, and the callback receives only a ResourceResult.
        /// </summary>
        public void ImportCMYKInputICCProfile(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputICCProfile");
            var cmd = string.Format("CmsService_importCMYKInputICCProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.importCMYKInputICCProfileAsync(props, new Action<PrintService.importCMYKInputICCProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // The retry restarts the stored action under the same import key.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // A non-retriable import failure is reported as ResourceResult.Error
                            // with no further detail to the caller.
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the ICC import; invokes the lambda supplied by ImportCMYKInputICCProfile.
        /// </summary>
        private void ServiceProxy_importCMYKInputICCProfileCompleted(object sender, PrintService.importCMYKInputICCProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.importCMYKInputICCProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Mirrors ImportCMYKInputICCProfile with a different service operation and command prefix;
        /// the caller again receives only a ResourceResult.
        /// </summary>
        public void ImportCMYKInputMesProfile(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputMesProfile");
            var cmd = string.Format("CmsService_importCMYKInputMesProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.importCMYKInputMesProfileAsync(props, new Action<PrintService.importCMYKInputMesProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // Like every retry here, this passes false to start, unlike the true
                            // used for the first attempt.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Success forwards e.Result without inspecting it.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the measurement-profile import; UserState must be that method's Action.
        /// </summary>
        private void ServiceProxy_importCMYKInputMesProfileCompleted(object sender, PrintService.importCMYKInputMesProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.importCMYKInputMesProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Requests a profile path keyed by props; the answer arrives as a PropDict alongside a
        /// status rather than as a bare string, and the dictionary is null after a final failure.
        /// </summary>
        public void GetCMYKInputProfilePath(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputProfilePath: props=%s", props);
            var cmd = string.Format("CmsService_getCMYKInputProfilePath_{0}", RetryableServiceProxy.cmdId);


            // The work registered here is retried with the same props captured by this lambda.
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getCMYKInputProfilePathAsync(props, new Action<PrintService.getCMYKInputProfilePathCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // The null dictionary on failure means callers reading the path must
                            // first check for ResourceResult.Error.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and dictionary are passed on exactly as received.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the path request; the cast type must match GetCMYKInputProfilePath's
        /// delegate.
        /// </summary>
        private void ServiceProxy_getCMYKInputProfilePathCompleted(object sender, PrintService.getCMYKInputProfilePathCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.getCMYKInputProfilePathCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Unlike every other getter in this file, the callback's parameters are ordered (PropDict,
        /// ResourceResult), so code written against the other getters must swap its arguments here.
        /// </summary>
        public void CheckSelectedFileType(PrintService.PropDict paramDict, Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling CheckSelectedFileType: props=%s", paramDict);
            var cmd = string.Format("CmsService_checkSelectedFileType_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.checkSelectedFileTypeAsync(paramDict, new Action<PrintService.checkSelectedFileTypeCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // The failure path keeps the reversed order: null data first, Error
                            // second.
                            callback(null, PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Success passes e.Result first and e.status second, matching this
                        // callback's signature rather than the other getters'.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the file-type check; UserState must be the Action from
        /// CheckSelectedFileType.
        /// </summary>
        private void ServiceProxy_checkSelectedFileTypeCompleted(object sender, PrintService.checkSelectedFileTypeCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.checkSelectedFileTypeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Lists RGB input profiles as a PropArray rather than a PropDict; the debug message and
        /// the command key use the service operation name getRGBInputProfileList instead of this
        /// method's name.
        /// </summary>
        public void GetRgbInputProfileResourceList(PrintService.PropDict p, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            Logger.Debug("calling getRGBInputProfileList");
            var cmd = string.Format("CmsService_getRGBInputProfileList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                // The filter dictionary p is forwarded unchanged as the only input argument.
                ServiceProxy.getRGBInputProfileListAsync(p, new Action<PrintService.getRGBInputProfileListCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // A final failure yields Error and a null array, so callers iterating
                            // the list must check the status first.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The list and its status are forwarded separately, as the service
                        // reported them.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the RGB list; invokes the lambda built in GetRgbInputProfileResourceList.
        /// </summary>
        private void ServiceProxy_getRGBInputProfileListCompleted(object sender, PrintService.getRGBInputProfileListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.getRGBInputProfileListCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Imports the files in fileList as RGB input profiles, forwarding bForce; it takes a
        /// PropArray, like the bulk deletes, rather than the PropDict used by the CMYK imports.
        /// </summary>
        public void ImportRgbInputProfile(Boolean bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling ImportRgbInputProfile: bForce=%d", bForce);
            var cmd = string.Format("CmsService_importRGBInputProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.importRGBInputProfileAsync(bForce, fileList, new Action<PrintService.importRGBInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // The retried import reuses the fileList and bForce captured by the
                            // first attempt.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // A non-retriable import failure becomes ResourceResult.Error for the
                            // caller.
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the RGB import; UserState must be ImportRgbInputProfile's Action.
        /// </summary>
        private void ServiceProxy_importRGBInputProfileCompleted(object sender, PrintService.importRGBInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.importRGBInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// RGB counterpart of DeleteCmykInputProfile, with the same bForce and fileList inputs and
        /// a single-ResourceResult callback.
        /// </summary>
        public void DeleteRgbInputProfile(Boolean bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling DeleteRgbInputProfile: bForce=%d", bForce);
            // The key prefix spells Rgb in mixed case while the service operation spells RGB; any
            // matching on command keys has to use the spelling formatted here.
            var cmd = string.Format("CmsService_deleteRgbInputProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.deleteRGBInputProfileAsync(bForce, fileList, new Action<PrintService.deleteRGBInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // Restart under the same key, as in the other methods.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The caller receives the service's delete result unchanged.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// The handler's name uses Rgb while its event-args type uses RGB; the type in the as-cast
        /// is what must match the delegate given to deleteRGBInputProfileAsync.
        /// </summary>
        private void ServiceProxy_deleteRgbInputProfileCompleted(object sender, PrintService.deleteRGBInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.deleteRGBInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Deletes a single RGB input profile described by paramDict; the flow and callback match
        /// DeleteSingleCMYKInputProfile.
        /// </summary>
        public void DeleteSingleRgbInputProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleRgbInputkProfile: props=%s", paramDict);
            var cmd = string.Format("CmsService_deleteSingleRgbInputProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.deleteSingleRgbInputProfileAsync(paramDict, new Action<PrintService.deleteSingleRgbInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    // stop precedes the error check here too, so the command is closed before any
                    // retry or callback.
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // The retry action comes from stop, not from re-calling this method,
                            // so paramDict is not re-read.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Forwards the single-delete result unchanged.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the single RGB delete; the cast must match the delegate built in
        /// DeleteSingleRgbInputProfile.
        /// </summary>
        private void ServiceProxy_deleteSingleRgbInputProfileCompleted(object sender, PrintService.deleteSingleRgbInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.deleteSingleRgbInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// RGB counterpart of UpdateCmykInputProfile; bForce, updateFlag, rscName and props are
        /// forwarded in that order and only a ResourceResult is returned.
        /// </summary>
        public void UpdateRgbInputProfile(Boolean bForce, bool updateFlag, string rscName, PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling updateRgbInputProfile: bForce=%d", bForce);
            var cmd = string.Format("CmsService_updateRgbInputProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.updateRGBInputProfileAsync(bForce, updateFlag, rscName, props, new Action<PrintService.updateRGBInputProfileCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    // The command is closed before branching, whatever the outcome.
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // A retriable update failure restarts the stored action with false and
                            // leaves the callback uncalled here.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Success forwards e.Result without inspecting it.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the RGB update; invokes the Action created in UpdateRgbInputProfile.
        /// </summary>
        private void ServiceProxy_updateRgbInputProfileCompleted(object sender, PrintService.updateRGBInputProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.updateRGBInputProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// RGB counterpart of GetCmykInputProperties, reporting (status, PropDict) with a null
        /// dictionary after a final failure.
        /// </summary>
        public void GetRgbInputProperties(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetRgbInputProperties: props=%s", props);
            var cmd = string.Format("CmsService_getRGBInputProperties_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getRGBInputPropertiesAsync(props, new Action<PrintService.getRGBInputPropertiesCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            // The retry keeps the same key and captured props as the first
                            // attempt.
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            callback(PrintService.ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status from e.status and dictionary from e.Result are passed on
                        // unchecked.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion for the RGB property fetch; UserState must be GetRgbInputProperties' Action.
        /// </summary>
        private void ServiceProxy_getRGBInputPropertiesCompleted(object sender, PrintService.getRGBInputPropertiesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.getRGBInputPropertiesCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Lists output profiles as a PropArray; unlike the input-profile methods it sends an extra
        /// first argument, iotId, ahead of props.
        /// </summary>
        public void GetOutputProfileResourceList(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            Logger.Debug("calling getOutputProfileList");
            // iotId is fixed at 1, so callers cannot choose another value, and since the start
            // lambda captures it a retry sends the same 1.
            uint iotId = 1;
            var cmd = string.Format("CmsService_getOutputProfileList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () => {
                // The argument order is iotId, props, then the completion lambda.
                ServiceProxy.getOutputProfileListAsync(iotId, props, new Action<PrintService.getOutputProfileListCompletedEventArgs>((e) =>
                {
                    bool retriable;
                    Action retry;
                    RetryableServiceProxy.stop(cmd, out retriable, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retriable)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, retry, false);
                        }
                        else
                        {
                            // A final failure gives Error and a null array, as with the RGB input
                            // list.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The output-profile list and its status are forwarded exactly as
                        // received.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Completion for the output-profile list; the cast type must match the delegate built in
        /// GetOutputProfileResourceList.
        /// </summary>
        private void ServiceProxy_getOutputProfileListCompleted(object sender, PrintService.getOutputProfileListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<PrintService.getOutputProfileListCompletedEventArgs>;
            callback(e);
        }

    }
}
