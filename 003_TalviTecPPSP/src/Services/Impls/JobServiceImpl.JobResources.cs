/*
 * Forwards job-resource-set and job-resource-list operations (set, edit, delete, copy, backup,
 * restore, listing and property queries) to an asynchronous service proxy, and wraps every request
 * in a keyed retry guard. Each public method builds a key from its operation name and
 * RetryableServiceProxy.cmdId. It starts the request through RetryableServiceProxy.start, and in
 * the completion lambda calls RetryableServiceProxy.stop with the same key before it looks at the
 * outcome. On error it logs and, if stop allows, restarts the returned retry action under that key
 * with false where the first start passed true. Otherwise it answers the caller with a fixed
 * failure value whose shape differs by method. Each private ServiceProxy_...Completed handler
 * takes the callback back out of the event's UserState and invokes it with the event arguments.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region JobService

        /// <summary>
        /// Sends a resource-set dictionary to the service and reports the service's reply
        /// dictionary through result. The caller hears back only through result, never through a
        /// return value. On an unrecoverable error it gets an empty PropDict, so a caller that
        /// tests for a key in the reply must treat a missing key as failure.
        /// </summary>
        public void SetJobResourceSet(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetJobResourceSet");
            // The key ties start and stop together for this one request. With cmdId 7 it reads
            // "JobService_SetJobResourceSet_7". The lambda below captures this string, so the
            // later stop and any retry reuse exactly the same key even if cmdId has changed by
            // then.
            string key = string.Format("JobService_SetJobResourceSet_{0}", RetryableServiceProxy.cmdId);
            // The delegate passed here is what actually issues the proxy call. The trailing true
            // marks this as the first attempt; the retry path further down restarts with false
            // instead.
            RetryableServiceProxy.start(key, delegate()
            {

                // The lambda given as the last argument is the completion continuation. All result
                // handling, including retry and the failure reply, happens inside it rather than
                // in this method, which returns as soon as the request is started.
                ServiceProxy.SetJobResourceSetAsync(props,
                    new Action<SetJobResourceSetCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        // Stop runs before the error check so the guard entry for this key is
                        // closed whatever the outcome. It also supplies whether a retry is still
                        // permitted and the action to rerun, which the error branch needs.
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        // Only a non-null Error takes the failure path. A reply that arrived
                        // without a transport error goes to the caller as is, even if its own
                        // contents report a failure.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // When stop permits it, the request is restarted and the method
                            // returns without calling result. The caller then hears only the
                            // outcome of the retried request, through this same lambda when that
                            // attempt completes.
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarts under the same key with false, unlike the true of the
                                // first attempt. This is the attempt the log message calls the
                                // one-time retry.
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // Fallback when no retry is allowed: an empty dictionary, so the
                            // caller still receives exactly one answer for the failed request.
                            PropDict res = new PropDict();
                            result(res);
                        }
                        else
                        {
                            // Success path: the service's own reply dictionary is passed through
                            // unchanged.
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Precondition: the event's UserState must be the Action of this same event-args type.
        /// Otherwise the as-cast yields null and the Invoke call throws. The handler adds no logic
        /// of its own; it only routes the event back to the stored continuation.
        /// </summary>
        private void ServiceProxy_SetJobResourceSetCompleted(object sender, SetJobResourceSetCompletedEventArgs e)
        {
            Action<SetJobResourceSetCompletedEventArgs> result = e.UserState as Action<SetJobResourceSetCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Same keyed start/stop and single-retry flow as SetJobResourceSet, sending the resource
        /// type, source and destination set dictionaries and the force flag. The caller receives
        /// the service reply, or an empty PropDict after an unrecoverable error.
        /// </summary>
        public void EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling EditJobResourceSet");
            // The operation name in the key separates this request's guard entry from the other
            // operations that use the same cmdId.
            string key = string.Format("JobService_EditJobResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // All four arguments go to the proxy unchanged. Nothing here checks the two
                // dictionaries or the type value before the call.
                ServiceProxy.EditJobResourceSetAsync(type, recSrcSet, recDistSet, bForce,
                    new Action<EditJobResourceSetCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // After the retry is used up or refused, the caller gets an empty
                            // dictionary rather than an error object. The error itself is only
                            // written to the log above.
                            PropDict res = new PropDict();
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Routes the completed edit event to the continuation stored in UserState. It carries the
        /// same precondition on UserState's type as the other Completed handlers.
        /// </summary>
        private void ServiceProxy_EditJobResourceSetCompleted(object sender, EditJobResourceSetCompletedEventArgs e)
        {
            Action<EditJobResourceSetCompletedEventArgs> result = e.UserState as Action<EditJobResourceSetCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Deletes the resource set named by select for the given type, with the shared retry flow.
        /// On an unrecoverable failure the caller gets an empty PropDict, like the other set-level
        /// operations.
        /// </summary>
        public void JobResourceSetDelete(int type, string select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetDelete");
            string key = string.Format("JobService_JobResourceSetDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // The select string and force flag go to the service unchanged. Whatever bForce
                // means is decided on the service side, not here.
                ServiceProxy.JobResourceSetDeleteAsync(type, select, bForce,
                    new Action<JobResourceSetDeleteCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // Same empty-dictionary fallback as the other set operations in this
                            // group. The list operations further down add result fields to their
                            // fallback instead.
                            PropDict res = new PropDict();
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Hands the delete completion back to the callback held in UserState. The stored callback
        /// must have exactly this event-args type.
        /// </summary>
        private void ServiceProxy_JobResourceSetDeleteCompleted(object sender, JobResourceSetDeleteCompletedEventArgs e)
        {
            Action<JobResourceSetDeleteCompletedEventArgs> result = e.UserState as Action<JobResourceSetDeleteCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Copies one resource set to another by name, passing type, source name, destination name
        /// and force flag. The retry and fallback handling is the same as SetJobResourceSet.
        /// </summary>
        public void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetCopy");
            string key = string.Format("JobService_JobResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.JobResourceSetCopyAsync(type, strSrcSet, strDistSet, bForce,
                    new Action<JobResourceSetCopyCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // A copy that fails for good is reported as an empty dictionary, just
                            // like the other set-level operations.
                            PropDict res = new PropDict();
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Relays the copy completion to the callback in UserState. The cast must match
        /// JobResourceSetCopyCompletedEventArgs' callback type.
        /// </summary>
        private void ServiceProxy_JobResourceSetCopyCompleted(object sender, JobResourceSetCopyCompletedEventArgs e)
        {
            Action<JobResourceSetCopyCompletedEventArgs> result = e.UserState as Action<JobResourceSetCopyCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Backs up a resource set to a path, with nMode passed through unchanged. It has no type
        /// or force argument, unlike the neighbouring set operations.
        /// </summary>
        public void JobResourceSetBackup(string recSet, string backPath, int nMode, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetBackup");
            string key = string.Format("JobService_JobResourceSetBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // The three arguments are forwarded unchanged. No check of the path or mode
                // happens here.
                ServiceProxy.JobResourceSetBackupAsync(recSet, backPath, nMode,
                    new Action<JobResourceSetBackupCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // An unrecoverable backup error yields an empty PropDict for the
                            // caller.
                            PropDict res = new PropDict();
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Relays the backup completion to its stored callback, under the same UserState
        /// precondition.
        /// </summary>
        private void ServiceProxy_JobResourceSetBackupCompleted(object sender, JobResourceSetBackupCompletedEventArgs e)
        {
            Action<JobResourceSetBackupCompletedEventArgs> result = e.UserState as Action<JobResourceSetBackupCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Restores a resource set from recSetPath using the target dictionary and the force flag.
        /// It follows the same start, stop, one-retry and empty-fallback sequence.
        /// </summary>
        public void JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceSetRestore");
            string key = string.Format("JobService_JobResourceSetRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // recSet, recSetPath, target and bForce go to the proxy in the order of the
                // method's parameters.
                ServiceProxy.JobResourceSetRestoreAsync(recSet, recSetPath, target, bForce,
                    new Action<JobResourceSetRestoreCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // After a failed restore with no retry left, the caller gets an empty
                            // dictionary.
                            PropDict res = new PropDict();
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Invokes the restore continuation held in UserState with the event arguments.
        /// </summary>
        private void ServiceProxy_JobResourceSetRestoreCompleted(object sender, JobResourceSetRestoreCompletedEventArgs e)
        {
            Action<JobResourceSetRestoreCompletedEventArgs> result = e.UserState as Action<JobResourceSetRestoreCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Lists resources of a type matching select. It reports through three values: the array, a
        /// success flag and a detail code. Unlike the set operations, it separates failure from
        /// success explicitly instead of leaving the caller to read an empty dictionary.
        /// </summary>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool, int> callback)
        {
            Logger.Debug("calling GetJobResourceList");
            string key = string.Format("JobService_GetJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.GetJobResourceListAsync(type, select,
                    new Action<GetJobResourceListCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        // Stop has to run here too, before the result is sent on, so the guard
                        // entry for this key does not stay open.
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // Failure reply: an empty PropArray, false, and -1 as the detail code.
                            // Callers can tell this case apart by the flag even when a successful
                            // reply is also empty.
                            PropArray res = new PropArray();
                            callback(res, false, -1);
                        }
                        else
                        {
                            // On success the flag is always true, and the detail code comes from
                            // the reply's nDetail rather than being fixed.
                            callback(e.Result, true, e.nDetail);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Routes the list completion to the callback in UserState, with the same type precondition
        /// as the other handlers.
        /// </summary>
        private void ServiceProxy_GetJobResourceListCompleted(object sender, GetJobResourceListCompletedEventArgs e)
        {
            Action<GetJobResourceListCompletedEventArgs> result = e.UserState as Action<GetJobResourceListCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Lists resources of the given type matching select, for callers that take only the list
        /// and the success flag. It hands on to the three-argument form and drops the detail code.
        /// </summary>
        public void GetJobResourceList(int type, string select, Action<PropArray, bool> callback)
        {
            // The lambda adapts the three-value callback to the two-value one, so both overloads
            // share the single retry path above.
            GetJobResourceList(type, select, (result, bRes, nDetail) => callback(result, bRes));
        }

        /// <summary>
        /// Reads print-mark properties for recSet and select. It reports a ServiceResult together
        /// with a dictionary, so success is shown by the status and not by what the dictionary
        /// contains.
        /// </summary>
        public void GetPrintMarkProperty(string recSet, string select, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetPrintMarkProperty");
            string key = string.Format("JobService_GetPrintMarkProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.GetPrintMarkPropertyAsync(recSet, select,
                    new Action<GetPrintMarkPropertyCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            PropDict res = new PropDict();
                            // Failure reply pairs ServiceResult.Error with an empty dictionary.
                            // The caller should check the status first.
                            callback(ServiceResult.Error, res);
                        }
                        else
                        {
                            // On success the status comes from the reply's status field, so it may
                            // be a value other than success even without a transport error.
                            callback(e.status, e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Passes the print-mark completion to its stored callback. UserState must hold that exact
        /// Action type.
        /// </summary>
        private void ServiceProxy_GetPrintMarkPropertyCompleted(object sender, GetPrintMarkPropertyCompletedEventArgs e)
        {
            Action<GetPrintMarkPropertyCompletedEventArgs> result = e.UserState as Action<GetPrintMarkPropertyCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Fetches the default resource list for a type. This and the list methods after it give a
        /// richer failure dictionary than the set methods: they add result and detail entries
        /// instead of sending an empty one.
        /// </summary>
        public void GetDefaultJobResourceList(int type, Action<PropDict> callback)
        {
            Logger.Debug("calling GetDefaultJobResourceList");
            string key = string.Format("JobService_GetDefaultJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.GetDefaultJobResourceListAsync(type,
                    new Action<GetDefaultJobResourceListCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // The fallback dictionary carries bResult false, so callers that read
                            // bResult see a failure rather than a missing key.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            // 52 is the fixed detail code for this fallback, and every list-level
                            // method below uses the same value. A caller cannot tell from it which
                            // operation failed.
                            res.Add("nDetail", 52);
                            callback(res);
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Relays the default-list completion to its callback, under the same UserState
        /// precondition.
        /// </summary>
        private void ServiceProxy_GetDefaultJobResourceListCompleted(object sender, GetDefaultJobResourceListCompletedEventArgs e)
        {
            Action<GetDefaultJobResourceListCompletedEventArgs> result = e.UserState as Action<GetDefaultJobResourceListCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Gets the resources of a type that match select within recSet. It uses the shared retry
        /// flow, and its fallback is bResult false with nDetail 52.
        /// </summary>
        public void GetSelectJobResourcList(int type, string recSet, string select, Action<PropDict> callback)
        {
            Logger.Debug("calling GetSelectJobResourcList");
            // The key string spells the operation "GetSelectJobResourceList", which is the text
            // that appears in this request's retry log line.
            string key = string.Format("JobService_GetSelectJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.GetSelectJobResourceListAsync(type, recSet, select,
                    new Action<GetSelectJobResourceListCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            callback(res);
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Invokes the select-list continuation stored in UserState.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceListCompleted(object sender, GetSelectJobResourceListCompletedEventArgs e)
        {
            Action<GetSelectJobResourceListCompletedEventArgs> result = e.UserState as Action<GetSelectJobResourceListCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Writes a resource list for type and select, passing clientID through to the service. An
        /// unrecoverable error gives the caller bResult false and nDetail 52.
        /// </summary>
        public void SetJobResourceList(int type, string select, PropDict list, bool bForce, int clientID, Action<PropDict> result)
        {
            Logger.Debug("calling SetJobResourceList");
            string key = string.Format("JobService_SetJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // clientID goes to the service unchanged. It plays no part in the retry key, which
                // depends only on the operation name and cmdId.
                ServiceProxy.SetJobResourceListAsync(type, select, list, bForce, clientID,
                    new Action<SetJobResourceListCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // Same two-entry failure dictionary as the other list operations, so
                            // callers can handle all of them the same way.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Routes the set-list completion to the callback in UserState.
        /// </summary>
        private void ServiceProxy_SetJobResourceListCompleted(object sender, SetJobResourceListCompletedEventArgs e)
        {
            Action<SetJobResourceListCompletedEventArgs> result = e.UserState as Action<SetJobResourceListCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Edits a resource list by sending the source and destination dictionaries along with
        /// force flag and clientID. The retry flow is shared and the failure reply is the same
        /// bResult/nDetail dictionary.
        /// </summary>
        public void EditJobResourceList(int type, string select, PropDict list_src, PropDict list_dist, bool bForce, int clientID, Action<PropDict> result)
        {
            Logger.Debug("calling EditJobResourceList");
            string key = string.Format("JobService_EditJobResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // Six arguments go to the proxy in parameter order. list_src comes before
                // list_dist, so swapping them at the call site would swap their roles on the
                // service side.
                ServiceProxy.EditJobResourceListAsync(type, select, list_src, list_dist, bForce, clientID,
                    new Action<EditJobResourceListCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // A failed edit with no retry left reports bResult false and nDetail
                            // 52.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Relays the edit-list completion to its stored callback.
        /// </summary>
        private void ServiceProxy_EditJobResourceListCompleted(object sender, EditJobResourceListCompletedEventArgs e)
        {
            Action<EditJobResourceListCompletedEventArgs> result = e.UserState as Action<EditJobResourceListCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Deletes the list entry selected by select within recSet for the given type. It uses the
        /// shared retry and list-style failure dictionary.
        /// </summary>
        public void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListDelete");
            string key = string.Format("JobService_JobResourceListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.JobResourceListDeleteAsync(type, recSet, select, bForce,
                    new Action<JobResourceListDeleteCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // A failed delete falls back to the same bResult false / nDetail 52
                            // pair.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Invokes the list-delete continuation held in UserState.
        /// </summary>
        private void ServiceProxy_JobResourceListDeleteCompleted(object sender, JobResourceListDeleteCompletedEventArgs e)
        {
            Action<JobResourceListDeleteCompletedEventArgs> result = e.UserState as Action<JobResourceListDeleteCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Deletes several list entries in one request, with the selection given as a dictionary
        /// rather than a single string. The retry and fallback are as in JobResourceListDelete.
        /// </summary>
        public void JobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListMultiDelete");
            string key = string.Format("JobService_JobResourceListMultiDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                // The whole selects dictionary goes in one call, so a retry resends every
                // selection, not just the ones that failed.
                ServiceProxy.JobResourceListMultiDeleteAsync(type, recSet, selects, bForce,
                    new Action<JobResourceListMultiDeleteCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // If the batch fails, the caller gets one bResult false / nDetail 52
                            // dictionary for the whole request, with no result per entry.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Relays the multi-delete completion to its callback.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiDeleteCompleted(object sender, JobResourceListMultiDeleteCompletedEventArgs e)
        {
            Action<JobResourceListMultiDeleteCompletedEventArgs> result = e.UserState as Action<JobResourceListMultiDeleteCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Copies one named list from a source set to a destination set and list. A failure that
        /// cannot be retried reports the list-style dictionary.
        /// </summary>
        public void JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListCopy");
            string key = string.Format("JobService_JobResourceListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.JobResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce,
                    new Action<JobResourceListCopyCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // After a failed copy, the caller receives bResult false with detail
                            // code 52.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Passes the list-copy completion to the callback stored in UserState.
        /// </summary>
        private void ServiceProxy_JobResourceListCopyCompleted(object sender, JobResourceListCopyCompletedEventArgs e)
        {
            Action<JobResourceListCopyCompletedEventArgs> result = e.UserState as Action<JobResourceListCopyCompletedEventArgs>;
            result.Invoke(e);
        }

        /// <summary>
        /// Copies several lists in one request, taking source and destination selections as
        /// dictionaries together with the set names. It keeps the same retry, stop-first ordering
        /// and failure dictionary as the single copy.
        /// </summary>
        public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListMultiCopy");
            string key = string.Format("JobService_JobResourceListMultiCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {

                ServiceProxy.JobResourceListMultiCopyAsync(type, strSrcSet, SrcDict, strDistSet, DistDict, bForce,
                    new Action<JobResourceListMultiCopyCompletedEventArgs>((e) =>
                    {
                        bool allowRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out allowRetry, out retry);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (allowRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                                return;
                            }

                            // Like the multi-delete, a failure gives one combined bResult false /
                            // nDetail 52 dictionary for the whole batch.
                            PropDict res = new PropDict();
                            res.Add("bResult", false);
                            res.Add("nDetail", 52);
                            result(res);
                        }
                        else
                        {
                            result(e.Result);
                        }
                    })
                );
            }, true);
        }

        /// <summary>
        /// Invokes the multi-copy continuation held in UserState; UserState must hold the Action
        /// for this event-args type.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiCopyCompleted(object sender, JobResourceListMultiCopyCompletedEventArgs e)
        {
            Action<JobResourceListMultiCopyCompletedEventArgs> result = e.UserState as Action<JobResourceListMultiCopyCompletedEventArgs>;
            result.Invoke(e);
        }

        #endregion
    }
}
