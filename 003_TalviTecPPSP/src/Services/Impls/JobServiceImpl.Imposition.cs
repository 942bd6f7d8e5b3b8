/*
 * Sends imposition-related job requests to ServiceProxy asynchronously and hands each reply to a
 * caller-supplied callback as a ServiceResult plus a PropDict or PropArray. Most methods wrap the
 * proxy call in RetryableServiceProxy.start under a per-call key. Their completion lambda first
 * calls stop with that key, then on an error either starts the returned retry action again or
 * reports ServiceResult.Error with null data. The completion lambda travels as the proxy call's
 * user state, and the matching ServiceProxy_*Completed handler casts UserState back to that
 * delegate and invokes it, so each call and its handler must agree on the delegate type.
 * GetImpositionLayout, GetFinishedSize and GetImpositionSheetLayout skip the start/stop wrapper
 * and report errors straight to the callback.
 */
using System;
using System.Windows;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Sends props to the proxy's cancelMakeFormThumbnail operation. On success the callback
        /// receives e.Result as the status and e.props as the data; on a failure that is not
        /// retried it receives ServiceResult.Error and null.
        /// </summary>
        public void CancelMakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key joins the operation name with RetryableServiceProxy.cmdId as read at this
            // moment, for example cmdId 7 gives "JobService_cancelMakeFormThumbnail_7". The
            // closures below capture it, so stop and any later start refer to the same entry.
            var cmdKey = string.Format("JobService_cancelMakeFormThumbnail_{0}",
                                       RetryableServiceProxy.cmdId);

            // start receives an action that issues the proxy call rather than the call itself, so
            // the same work can run again if stop later hands it back as retryAction. The last
            // argument is true here and false on the re-start further down.
            RetryableServiceProxy.start(cmdKey, () =>
            {
                // The lambda passed after props is the user state of the async call.
                // ServiceProxy_cancelMakeFormThumbnailCompleted casts it back and runs it when the
                // reply arrives.
                ServiceProxy.cancelMakeFormThumbnailAsync(
                    props,
                    new Action<cancelMakeFormThumbnailCompletedEventArgs>((e) =>
                    {
                        // Both locals are filled by stop through out parameters, which C# requires
                        // stop to assign before it returns.
                        bool retryable;
                        Action retryAction;
                        // stop runs before the error check, so the entry for cmdKey is closed on
                        // success and on failure alike. The retryable and retryAction values it
                        // returns decide the branch below.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            // This is logged at Error level whether or not a retry follows, so a
                            // failed attempt followed by a successful retry still leaves an error
                            // entry.
                            Logger.Error(e.Error.ToString());
                            // Only the failure path consults retryable; a successful reply ignores
                            // it.
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                // Restarts the same key with the action returned by stop and false
                                // as the last argument, where the first start passed true. The
                                // caller's callback is not invoked now, only when the restarted
                                // call completes.
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                // Returning here keeps the callback from firing for this failed
                                // attempt as well as for the retried one.
                                return;
                            }
                            else
                            {
                                // On a failure that is not retried, the data argument is null, so
                                // callers must check the status before reading the PropDict.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // The status comes from e.Result and the data from e.props here, not from
                        // an e.status field as in the layout methods further down.
                        callback(e.Result, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_cancelMakeFormThumbnailCompleted(object sender, cancelMakeFormThumbnailCompletedEventArgs e)
        {
            // The `as` cast gives null when UserState is not an Action of exactly this event-args
            // type, and the next line would then throw NullReferenceException. Every async call to
            // this operation must therefore pass such a delegate as its user state.
            var callback = e.UserState as Action<cancelMakeFormThumbnailCompletedEventArgs>;
            // Runs the completion lambda, which does all the stop, logging and error handling.
            // This handler inspects nothing itself.
            callback(e);
        }

        /// <summary>
        /// Sends props to the proxy's checkRscPassword operation using the same start/stop flow. On
        /// success the callback gets e.Result as the status and e.props as the data.
        /// </summary>
        public void CheckRscPassword(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Each call builds its own key from cmdId at call time, for example
            // "JobService_checkRscPassword_" followed by that number, and a retry reuses it.
            var cmdKey = string.Format("JobService_checkRscPassword_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.checkRscPasswordAsync(
                    props,
                    new Action<checkRscPasswordCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Closes the entry for this key first, so a re-start below registers the
                        // same key again rather than a second one.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                // The re-start passes false, while the initial start in this
                                // method passed true.
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // The caller sees ServiceResult.Error with a null PropDict when no
                                // retry is granted.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // Like CancelMakeFormThumbnail, the status is read from e.Result rather
                        // than from a status field.
                        callback(e.Result, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_checkRscPasswordCompleted(object sender, checkRscPasswordCompletedEventArgs e)
        {
            // The cast requires UserState to be an Action<checkRscPasswordCompletedEventArgs>; any
            // other value yields null and the invocation throws.
            var callback = e.UserState as Action<checkRscPasswordCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Takes and returns a PropArray instead of a PropDict. On success the callback gets e.ary,
        /// and on an unretried failure it gets null rather than an empty array.
        /// </summary>
        public void GetResourcePrintOption(PropArray reqArray, Action<ServiceResult, PropArray> callback)
        {
            var cmdKey = string.Format("JobService_GetResourcePrintOption_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                // reqArray goes to the proxy as given, and this method does no validation of it.
                ServiceProxy.getResourcePrintOptionAsync(
                    reqArray,
                    new Action<getResourcePrintOptionCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // The bookkeeping for this key ends here whatever the outcome.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                // Restarts with the action from stop under the same key, so the
                                // caller still gets exactly one callback for this request.
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // e.ary carries the reply array, while e.Result carries the status.
                        callback(e.Result, e.ary);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_getResourcePrintOptionCompleted(object sender, getResourcePrintOptionCompletedEventArgs e)
        {
            // The cast requires the delegate type used by GetResourcePrintOption's async call; a
            // mismatch leaves callback null.
            var callback = e.UserState as Action<getResourcePrintOptionCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Takes no request data: the proxy call carries only the completion lambda as its user
        /// state. Success data comes from e.blankSheetInsertAndEditDict.
        /// </summary>
        public void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_GetBlankSheetInsertAndEditData_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getBlankSheetInsertAndEditDataAsync(
                    new Action<getBlankSheetInsertAndEditDataCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // stop is called before the error check, as in the other retrying methods.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // On an unretried failure the dictionary argument is null.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // The status again comes from e.Result, with the dictionary taken from a
                        // dedicated field.
                        callback(e.Result, e.blankSheetInsertAndEditDict);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetBlankSheetInsertAndEditDataCompleted(object sender, getBlankSheetInsertAndEditDataCompletedEventArgs e)
        {
            // Expects the lambda built in GetBlankSheetInsertAndEditData as UserState.
            var callback = e.UserState as Action<getBlankSheetInsertAndEditDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Takes no request data. In this method e.Result is the PropDict and e.status is the
        /// ServiceResult, the reverse of the methods above.
        /// </summary>
        public void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_GetImpositionTemplateJobId_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getImpositionTemplateJobIdAsync(
                    new Action<getImpositionTemplateJobIdCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Ends tracking for the key before the result is examined.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // On failure without a retry, the status is ServiceResult.Error
                                // and the PropDict is null.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // The argument order is status first, then e.Result as the data, matching
                        // the callback's (ServiceResult, PropDict) shape.
                        callback(e.status, e.Result);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetImpositionTemplateJobIdCompleted(object sender, getImpositionTemplateJobIdCompletedEventArgs e)
        {
            // Requires UserState to be an Action<getImpositionTemplateJobIdCompletedEventArgs>.
            var callback = e.UserState as Action<getImpositionTemplateJobIdCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends only jobId to the proxy. As in GetImpositionTemplateJobId, the status is e.status
        /// and the data is e.Result.
        /// </summary>
        public void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_GetLayoutPropsData_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getLayoutPropsDataAsync(
                    jobId,
                    new Action<getLayoutPropsDataCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Closes the key's entry whether the call succeeded or failed.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                // The retry reuses the same jobId, since it is captured by the
                                // closure that start received.
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // Here e.Result carries the PropDict; a null or empty reply from the
                        // service reaches the caller unchanged.
                        callback(e.status, e.Result);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetLayoutPropsDataCompleted(object sender, getLayoutPropsDataCompletedEventArgs e)
        {
            // Runs the getLayoutPropsData completion lambda when its UserState has the expected
            // type.
            var callback = e.UserState as Action<getLayoutPropsDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Passes the caller's callback itself as the user state, with no wrapper lambda and no
        /// start/stop bookkeeping, so a failure reaches the caller once and is never re-sent from
        /// here.
        /// </summary>
        public void GetImpositionLayout(PropDict props, Action<ServiceResult, bool, PropDict> callback)
        {
            //これはリトライの対象ではないらしい。UI設計書参照。
            ServiceProxy.getImpositionLayoutAsync(props, callback);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetImpositionLayoutCompleted(object sender, getImpositionLayoutCompletedEventArgs e)
        {
            // Casts to the caller's three-argument delegate. Its bool argument reports whether the
            // failure was a TimeoutException.
            var callback = e.UserState as Action<ServiceResult, bool, PropDict>;
            if (e.Error != null)
            {
                // The exception is logged before the caller is told, so the log holds the details
                // even though the callback gets only a status and a flag.
                Logger.Error(e.Error.ToString());
                // A timeout gives (Error, true, null); any other exception gives (Error, false,
                // null).
                callback(ServiceResult.Error, e.Error is TimeoutException, null);
                return;
            }

            // e.Error is null on this path, so the middle argument is always false here and only
            // the error branch can report true.
            callback(e.status, e.Error is TimeoutException, e.props);
        }

        /// <summary>
        /// Like GetImpositionLayout, the caller's callback is the user state and there is no retry,
        /// but the callback has no timeout flag.
        /// </summary>
        public void GetFinishedSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            //これはリトライの対象ではないらしい。UI設計書参照。
            ServiceProxy.getFinishedSizeAsync(props, callback);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetFinishedSizeCompleted(object sender, getFinishedSizeCompletedEventArgs e)
        {
            // Casts UserState to the caller's two-argument delegate, so GetFinishedSize must have
            // passed one.
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Every exception type maps to ServiceResult.Error with null data; timeouts are
                // not told apart here.
                callback(ServiceResult.Error, null);
                return;
            }

            // On success the callback receives e.status and e.props as sent by the service.
            callback(e.status, e.props);
        }

        /// <summary>
        /// Wraps the reply in a lambda like the retrying methods but never calls start or stop. An
        /// error therefore goes straight to the callback as ServiceResult.Error with null, with no
        /// second attempt.
        /// </summary>
        public void GetImpositionSheetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceProxy.getImpositionSheetLayoutAsync(
                props,
                new Action<getImpositionSheetLayoutCompletedEventArgs>((e) =>
                {
                    if (e.Error != null)
                    {
                        // Logged once per failed call, because this path has no retry.
                        Logger.Error(e.Error.ToString());
                        callback(ServiceResult.Error, null);
                        return;
                    }

                    // Success passes e.status and e.props through to the caller.
                    callback(e.status, e.props);
                }));
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetImpositionSheetLayoutCompleted(object sender, getImpositionSheetLayoutCompletedEventArgs e)
        {
            // Expects the lambda built in GetImpositionSheetLayout; that lambda, not this handler,
            // checks e.Error.
            var callback = e.UserState as Action<getImpositionSheetLayoutCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to exitImposer through the start/stop wrapper. The callback receives
        /// e.status and e.props on success.
        /// </summary>
        public void ExitImposer(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_ExitImposer_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.exitImposerAsync(
                    props,
                    new Action<exitImposerCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Ends tracking for this exit request before any result handling.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                // A failed exit request may be sent a second time under the same
                                // key when stop grants a retry.
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // The caller receives ServiceResult.Error with null data if the
                                // exit request fails and is not retried.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // The data comes from e.props and the status from e.status.
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_ExitImposerCompleted(object sender, exitImposerCompletedEventArgs e)
        {
            // The cast requires UserState to be an Action<exitImposerCompletedEventArgs>.
            var callback = e.UserState as Action<exitImposerCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to isReadyGetLayout through the same start/stop wrapper. The reply status
        /// and props reach the callback unchanged on success.
        /// </summary>
        public void IsReadyGetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_IsReadyGetLayout_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.isReadyGetLayoutAsync(
                    props,
                    new Action<isReadyGetLayoutCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // stop closes the entry even when the reply reports a non-success status,
                        // because only e.Error triggers the retry branch.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // A transport failure without a retry becomes ServiceResult.Error
                                // with null data.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // Whatever status the service returns is passed through as is; this method
                        // does not interpret it.
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_IsReadyGetLayoutCompleted(object sender, isReadyGetLayoutCompletedEventArgs e)
        {
            // Runs the isReadyGetLayout completion lambda carried in UserState.
            var callback = e.UserState as Action<isReadyGetLayoutCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads special-page settings by sending props to getImpositionSpecialPages through the
        /// start/stop wrapper. e.status and e.props go to the callback.
        /// </summary>
        public void GetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_GetImpositionSpecialPages_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getImpositionSpecialPagesAsync(
                    props,
                    new Action<getImpositionSpecialPagesCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // stop runs before the error test, the same order every retrying method
                        // here uses.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // The data argument is null on an unretried failure.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetImpositionSpecialPagesCompleted(object sender, getImpositionSpecialPagesCompletedEventArgs e)
        {
            // Expects the delegate type created in GetImpositionSpecialPages.
            var callback = e.UserState as Action<getImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to setImpositionSpecialPages through the start/stop wrapper. Because a
        /// failed call may be re-sent once stop allows it, the same props can reach the service
        /// twice.
        /// </summary>
        public void SetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_SetImpositionSpecialPages_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.setImpositionSpecialPagesAsync(
                    props,
                    new Action<setImpositionSpecialPagesCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Releases the key before branching, as elsewhere.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // Reports ServiceResult.Error with null data when the call fails
                                // and no retry is granted.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // On success the service's status and props are returned as they are.
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_SetImpositionSpecialPagesCompleted(object sender, setImpositionSpecialPagesCompletedEventArgs e)
        {
            // Requires UserState to be an Action<setImpositionSpecialPagesCompletedEventArgs>.
            var callback = e.UserState as Action<setImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to getImpositionSpecialPageList through the start/stop wrapper and returns
        /// e.status and e.props.
        /// </summary>
        public void GetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_GetImpositionSpecialPageList_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getImpositionSpecialPageListAsync(
                    props,
                    new Action<getImpositionSpecialPageListCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Closes this key's tracking before handling the result.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // The caller sees Error and null when the call fails without a
                                // retry.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_GetImpositionSpecialPageListCompleted(object sender, getImpositionSpecialPageListCompletedEventArgs e)
        {
            // Runs the getImpositionSpecialPageList completion lambda carried in UserState.
            var callback = e.UserState as Action<getImpositionSpecialPageListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to setImpositionSpecialPageList through the start/stop wrapper. A granted
        /// retry re-sends the same captured props.
        /// </summary>
        public void SetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_SetImpositionSpecialPageList_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.setImpositionSpecialPageListAsync(
                    props,
                    new Action<setImpositionSpecialPageListCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Releases the key on every completion, whatever the outcome.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // On an unretried failure the data is null.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_SetImpositionSpecialPageListCompleted(object sender, setImpositionSpecialPageListCompletedEventArgs e)
        {
            // Requires the delegate type built in SetImpositionSpecialPageList.
            var callback = e.UserState as Action<setImpositionSpecialPageListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to deleteImpositionSpecialPages through the start/stop wrapper. The callback
        /// gets e.status and e.props on success.
        /// </summary>
        public void DeleteImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_DeleteImpositionSpecialPages_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.deleteImpositionSpecialPagesAsync(
                    props,
                    new Action<deleteImpositionSpecialPagesCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Closes the tracking entry before examining e.Error.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                // A failed delete may be issued a second time with the same props
                                // when stop returns retryable.
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // Reports ServiceResult.Error with null data if no retry is
                                // granted.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_DeleteImpositionSpecialPagesCompleted(object sender, deleteImpositionSpecialPagesCompletedEventArgs e)
        {
            // Expects an Action<deleteImpositionSpecialPagesCompletedEventArgs> in UserState.
            var callback = e.UserState as Action<deleteImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to saveImpositionSpecialPages through the start/stop wrapper. The callback
        /// gets e.status and e.props.
        /// </summary>
        public void SaveImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_SaveImpositionSpecialPages_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.saveImpositionSpecialPagesAsync(
                    props,
                    new Action<saveImpositionSpecialPagesCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // stop precedes the error test so that the key is freed on every
                        // completion.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // The callback's data is null on an unretried failure.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_SaveImpositionSpecialPagesCompleted(object sender, saveImpositionSpecialPagesCompletedEventArgs e)
        {
            // Runs the saveImpositionSpecialPages completion lambda carried in UserState.
            var callback = e.UserState as Action<saveImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to clearImpositionSpecialPageSetting through the start/stop wrapper. The
        /// callback gets e.status and e.props on success.
        /// </summary>
        public void ClearImpositionSpecialPageSetting(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var cmdKey = string.Format("JobService_ClearImpositionSpecialPageSetting_{0}",
                                       RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.clearImpositionSpecialPageSettingAsync(
                    props,
                    new Action<clearImpositionSpecialPageSettingCompletedEventArgs>((e) =>
                    {
                        bool retryable;
                        Action retryAction;
                        // Closes the tracking entry for this key on success and on failure alike.
                        RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", cmdKey);
                                RetryableServiceProxy.start(cmdKey, retryAction, false);
                                return;
                            }
                            else
                            {
                                // Without a retry, the caller receives ServiceResult.Error and
                                // null.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                        }
                        // The service's status and props are passed through unchanged.
                        callback(e.status, e.props);
                    }));
            }, true);
        }

        /// <summary>
        /// プロキシイベント
        /// </summary>
        public void ServiceProxy_ClearImpositionSpecialPageSettingCompleted(object sender, clearImpositionSpecialPageSettingCompletedEventArgs e)
        {
            // The cast requires UserState to be an
            // Action<clearImpositionSpecialPageSettingCompletedEventArgs>; otherwise callback is
            // null and the next line throws.
            var callback = e.UserState as Action<clearImpositionSpecialPageSettingCompletedEventArgs>;
            callback(e);
        }
    }
}
