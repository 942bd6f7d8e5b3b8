/*
 * Forwards calibration, chart-printing and scan-adjust requests to asynchronous ServiceProxy calls
 * and reports each outcome through a callback supplied by the caller. Every public method builds a
 * key from a fixed operation name and cmdId, then passes start a delegate that issues the proxy
 * call. In the completion delegate, stop is called on that key first, and it returns whether this
 * was the first attempt along with the action to run again. After a failed first attempt the error
 * is logged and that action is started again under the same key; any later failure yields an Error
 * result, or TimeOut for the three print-chart-start methods when the error is a TimeoutException.
 * The private ...Completed handlers take the completion delegate from the event's UserState and
 * invoke it.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using static TalviTec.PPSP.Services.Impls.RetryableServiceProxy;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// CMSサービスの実装クラスです。
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {

        #region ICmsService メンバ

        /// <summary>
        /// Sends props through assignCalibToStockAsync and reports one CmsResResult. A failed first
        /// attempt does not invoke callback at all; it only re-issues the request, so the caller
        /// hears back from the retry's completion instead.
        /// </summary>
        public void AssignCalibToStock(PropDict props, Action<CmsResResult> callback)
        {
            // The key joins the operation name and cmdId, so a cmdId that formats as 3 gives
            // "CmsService_assignCalibToStock_3". The same key is used by start, by stop in the
            // completion step and by the retry, so all three refer to one pending request.
            String key = String.Format("{0}_{1}", "CmsService_assignCalibToStock", cmdId);
            // The delegate handed to start is the one that actually issues the proxy call. It
            // captures props and key, so running it again sends the same props reference under the
            // same key.
            start(key, () =>
            {
                // This Action is the completion step for the request. The handler
                // ServiceProxy_assignCalibToStockCompleted below invokes a delegate of exactly
                // this type, taken from e.UserState.
                ServiceProxy.assignCalibToStockAsync(props, new Action<assignCalibToStockCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    // stop runs before the error test, so the request under this key has already
                    // been removed before either the retry or the final callback happens.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // firstTime comes from stop. Only on this branch is the request re-issued,
                        // and the method returns without calling callback.
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts the action returned by stop under the unchanged key. The
                            // third argument is false, which the original two-argument start call
                            // does not pass.
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    // Success path: e.Result goes to callback unchanged, so any non-success
                    // CmsResResult the server returns is for the caller to interpret.
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for assignCalibToStock. It casts e.UserState to the matching
        /// completion Action and invokes it with the same args. With any other UserState, the
        /// as-cast yields null and the invocation throws a NullReferenceException.
        /// </summary>
        private void ServiceProxy_assignCalibToStockCompleted(object sender, assignCalibToStockCompletedEventArgs e)
        {
            Action<assignCalibToStockCompletedEventArgs> callback = e.UserState as Action<assignCalibToStockCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends dict through calibFWAPrintChartStartAsync and returns both a CmsResResult and a
        /// PropDict. The final failure is split: a TimeoutException becomes CmsResResult.TimeOut
        /// and anything else becomes CmsResResult.Error, with a null PropDict in both cases.
        /// </summary>
        public void CalibFWAPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibFWAPrintChartStart");

            // Each operation has its own name prefix. Requests of different operations with the
            // same cmdId therefore get different keys, while two calls of this method with one
            // cmdId share a key.
            String key = String.Format("{0}_{1}", "CmsService_calibFWAPrintChartStart", cmdId);
            start(key, () =>
            {
                // dict is captured by the closure and never reassigned, so the retry passes the
                // very same PropDict object to the proxy again.
                ServiceProxy.calibFWAPrintChartStartAsync(dict,
                                            new Action<calibFWAPrintChartStartCompletedEventArgs>((e) =>
                                           {
                                               bool firstTime;
                                               Action action;
                                               //このリクエストは除去
                                               stop(key, out firstTime, out action);
                                               if (e.Error != null)
                                               {
                                                   Logger.Error(e.Error.ToString());
                                                   // A first-attempt failure is retried whatever its
                                                   // type, including a timeout. The timeout test below
                                                   // is reached only when stop reports that this was
                                                   // not the first attempt.
                                                   if (firstTime)
                                                   {
                                                       Logger.Info("{0} retry(only once)", key);
                                                       start(key, action, false);
                                                       return;
                                                   }
                                                   else
                                                   {
                                                       // The test uses is, so subclasses of
                                                       // System.TimeoutException also map to TimeOut. Every
                                                       // other exception type falls through to
                                                       // CmsResResult.Error.
                                                       if (e.Error is System.TimeoutException)
                                                       {
                                                           //ERROR処理
                                                           Logger.Error("CalibFWAPrintChartStart error:TimeoutException)");
                                                           // The PropDict is null on both failure outcomes, so
                                                           // callers must check the status before reading the
                                                           // second argument.
                                                           callback(CmsResResult.TimeOut, null);
                                                       }
                                                       else
                                                       {
                                                           // Unlike the plain ToString log above, this entry
                                                           // records both the exception and the key, which ties
                                                           // the final failure to a cmdId.
                                                           Logger.Error("CalibFWAPrintChartStart error:{0}, key:{1})", e.Error, key);
                                                           callback(CmsResResult.Error, null);
                                                       }
                                                       return;
                                                   }
                                               }
                                               // On success the status comes from e.status and the
                                               // payload from e.Result, so a call that completed
                                               // without an exception can still deliver a
                                               // non-success CmsResResult alongside its PropDict.
                                               callback(e.status, e.Result);
                                               return;
                                           }));
            });
        }

        /// <summary>
        /// Completion handler for calibFWAPrintChartStart. It recovers the completion delegate from
        /// e.UserState with an as-cast and forwards e to it.
        /// </summary>
        private void ServiceProxy_calibFWAPrintChartStartCompleted(object sender, calibFWAPrintChartStartCompletedEventArgs e)
        {
            Action<calibFWAPrintChartStartCompletedEventArgs> callback = e.UserState as Action<calibFWAPrintChartStartCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through cancelCalibILSAsync and reports one CmsResResult. The flow matches
        /// AssignCalibToStock, with no timeout split, so a timeout on the retry is reported as
        /// CmsResResult.Error.
        /// </summary>
        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_cancelCalibILS", cmdId);
            // The request is only issued when start runs this delegate. Nothing after start in
            // this method depends on the outcome, so the method returns before the proxy call
            // completes.
            start(key, () =>
            {
                ServiceProxy.cancelCalibILSAsync(props, new Action<cancelCalibILSCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When firstTime is true, the error is logged and the request is started
                        // again instead of being reported.
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    // e.Result is passed straight through, so the callback sees exactly what the
                    // server returned for the cancel request.
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for cancelCalibILS: it casts UserState to the matching Action and
        /// invokes it with e.
        /// </summary>
        private void ServiceProxy_cancelCalibILSCompleted(object sender, cancelCalibILSCompletedEventArgs e)
        {
            Action<cancelCalibILSCompletedEventArgs> callback = e.UserState as Action<cancelCalibILSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through endCalibILSAsync, following the same
        /// remove-then-retry-once-then-Error sequence as CancelCalibILS. The only outcome value is
        /// a CmsResResult.
        /// </summary>
        public void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_endCalibILS", cmdId);
            start(key, () =>
            {
                ServiceProxy.endCalibILSAsync(props, new Action<endCalibILSCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    // The exception is logged on every failure, first or not, so a retried request
                    // that fails again leaves two error entries under the same key text.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the action from stop rather than a fresh lambda.
                            // Its props are therefore the ones captured when EndCalibILS was first
                            // called.
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for endCalibILS; a UserState that is not the matching Action makes
        /// callback null.
        /// </summary>
        private void ServiceProxy_endCalibILSCompleted(object sender, endCalibILSCompletedEventArgs e)
        {
            Action<endCalibILSCompletedEventArgs> callback = e.UserState as Action<endCalibILSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends dict through calibACQSPrintChartStartAsync. It handles outcomes like
        /// CalibFWAPrintChartStart: a second-attempt TimeoutException gives CmsResResult.TimeOut,
        /// any other second failure gives CmsResResult.Error, and both give a null PropDict.
        /// </summary>
        public void CalibACQSPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibACQSPrintChartStart");

            // For example, a cmdId that formats as 12 gives the key
            // "CmsService_calibACQSPrintChartStart_12".
            String key = String.Format("{0}_{1}", "CmsService_calibACQSPrintChartStart", cmdId);
            start(key, () =>
            {
                ServiceProxy.calibACQSPrintChartStartAsync(dict,
                                            new Action<calibACQSPrintChartStartCompletedEventArgs>((e) =>
                                            {
                                                bool firstTime;
                                                Action action;
                                                //このリクエストは除去
                                                stop(key, out firstTime, out action);
                                                if (e.Error != null)
                                                {
                                                    Logger.Error(e.Error.ToString());
                                                    // A timeout on the first attempt lands here too and
                                                    // is retried rather than reported as TimeOut.
                                                    if (firstTime)
                                                    {
                                                        Logger.Info("{0} retry(only once)", key);
                                                        start(key, action, false);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Distinguishing a timeout lets the caller tell a
                                                        // slow response apart from other failures for this
                                                        // chart start.
                                                        if (e.Error is System.TimeoutException)
                                                        {
                                                            //ERROR処理
                                                            Logger.Error("CalibACQSPrintChartStart error:TimeoutException)");
                                                            callback(CmsResResult.TimeOut, null);
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("CalibACQSPrintChartStart error:{0}, key:{1})", e.Error, key);
                                                            callback(CmsResResult.Error, null);
                                                        }
                                                        return;
                                                    }
                                                }
                                                // Success forwards e.status and e.Result as a pair.
                                                // The PropDict can be non-null here even when the
                                                // status is not a success value.
                                                callback(e.status, e.Result);
                                                return;
                                            }));
            });
        }

        /// <summary>
        /// Completion handler for calibACQSPrintChartStart; it invokes the completion delegate that
        /// UserState holds.
        /// </summary>
        private void ServiceProxy_calibACQSPrintChartStartCompleted(object sender, calibACQSPrintChartStartCompletedEventArgs e)
        {
            Action<calibACQSPrintChartStartCompletedEventArgs> callback = e.UserState as Action<calibACQSPrintChartStartCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through cancelCalibACQSAsync and reports a single CmsResResult. There is no
        /// timeout split, so every final failure becomes CmsResResult.Error.
        /// </summary>
        public void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_cancelCalibACQS", cmdId);
            start(key, () =>
            {
                ServiceProxy.cancelCalibACQSAsync(props, new Action<cancelCalibACQSCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        // The full exception text, including any inner exceptions and stack trace
                        // that ToString includes, goes to the error log before the retry decision.
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    // Only the result value reaches the caller on success; no status or payload
                    // comes with it.
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for cancelCalibACQS: it casts e.UserState and calls the delegate with
        /// the same event args.
        /// </summary>
        private void ServiceProxy_cancelCalibACQSCompleted(object sender, cancelCalibACQSCompletedEventArgs e)
        {
            Action<cancelCalibACQSCompletedEventArgs> callback = e.UserState as Action<cancelCalibACQSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through endCalibACQSAsync. Its outcomes follow the single-result pattern:
        /// the server result on success, nothing on a first failure, and CmsResResult.Error on a
        /// later failure.
        /// </summary>
        public void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_endCalibACQS", cmdId);
            start(key, () =>
            {
                ServiceProxy.endCalibACQSAsync(props, new Action<endCalibACQSCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Re-issued with the same key, so a stop in the retry's completion
                            // removes the same entry name again.
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for endCalibACQS, forwarding e to the delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_endCalibACQSCompleted(object sender, endCalibACQSCompletedEventArgs e)
        {
            Action<endCalibACQSCompletedEventArgs> callback = e.UserState as Action<endCalibACQSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends dict through getUICalibScanAdjustFileListAsync and returns a CmsResResult with a
        /// PropDict. Unlike the chart-start methods it has no timeout branch: any second failure, a
        /// timeout included, gives CmsResResult.Error with a null PropDict.
        /// </summary>
        public void GetUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.PropDict dict, Action<TalviTec.PPSP.PrintService.CmsResResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetUICalibScanAdjustFileList");

            // For example, a cmdId that formats as 5 yields
            // "CmsService_getUICalibScanAdjustFileList_5".
            String key = String.Format("{0}_{1}", "CmsService_getUICalibScanAdjustFileList", cmdId);
            start(key, () =>
            {
                ServiceProxy.getUICalibScanAdjustFileListAsync(dict,
                    new Action<getUICalibScanAdjustFileListCompletedEventArgs>((e) =>
                    {
                        bool firstTime;
                        Action action;
                        //このリクエストは除去
                        stop(key, out firstTime, out action);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // A first error only schedules the retry; the callback stays uncalled
                            // until the retry completes.
                            if (firstTime)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                start(key, action, false);
                                return;
                            }
                            else
                            {
                                //ERROR処理
                                callback(CmsResResult.Error, null);
                                return;
                            }
                        }
                        // The file-list payload comes from e.Result and the status from e.status.
                        // Callers should check the status before using the PropDict.
                        callback(e.status, e.Result);
                        return;
                    }));
            });
        }

        /// <summary>
        /// Completion handler for getUICalibScanAdjustFileList; it recovers the completion Action
        /// from UserState and runs it.
        /// </summary>
        private void ServiceProxy_getUICalibScanAdjustFileListCompleted(object sender, getUICalibScanAdjustFileListCompletedEventArgs e)
        {
            Action<getUICalibScanAdjustFileListCompletedEventArgs> callback = e.UserState as Action<getUICalibScanAdjustFileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends dict through calibPlatenPrintChartStartAsync. It follows the same split as the
        /// other chart starts: TimeOut for a second-attempt TimeoutException and Error otherwise,
        /// each with a null PropDict.
        /// </summary>
        public void CalibPlatenPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            Logger.Debug("calling CalibPlatenPrintChartStart");

            String key = String.Format("{0}_{1}", "CmsService_calibPlatenPrintChartStart", cmdId);
            start(key, () =>
            {
                ServiceProxy.calibPlatenPrintChartStartAsync(dict,
                                            new Action<calibPlatenPrintChartStartCompletedEventArgs>((e) =>
                                            {
                                                bool firstTime;
                                                Action action;
                                                //このリクエストは除去
                                                stop(key, out firstTime, out action);
                                                if (e.Error != null)
                                                {
                                                    Logger.Error(e.Error.ToString());
                                                    // As in the other chart starts, any first failure is
                                                    // retried before the timeout check is considered.
                                                    if (firstTime)
                                                    {
                                                        Logger.Info("{0} retry(only once)", key);
                                                        start(key, action, false);
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // The timeout check examines only e.Error's runtime
                                                        // type; the message and any inner exception play no
                                                        // part.
                                                        if (e.Error is System.TimeoutException)
                                                        {
                                                            //ERROR処理
                                                            Logger.Error("CalibPlatenPrintChartStart error:TimeoutException)");
                                                            callback(CmsResResult.TimeOut, null);
                                                        }
                                                        else
                                                        {
                                                            Logger.Error("CalibPlatenPrintChartStart error:{0}, key:{1})", e.Error, key);
                                                            callback(CmsResResult.Error, null);
                                                        }
                                                        return;
                                                    }
                                                }
                                                // A completed call passes e.status and e.Result
                                                // through unchanged.
                                                callback(e.status, e.Result);
                                                return;
                                            }));
            });
        }

        /// <summary>
        /// Completion handler for calibPlatenPrintChartStart; it invokes the delegate found in
        /// e.UserState.
        /// </summary>
        private void ServiceProxy_calibPlatenPrintChartStartCompleted(object sender, calibPlatenPrintChartStartCompletedEventArgs e)
        {
            Action<calibPlatenPrintChartStartCompletedEventArgs> callback = e.UserState as Action<calibPlatenPrintChartStartCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through cancelCalibPlatenAsync and reports one CmsResResult. A failed retry
        /// reports CmsResResult.Error regardless of the exception type.
        /// </summary>
        public void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_cancelCalibPlaten", cmdId);
            start(key, () =>
            {
                ServiceProxy.cancelCalibPlatenAsync(props, new Action<cancelCalibPlatenCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    // The server's CmsResResult goes to the caller as is.
                    callback(e.Result);
                    return;
                }));
            });
        }

        /// <summary>
        /// Completion handler for cancelCalibPlaten; it casts UserState to the matching Action and
        /// calls it.
        /// </summary>
        private void ServiceProxy_cancelCalibPlatenCompleted(object sender, cancelCalibPlatenCompletedEventArgs e)
        {
            Action<cancelCalibPlatenCompletedEventArgs> callback = e.UserState as Action<cancelCalibPlatenCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through endCalibPlatenAsync, using the single-result retry-once pattern with
        /// CmsResResult.Error as the final failure value.
        /// </summary>
        public void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_endCalibPlaten", cmdId);
            start(key, () =>
            {
                ServiceProxy.endCalibPlatenAsync(props, new Action<endCalibPlatenCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // firstTime true means this is the original attempt, so the request is
                        // started again instead of being reported.
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    callback(e.Result);
                    return;
                }));
            });
        }

        /// <summary>
        /// Completion handler for endCalibPlaten, forwarding e to the stored delegate.
        /// </summary>
        private void ServiceProxy_endCalibPlatenCompleted(object sender, endCalibPlatenCompletedEventArgs e)
        {
            Action<endCalibPlatenCompletedEventArgs> callback = e.UserState as Action<endCalibPlatenCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through saveUICalibScanAdjustFileAsync and reports one CmsResResult. A
        /// failed save is re-issued with the same props, so a save that failed on the first try is
        /// sent a second time.
        /// </summary>
        public void SaveUICalibScanAdjustFile(PropDict props, System.Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_saveUICalibScanAdjustFile", cmdId);
            start(key, () =>
            {
                ServiceProxy.saveUICalibScanAdjustFileAsync(props, new Action<saveUICalibScanAdjustFileCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    // On success the caller gets only the CmsResResult; this method returns no
                    // data.
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for saveUICalibScanAdjustFile; it recovers the completion Action from
        /// UserState and invokes it.
        /// </summary>
        private void ServiceProxy_saveUICalibScanAdjustFileCompleted(object sender, saveUICalibScanAdjustFileCompletedEventArgs e)
        {
            Action<saveUICalibScanAdjustFileCompletedEventArgs> callback = e.UserState as Action<saveUICalibScanAdjustFileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through calcUIScanAdjustParamAsync and reports one CmsResResult, using the
        /// same remove, retry-once and then Error sequence as the other single-result methods.
        /// </summary>
        public void CalcUIScanAdjustParam(PropDict props, Action<CmsResResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_calcUIScanAdjustParam", cmdId);
            start(key, () =>
            {
                ServiceProxy.calcUIScanAdjustParamAsync(props, new Action<calcUIScanAdjustParamCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(CmsResResult.Error);
                            return;
                        }
                    }
                    // Only the result value is reported; any calculated values travel back to the
                    // caller by some other path, if at all.
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for calcUIScanAdjustParam, invoking the delegate held in e.UserState.
        /// </summary>
        private void ServiceProxy_calcUIScanAdjustParamCompleted(object sender, calcUIScanAdjustParamCompletedEventArgs e)
        {
            Action<calcUIScanAdjustParamCompletedEventArgs> callback = e.UserState as Action<calcUIScanAdjustParamCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// Sends props through getCalibScanAttributeAsync. The outcome type is ResourceResult
        /// rather than CmsResResult: the final failure is ResourceResult.Error with a null
        /// PropDict, and there is no timeout branch.
        /// </summary>
        public void GetCalibScanAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_getCalibScanAttribute", cmdId);
            start(key, () =>
            {
                ServiceProxy.getCalibScanAttributeAsync(props, new Action<getCalibScanAttributeCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(ResourceResult.Error, null);
                            return;
                        }
                    }
                    // On success e.status is a ResourceResult here, passed with the PropDict from
                    // e.Result.
                    callback(e.status, e.Result);
                    return;
                }));
            });
        }

        /// <summary>
        /// Completion handler for getCalibScanAttribute; it casts UserState and calls the delegate
        /// with e.
        /// </summary>
        private void ServiceProxy_getCalibScanAttributeCompleted(object sender, getCalibScanAttributeCompletedEventArgs e)
        {
            Action<getCalibScanAttributeCompletedEventArgs> callback = e.UserState as Action<getCalibScanAttributeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through setCalScanAdjustAttributeAsync and reports a single ResourceResult.
        /// A second failure maps to ResourceResult.Error.
        /// </summary>
        public void SetCalScanAdjustAttribute(PropDict props, System.Action<ResourceResult> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_setCalScanAdjustAttribute", cmdId);
            start(key, () =>
            {
                ServiceProxy.setCalScanAdjustAttributeAsync(props, new Action<setCalScanAdjustAttributeCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(ResourceResult.Error);
                            return;
                        }
                    }
                    // The ResourceResult from the server is handed on unchanged.
                    callback(e.Result);
                    return;
                }));
            });

        }

        /// <summary>
        /// Completion handler for setCalScanAdjustAttribute, running the completion Action found in
        /// UserState.
        /// </summary>
        private void ServiceProxy_setCalScanAdjustAttributeCompleted(object sender, setCalScanAdjustAttributeCompletedEventArgs e)
        {
            Action<setCalScanAdjustAttributeCompletedEventArgs> callback = e.UserState as Action<setCalScanAdjustAttributeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through getCalTargetAttributeAsync. It returns a ResourceResult and a
        /// PropDict, with the same null-PropDict Error outcome after a failed retry.
        /// </summary>
        public void GetCalTargetAttribute(PropDict props, Action<TalviTec.PPSP.PrintService.ResourceResult, PropDict> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_getCalTargetAttribute", cmdId);
            start(key, () =>
            {
                ServiceProxy.getCalTargetAttributeAsync(props, new Action<getCalTargetAttributeCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(ResourceResult.Error, null);
                            return;
                        }
                    }
                    // Status and payload both come from the completed event args.
                    callback(e.status, e.Result);
                    return;
                }));
            });
        }

        /// <summary>
        /// Completion handler for getCalTargetAttribute; it invokes the delegate that e.UserState
        /// carries.
        /// </summary>
        private void ServiceProxy_getCalTargetAttributeCompleted(object sender, getCalTargetAttributeCompletedEventArgs e)
        {
            Action<getCalTargetAttributeCompletedEventArgs> callback = e.UserState as Action<getCalTargetAttributeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props through getUIChartTypeAsync and reports a ResourceResult with a PropDict. A
        /// first failure is retried, and a second failure reports ResourceResult.Error with null.
        /// </summary>
        public void GetUIChartType(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            String key = String.Format("{0}_{1}", "CmsService_getUIChartType", cmdId);
            start(key, () =>
            {
                ServiceProxy.getUIChartTypeAsync(props, new Action<getUIChartTypeCompletedEventArgs>((e) =>
                {
                    bool firstTime;
                    Action action;
                    //このリクエストは除去
                    stop(key, out firstTime, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (firstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            start(key, action, false);
                            return;
                        }
                        else
                        {
                            //ERROR処理
                            callback(ResourceResult.Error, null);
                            return;
                        }
                    }
                    // On success the chart-type data arrives in e.Result alongside e.status. As
                    // with the other paired callbacks, callers must check the status before using
                    // the data.
                    callback(e.status, e.Result);
                    return;
                }));
            });
        }
        #endregion
    }
}
