/*
 * Wraps asynchronous ServiceProxy calls for calibration LUTs, scan-adjust files, calibration
 * charts, targets and tray settings, each reporting back through a caller-supplied callback
 * instead of a return value. Each public method builds a key from the operation name and
 * RetryableServiceProxy.cmdId. It then hands RetryableServiceProxy.start a delegate that issues
 * the Async call, with a completion lambda passed alongside the request. When the reply arrives,
 * the lambda calls RetryableServiceProxy.stop with the same key, then restarts once, reports an
 * error value with null data, or forwards the server's result. The private Completed handlers take
 * that lambda from UserState and run it.
 */
using System;
using System.Windows;
using System.Windows.Resources;
using System.Windows.Interop;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using TalviTec.PPSP.PrintService;
using System.Xml.Serialization;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        //delUICalibScanAdjustFile
        public void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            // The key joins the operation name with the current RetryableServiceProxy.cmdId. The
            // same string must reach start, stop and the restart below, so all three refer to this
            // request's entry.
            String key = String.Format("CmsService_delUICalibScanAdjustFile_{0}", RetryableServiceProxy.cmdId);
            // The request is not sent here directly. The delegate is given to
            // RetryableServiceProxy.start, and the Async call happens only when that delegate
            // runs.
            RetryableServiceProxy.start(key, delegate
            {
                // The lambda, cast to an Action over this call's event-args type, travels with the
                // request. ServiceProxy_delUICalibScanAdjustFileCompleted below takes it back out
                // of UserState and invokes it.
                ServiceProxy.delUICalibScanAdjustFileAsync(reqInfo, ((System.Action<delUICalibScanAdjustFileCompletedEventArgs>)((e) =>
                {
                    // Initialised only because it is an out target; stop overwrites it.
                    var onlyOnce = false;
                    Action retry;
                    // stop runs before the reply is examined, on success and failure alike. Its
                    // out parameters report whether one more attempt is allowed and which action
                    // to rerun.
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    // A fault from the call shows up in e.Error, and e.Result is not read on this
                    // path.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // On this path the caller's callback is not invoked at all; only the
                            // error and success branches call it. The restart passes false as a
                            // third argument, which the first two-argument start call does not.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Every failure becomes ResourceResult.Error, whatever the exception
                            // type. The exception text reaches only the log written above.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // This operation has no separate status, so the single result value
                        // becomes the callback's only argument.
                        callback(e.Result);
                    }
                })));
            });
        }

        /// <summary>
        /// Routes the completion back to the lambda that travelled with the request. If UserState
        /// is not an Action of exactly this event-args type, `as` yields null and the invocation
        /// throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_delUICalibScanAdjustFileCompleted(object sender, delUICalibScanAdjustFileCompletedEventArgs e)
        {
            var action = e.UserState as Action<delUICalibScanAdjustFileCompletedEventArgs>;
            action(e);
        }
        
        //getCalScanAdjustList
        public void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            // Same key scheme as the other calls, but this one takes a callback with two
            // arguments: a status and a PropArray list.
            String key = String.Format("CmsService_getCalScanAdjustList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.getCalScanAdjustListAsync(reqInfo, ((System.Action<getCalScanAdjustListCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On failure both callback arguments are still supplied: the status is
                            // ResourceResult.Error and the list is null. Callers therefore have to
                            // check the status before touching the PropArray.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Unlike the delete calls, the status comes from e.status and the data
                        // from e.Result, and both are passed on unchanged.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_getCalScanAdjustListCompleted(object sender, getCalScanAdjustListCompletedEventArgs e)
        {
            // Same UserState dispatch as the other handlers, typed for the list reply.
            var action = e.UserState as Action<getCalScanAdjustListCompletedEventArgs>;
            action(e);
        }
        
        //getNotifyCalibrationMaster
        public void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // This method and its setter counterpart report through CmsResResult rather than
            // ResourceResult, with a PropDict as payload.
            String key = String.Format("CmsService_getNotifyCalibrationMaster_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.getNotifyCalibrationMasterAsync(reqInfo, ((System.Action<getNotifyCalibrationMasterCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Because the callback takes CmsResResult, the failure value here is
                            // CmsResResult.Error, paired with a null dictionary.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_getNotifyCalibrationMasterCompleted(object sender, getNotifyCalibrationMasterCompletedEventArgs e)
        {
            // Expects UserState to hold the getNotifyCalibrationMaster completion lambda; any
            // other value ends in a null invocation.
            var action = e.UserState as Action<getNotifyCalibrationMasterCompletedEventArgs>;
            action(e);
        }
        
        //setNotifyCalibrationMaster
        public void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            String key = String.Format("CmsService_setNotifyCalibrationMaster_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.setNotifyCalibrationMasterAsync(reqInfo, ((System.Action<setNotifyCalibrationMasterCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    // stop is called with the key built for this request, so it affects the entry
                    // started above and not one keyed for another call.
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        // e.status and e.Result are forwarded without inspection. A server reply
                        // with a non-success status still arrives through this branch, because
                        // only a non-null e.Error leads to the failure branch.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_setNotifyCalibrationMasterCompleted(object sender, setNotifyCalibrationMasterCompletedEventArgs e)
        {
            var action = e.UserState as Action<setNotifyCalibrationMasterCompletedEventArgs>;
            action(e);
        }

        //getUICalibLutInfo
        public void GetUICalibLutInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            // The restart path calls RetryableServiceProxy.start directly and does not re-enter
            // this method. This line is therefore logged once per caller request, not once per
            // attempt.
            Logger.Debug("calling getUICalibLutInfo");

            String key = String.Format("CmsService_getUICalibLutInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.getUICalibLutInfoAsync(dict, ((System.Action<getUICalibLutInfoCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    // The out values decide the branch below: if stop reports onlyOnce as true, a
                    // failed lookup is rerun instead of being reported.
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed lookup reaches the caller as ResourceResult.Error with a
                            // null dictionary, never as an empty one.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The LUT information dictionary and its status both come from the reply
                        // unchanged.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_getUICalibLutInfoCompleted(object sender, getUICalibLutInfoCompletedEventArgs e)
        {
            // Same dispatch pattern, typed for getUICalibLutInfoCompletedEventArgs.
            var action = e.UserState as Action<getUICalibLutInfoCompletedEventArgs>;
            action(e);
        }
        
        //delUICalibLutFile
        public void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback)
        {
            // This deletion reports a CmsResResult, while DelCalibLutInfo further down reports a
            // ResourceResult, so callers of the two must compare against different enums.
            Logger.Debug("calling DelUICalibLutFile");

            String key = String.Format("CmsService_delUICalibLutFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.delUICalibLutFileAsync(props, ((System.Action<delUICalibLutFileCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the same key that stop was just called with, and
                            // the action it received back from stop.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // No payload accompanies a deletion, so the failure is a lone
                            // CmsResResult.Error.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // The single CmsResResult in e.Result is the whole outcome of the
                        // deletion.
                        callback(e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_delUICalibLutFileCompleted(object sender, delUICalibLutFileCompletedEventArgs e)
        {
            // Same UserState dispatch, typed for the LUT-file deletion reply.
            var action = e.UserState as Action<delUICalibLutFileCompletedEventArgs>;
            action(e);
        }
        
        //delCalibLutInfo
        public void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            // Logged outside the retried delegate, so a restart does not repeat this line.
            Logger.Debug("calling DelCalibLutInfo");

            String key = String.Format("CmsService_delCalibLutInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.delCalibLutInfoAsync(props, ((System.Action<delCalibLutInfoCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Any exception becomes ResourceResult.Error once no retry remains.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // As with the other one-argument callbacks, e.Result carries the outcome
                        // and there is no separate status field.
                        callback(e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_delCalibLutInfoCompleted(object sender, delCalibLutInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<delCalibLutInfoCompletedEventArgs>;
            action(e);
        }
        
        //renameCalTarget
        public void RenameCalTarget(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling RenameCalTarget");

            // Like the other calls, the rename goes out only through the delegate given to start,
            // not directly from this method.
            String key = String.Format("CmsService_renameCalTarget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.renameCalTargetAsync(props, ((System.Action<renameCalTargetCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed rename is reported only as ResourceResult.Error. The
                            // exception text stays in the log, so callers cannot tell causes
                            // apart.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The rename result from the service is passed on without checking.
                        callback(e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_renameCalTargetCompleted(object sender, renameCalTargetCompletedEventArgs e)
        {
            // Same dispatch, typed for renameCalTargetCompletedEventArgs.
            var action = e.UserState as Action<renameCalTargetCompletedEventArgs>;
            action(e);
        }
        
        //cancelPrintCalibChart
        public void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback)
        {
            // The message text includes a trailing space; it has no effect on behaviour.
            Logger.Debug("calling CancelPrintCalibChart ");

            String key = String.Format("CmsService_cancelPrintCalibChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.cancelPrintCalibChartAsync(props, ((System.Action<cancelPrintCalibChartCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // If onlyOnce is true, a failed cancel is sent again through the retry
                            // action instead of being reported.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Without a retry, a failed cancel becomes CmsResResult.Error; unlike
                            // the chart-start calls, a timeout is not told apart here.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // The cancellation outcome is whatever CmsResResult the service returned.
                        callback(e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_cancelPrintCalibChartCompleted(object sender, cancelPrintCalibChartCompletedEventArgs e)
        {
            // Same dispatch, typed for the cancel reply.
            var action = e.UserState as Action<cancelPrintCalibChartCompletedEventArgs>;
            action(e);
        }
        
        //getPrintCalibChartInfo
        public void GetPrintCalibChartInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getPrintCalibChartInfo");

            // The request dictionary is passed to the service as given; this method neither reads
            // nor changes it.
            String key = String.Format("CmsService_getPrintCalibChartInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.getPrintCalibChartInfoAsync(dict, ((System.Action<getPrintCalibChartInfoCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failure yields ResourceResult.Error with a null chart-info
                            // dictionary.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and chart information both come from the reply as received.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_getPrintCalibChartInfoCompleted(object sender, getPrintCalibChartInfoCompletedEventArgs e)
        {
            // Same dispatch, typed for getPrintCalibChartInfoCompletedEventArgs.
            var action = e.UserState as Action<getPrintCalibChartInfoCompletedEventArgs>;
            action(e);
        }
        
        //getTraySettingInitData
        public void GetTraySettingInitData(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling GetTraySettingInitData");

            // Follows the same key and start pattern, with a CmsResResult status and a PropDict
            // payload.
            String key = String.Format("CmsService_getTraySettingInitData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.getTraySettingInitDataAsync(dict, ((System.Action<getTraySettingInitDataCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Once no retry remains, a failure reaches the caller as
                            // CmsResResult.Error with a null dictionary.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        // e.status and e.Result are forwarded together, so a caller gets the tray
                        // data alongside whatever status the service set.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_getTraySettingInitDataCompleted(object sender, getTraySettingInitDataCompletedEventArgs e)
        {
            // Same dispatch, typed for the tray-setting reply.
            var action = e.UserState as Action<getTraySettingInitDataCompletedEventArgs>;
            action(e);
        }

        //restoreCalibLutFile
        public void RestoreCalibLutFile(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling RestoreCalibLutFile");

            // The restore call uses the same start, stop and single-restart sequence as the calls
            // above.
            String key = String.Format("CmsService_restoreCalibLutFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.restoreCalibLutFileAsync(dict, ((System.Action<restoreCalibLutFileCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed restore gives CmsResResult.Error with null data.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        // The restored LUT information and its status come straight from the
                        // reply.
                        callback(e.status, e.Result);
                    }
                })));
            });

        }

        private void ServiceProxy_restoreCalibLutFileCompleted(object sender, restoreCalibLutFileCompletedEventArgs e)
        {
            // Same dispatch, typed for restoreCalibLutFileCompletedEventArgs.
            var action = e.UserState as Action<restoreCalibLutFileCompletedEventArgs>;
            action(e);
        }
        
        //calibPrintChartStart
        public void CalibPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibPrintChartStart");

            String key = String.Format("CmsService_calibPrintChartStart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.calibPrintChartStartAsync(dict, ((System.Action<calibPrintChartStartCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    // As elsewhere, stop comes before the error check, so the entry is stopped
                    // even when a restart follows.
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Only this method and ConfirmPrintCalibStart tell timeouts apart.
                            // Once no retry remains, an exception that is or derives from
                            // System.TimeoutException gives CmsResResult.TimeOut. If stop reports
                            // onlyOnce as true, a timeout is restarted instead, and this check is
                            // not reached on that pass.
                            if (e.Error is System.TimeoutException)
                            {
                                Logger.Error("CalibPrintChartStart error:TimeoutException)");
                                callback(CmsResResult.TimeOut, null);
                            }
                            else
                            {
                                // Any other exception, for example a CommunicationException, gives
                                // CmsResResult.Error. It is logged a second time here together
                                // with the key, after the full ToString log above.
                                Logger.Error("CalibPrintChartStart error:{0}, key:{1})", (Object)e.Error,key);
                                callback(CmsResResult.Error, null);
                            }
                        }
                    }
                    else
                    {
                        // When there is no exception, the status and dictionary returned by the
                        // service are forwarded unchanged, even if the status itself signals a
                        // problem.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_calibPrintChartStartCompleted(object sender, calibPrintChartStartCompletedEventArgs e)
        {
            // Same dispatch, typed for calibPrintChartStartCompletedEventArgs.
            var action = e.UserState as Action<calibPrintChartStartCompletedEventArgs>;
            action(e);
        }
        
        //confirmPrintCalibStart
        public void ConfirmPrintCalibStart(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling ConfirmPrintCalibStart");

            String key = String.Format("CmsService_confirmPrintCalibStart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.confirmPrintCalibStartAsync(dict, ((System.Action<confirmPrintCalibStartCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Same timeout split as CalibPrintChartStart, but mapped onto
                            // ResourceResult.TimeOut, because this callback takes a
                            // ResourceResult.
                            if (e.Error is System.TimeoutException)
                            {
                                Logger.Error("ConfirmPrintCalibStart error:TimeoutException)");
                                callback(ResourceResult.TimeOut, null);
                            }
                            else
                            {
                                Logger.Error("ConfirmPrintCalibStart error:{0}, key:{1})", (Object)e.Error,key);
                                // Non-timeout failures become ResourceResult.Error, logged with
                                // the exception and the key.
                                callback(ResourceResult.Error, null);
                            }
                        }
                    }
                    else
                    {
                        // The confirmation status and its dictionary are forwarded as received.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_confirmPrintCalibStartCompleted(object sender, confirmPrintCalibStartCompletedEventArgs e)
        {
            // Same dispatch, typed for confirmPrintCalibStartCompletedEventArgs.
            var action = e.UserState as Action<confirmPrintCalibStartCompletedEventArgs>;
            action(e);
        }
        
        //calibSaveTargetFile
        public void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // There is no debug log before the key here, so the first trace of this call appears
            // only if the reply carries an error.
            String key = String.Format("CmsService_calibSaveTargetFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.calibSaveTargetFileAsync(reqInfo, ((System.Action<calibSaveTargetFileCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Failure to save the target file gives CmsResResult.Error with a null
                            // dictionary.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        // The saved-target status and the result dictionary come from the reply
                        // without changes.
                        callback(e.status, e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_calibSaveTargetFileCompleted(object sender, calibSaveTargetFileCompletedEventArgs e)
        {
            // Same dispatch, typed for calibSaveTargetFileCompletedEventArgs.
            var action = e.UserState as Action<calibSaveTargetFileCompletedEventArgs>;
            action(e);
        }
        
        //assignCalibToTray
        public void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            // Tray assignment returns only a CmsResResult, so its callback takes a single
            // argument.
            String key = String.Format("CmsService_assignCalibToTray_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate
            {
                ServiceProxy.assignCalibToTrayAsync(props, ((System.Action<assignCalibToTrayCompletedEventArgs>)((e) =>
                {
                    var onlyOnce = false;
                    Action retry;
                    RetryableServiceProxy.stop(key, out onlyOnce, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (onlyOnce)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart passes false, as every other restart in this class does;
                            // the caller hears nothing until an attempt completes without a retry.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Without a retry, a failed assignment reaches the caller as
                            // CmsResResult.Error.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // The assignment outcome is the CmsResResult carried in e.Result.
                        callback(e.Result);
                    }
                })));
            });
        }

        private void ServiceProxy_assignCalibToTrayCompleted(object sender, assignCalibToTrayCompletedEventArgs e)
        {
            // Last of the dispatch handlers; like the others, it runs whatever Action of its
            // event-args type is stored in UserState.
            var action = e.UserState as Action<assignCalibToTrayCompletedEventArgs>;
            action(e);
        }
    }
    
}
