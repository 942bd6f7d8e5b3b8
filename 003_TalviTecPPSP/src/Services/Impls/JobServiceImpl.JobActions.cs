/*
 * Job actions of the job service client. Each public method sends one asynchronous request through
 * ServiceProxy and reports the outcome only through the caller's callback. Most methods build a
 * key from a fixed operation name plus RetryableServiceProxy.cmdId and register a delegate under
 * it with RetryableServiceProxy.start. When the response arrives, the completion lambda calls
 * RetryableServiceProxy.stop for that key to learn whether a retry is allowed and which action to
 * re-run, then either re-starts it, reports a failure code, or forwards the server's result.
 * CopyJob and WaitCopyJob skip that retry layer and report ServiceResult.CommunicationError
 * directly. The private ...Completed handlers take the per-call lambda from the event's UserState
 * and run it, which is how each response reaches the code that sent its request.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Asks the server for a job's thumbnail information and returns a result code plus a
        /// PropDict. On a final transport error the PropDict passed to the callback is null, so
        /// callers must check the result code before reading the properties.
        /// </summary>
        public void GetHaveThumbnailInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getJobProps id={0}", id);
            // The key is built once, before start, and captured by the lambda, so the later stop
            // and any re-start use the same key. For example, with cmdId 7 it reads
            // "JobService_getHaveThumbnailInfo_7".
            var key = String.Format("JobService_getHaveThumbnailInfo_{0}", RetryableServiceProxy.cmdId);
            // The delegate given here is what RetryableServiceProxy keeps under the key and may
            // hand back from stop to be re-run. This first start passes true, while the re-start
            // on error passes false.
            RetryableServiceProxy.start(key, delegate()
            {
                // The lambda is both the continuation for this request and the value that
                // ServiceProxy_getHaveThumbnailInfoCompleted expects to find in the event's
                // UserState.
                ServiceProxy.getHaveThumbnailInfoAsync(id, new Action<getHaveThumbnailInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    // stop runs on every completion, success or error, before anything else. That
                    // way the key's entry is settled, and retry and action are read from it before
                    // the error check decides what to do.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        // The full exception text goes only to the log, because the caller only
                        // ever sees a bare result code.
                        Logger.Error(e.Error.ToString());
                        // Retries happen only for transport errors (e.Error set). A non-success
                        // code returned by the server goes straight to the caller without a retry.
                        if (retry)
                        {
                            // When a retry is started, the caller's callback is not invoked on
                            // this pass. The answer comes instead from the completion of the
                            // re-run action.
                            Logger.Info("{0} retry(only once)", key);
                            // Re-issues the action returned by stop under the same key, passing
                            // false where the first attempt passed true.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                        // Returning here keeps e.Result and e.props unread on the error path. In
                        // the generated event-based async pattern, reading Result after an error
                        // throws.
                        return;
                    }
                    // The success path forwards the server's own result code and the returned
                    // properties unchanged.
                    callback.Invoke(e.Result, e.props);
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the thumbnail query. It expects UserState to hold the
        /// Action&lt;getHaveThumbnailInfoCompletedEventArgs&gt; that was passed to
        /// getHaveThumbnailInfoAsync, and it runs that action. If UserState holds anything else,
        /// the as-cast yields null and the Invoke call throws.
        /// </summary>
        private void ServiceProxy_getHaveThumbnailInfoCompleted(object sender, getHaveThumbnailInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getHaveThumbnailInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Sends print option properties for a job on behalf of clientID, passing setOption through
        /// unchanged. Its callback takes a JobPropServiceResult rather than a ServiceResult, so its
        /// failure value differs from the other methods in this file.
        /// </summary>
        public void SetJobPrintOptionProps(int clientID, uint id, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling setJobPrintOptionProps id={0}", id);
            // Uses the same key scheme as the other retried calls; only the fixed operation prefix
            // changes.
            var key = String.Format("JobService_setJobPrintOptionProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                // clientID, id, props and setOption are captured by the delegate, so a re-run
                // sends exactly the arguments of the first attempt.
                ServiceProxy.setJobPrintOptionPropsAsync(clientID, id, props, setOption, new Action<setJobPrintOptionPropsCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    // As in every retried method here, stop is called first, so the pending entry
                    // for this key is handled before the outcome is examined.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The final failure maps to JobPropServiceResult.Error. This is the
                            // only place in this file that reports failure through that type.
                            callback.Invoke(JobPropServiceResult.Error);
                        }
                        return;
                    }
                    // On success, the server's JobPropServiceResult is passed straight through to
                    // the caller.
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the setJobPrintOptionProps completion back to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setJobPrintOptionPropsCompleted(object sender, setJobPrintOptionPropsCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setJobPrintOptionPropsCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Sends page-count properties for a job using the same start, stop and single-retry
        /// pattern, and reports a ServiceResult.
        /// </summary>
        public void SetNumOfPages(int clientID, uint id, PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setNumOfPages id={0}", id);
            var key = String.Format("JobService_setNumOfPages_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                // The captured clientID, id and props are reused unchanged if stop hands the
                // action back for a retry.
                ServiceProxy.setNumOfPagesAsync(clientID, id, props, new Action<setNumOfPagesCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Reached only when stop reports no retry. The caller then sees
                            // ServiceResult.Error rather than the exception, which appears only in
                            // the log.
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the setNumOfPages completion to its lambda through UserState.
        /// </summary>
        private void ServiceProxy_setNumOfPagesCompleted(object sender, setNumOfPagesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setNumOfPagesCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Deletes a job. isForce is passed to the server unchanged, and whatever it changes is
        /// decided on the server side.
        /// </summary>
        public void DeleteJob(uint id, bool isForce, Action<ServiceResult> callback)
        {
            Logger.Debug("calling deleteJob: id={0}", id);
            var key = String.Format("JobService_deleteJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.deleteJobAsync(id, isForce, new Action<deleteJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    // Calling stop before the error check means a successful deletion also settles
                    // the key's entry before the callback runs.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The caller cannot tell a failed transport from a server-side refusal
                            // except by this Error code against whatever the server would have
                            // returned.
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    // A server result such as a refused deletion is forwarded as is and is not
                    // retried.
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Hands the deleteJob completion to the Action&lt;deleteJobCompletedEventArgs&gt; stored
        /// in UserState.
        /// </summary>
        private void ServiceProxy_deleteJobCompleted(object sender, deleteJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Copies a job under jobName without the retry layer. One request is sent, and a transport
        /// error is reported at once as ServiceResult.CommunicationError.
        /// </summary>
        public void CopyJob(uint id, string jobName, Action<ServiceResult> callback)
        {
            Logger.Debug("calling copyJob: id={0}", id);
            ServiceProxy.copyJobAsync(id, jobName, new Action<copyJobCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    callback.Invoke(ServiceResult.CommunicationError);
                    return;
                }
                // This overload reports e.status and drops e.Result. Callers that need the UInt32
                // e.Result should use the overload below.
                callback.Invoke(e.status);
            }));
        }

        /// <summary>
        /// Sends the same copy request as the overload above, but the callback also receives
        /// e.Result as a UInt32.
        /// </summary>
        public void CopyJob(uint id, string jobName, Action<UInt32, ServiceResult> callback)
        {
            Logger.Debug("calling copyJob: id={0}", id);
            ServiceProxy.copyJobAsync(id, jobName, new Action<copyJobCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    // On a transport error, the number is 0 and the status is CommunicationError.
                    // Callers should therefore test the status before using the number.
                    callback.Invoke(0, ServiceResult.CommunicationError);
                    return;
                }
                // On success, the number comes from e.Result and the status from e.status; these
                // are two separate fields of the completion args.
                callback.Invoke(e.Result, e.status);
            }));
        }

        /// <summary>
        /// Both CopyJob overloads pass an Action&lt;copyJobCompletedEventArgs&gt;, so this one
        /// handler serves both of them.
        /// </summary>
        private void ServiceProxy_copyJobCompleted(object sender, copyJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<copyJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Waits on the server for a copy identified by jobName, passing timeout through. No retry
        /// key is used; a transport error is logged and then reported as CommunicationError.
        /// </summary>
        public void WaitCopyJob(string jobName, int timeout, Action<ServiceResult> callback)
        {
            Logger.Debug("calling waitCopyJob: id={0}", jobName);
            ServiceProxy.waitCopyJobAsync(jobName, timeout, new Action<waitCopyJobCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    callback.Invoke(ServiceResult.CommunicationError);
                    return;
                }
                // On success, e.Result is itself the ServiceResult, unlike CopyJob, which reads
                // the status from e.status.
                callback.Invoke(e.Result);
            }));
        }

        /// <summary>
        /// Runs the waitCopyJob continuation that was passed as UserState to waitCopyJobAsync.
        /// </summary>
        private void ServiceProxy_waitCopyJobCompleted(object sender, waitCopyJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<waitCopyJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Cancels a job through the retry wrapper. It identifies the job by id alone and sends no
        /// clientID.
        /// </summary>
        public void CancelJob(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling cancelJob: id={0}", id);
            var key = String.Format("JobService_cancelJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.cancelJobAsync(id, new Action<cancelJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The re-start reuses the captured id, so the retry cancels the same
                            // job.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // After a failed retry, or when stop allows none, the caller gets
                            // ServiceResult.Error.
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the cancelJob completion to its lambda from UserState.
        /// </summary>
        private void ServiceProxy_cancelJobCompleted(object sender, cancelJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<cancelJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Releases a job for clientID through the same start, stop and single-retry sequence used
        /// by the other job actions.
        /// </summary>
        public void ReleaseJob(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling releaseJob: id={0}", id);
            var key = String.Format("JobService_releaseJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.releaseJobAsync(clientID, id, new Action<releaseJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The action re-run here comes from stop, not from a local variable,
                            // so what runs again is whatever RetryableServiceProxy holds for the
                            // key.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the releaseJob completion through UserState.
        /// </summary>
        private void ServiceProxy_releaseJobCompleted(object sender, releaseJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<releaseJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Restarts a job from restartPage. No range check is done here, so any check on the page
        /// number is left to the server.
        /// </summary>
        public void RestartJob(uint id, uint restartPage, Action<ServiceResult> callback)
        {
            Logger.Debug("calling restartJob: id={0}", id);
            var key = String.Format("JobService_restartJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                // restartPage is captured along with id, so a retry restarts from the same page.
                ServiceProxy.restartJobAsync(id, restartPage, new Action<restartJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the restartJob continuation carried in UserState.
        /// </summary>
        private void ServiceProxy_restartJobCompleted(object sender, restartJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<restartJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Sends a print request for a job with the given properties, using the retried pattern.
        /// </summary>
        public void PrintJob(uint id, PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling printJob: id={0}", id);
            var key = String.Format("JobService_printJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                // props is captured by reference in the delegate. Changes the caller makes to that
                // PropDict before a retry runs will be seen by the retried request.
                ServiceProxy.printJobAsync(id, props, new Action<printJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    // The server's ServiceResult is forwarded unchanged on success.
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Hands the printJob completion to its lambda.
        /// </summary>
        private void ServiceProxy_printJobCompleted(object sender, printJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<printJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Promotes a job by id through the retry wrapper, with the same failure and success
        /// handling as CancelJob.
        /// </summary>
        public void PromoteJob(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling promoteJob: id={0}", id);
            var key = String.Format("JobService_promoteJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.promoteJobAsync(id, new Action<promoteJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the promoteJob completion through UserState.
        /// </summary>
        private void ServiceProxy_promoteJobCompleted(object sender, promoteJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<promoteJobCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Raises a job's priority by one request to raiseJobPriority. The size of the step is
        /// decided by the server.
        /// </summary>
        public void RaiseJobPriority(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling raiseJobPriority: id={0}", id);
            var key = String.Format("JobService_raiseJobPriority_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.raiseJobPriorityAsync(id, new Action<raiseJobPriorityCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the raiseJobPriority continuation from UserState.
        /// </summary>
        private void ServiceProxy_raiseJobPriorityCompleted(object sender, raiseJobPriorityCompletedEventArgs e)
        {
            var callback = e.UserState as Action<raiseJobPriorityCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Lowers a job's priority; this mirrors RaiseJobPriority except for the service operation
        /// and the key prefix.
        /// </summary>
        public void LowerJobPriority(uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling lowerJobPriority: id={0}", id);
            var key = String.Format("JobService_lowerJobPriority_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.lowerJobPriorityAsync(id, new Action<lowerJobPriorityCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the lowerJobPriority completion through UserState.
        /// </summary>
        private void ServiceProxy_lowerJobPriorityCompleted(object sender, lowerJobPriorityCompletedEventArgs e)
        {
            var callback = e.UserState as Action<lowerJobPriorityCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Requests a proof print for clientID. The callback receives a UInt32 and a ServiceResult,
        /// like the second CopyJob overload.
        /// </summary>
        public void ProofPrint(int clientID, uint id, Action<UInt32, ServiceResult> callback)
        {
            Logger.Debug("calling proofPrint: id={0}", id);
            var key = String.Format("JobService_proofPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.proofPrintAsync(clientID, id, new Action<proofPrintCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // On final failure, the number is 0 with ServiceResult.Error. This
                            // differs from CopyJob, which reports CommunicationError.
                            callback.Invoke(0, ServiceResult.Error);
                        }
                        return;
                    }
                    // e.Result supplies the number and e.status supplies the code.
                    callback.Invoke(e.Result, e.status);
                }));
            }, true);
        }

        /// <summary>
        /// Routes the proofPrint completion to its lambda.
        /// </summary>
        private void ServiceProxy_proofPrintCompleted(object sender, proofPrintCompletedEventArgs e)
        {
            var callback = e.UserState as Action<proofPrintCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Sends a rush print request for clientID and job id through the retry wrapper.
        /// </summary>
        public void RushPrint(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling rushPrint: id={0}", id);
            var key = String.Format("JobService_rushPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.rushPrintAsync(clientID, id, new Action<rushPrintCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the rushPrint continuation from UserState.
        /// </summary>
        private void ServiceProxy_rushPrintCompleted(object sender, rushPrintCompletedEventArgs e)
        {
            var callback = e.UserState as Action<rushPrintCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Force-prints a job to the given tray. The tray is logged with the id so a failed attempt
        /// can be traced to the tray it used.
        /// </summary>
        public void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling forcePrint: id={0} tray={1}", id, tray);
            var key = String.Format("JobService_forcePrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                // tray is captured with the other arguments, so a retry targets the same tray.
                ServiceProxy.forcePrintAsync(clientID, id, tray, new Action<forcePrintCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the forcePrint completion through UserState.
        /// </summary>
        private void ServiceProxy_forcePrintCompleted(object sender, forcePrintCompletedEventArgs e)
        {
            var callback = e.UserState as Action<forcePrintCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Public entry point for the createRipData operation. The debug log and the retry key use
        /// the service operation's name, not this method's name.
        /// </summary>
        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling createRipData: id={0}", id);
            var key = String.Format("JobService_createRipData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.createRipDataAsync(clientID, id, new Action<createRipDataCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the createRipData continuation carried in UserState.
        /// </summary>
        private void ServiceProxy_createRipDataCompleted(object sender, createRipDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<createRipDataCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Sends a single PropDict to createRivRipData. Unlike the other retried calls, it takes no
        /// job id or clientID.
        /// </summary>
        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback)
        {
            // The only logging for this call happens on error, where the key identifies which
            // request failed.
            var key = String.Format("JobService_createRivRipData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate()
            {
                ServiceProxy.createRivRipDataAsync(infoDict, new Action<createRivRipDataCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // On final failure, the caller receives ServiceResult.Error, as with
                            // the other retried actions.
                            callback.Invoke(ServiceResult.Error);
                        }                        
                        return;
                    }
                    callback.Invoke(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Hands the createRivRipData completion to the lambda passed as UserState.
        /// </summary>
        private void ServiceProxy_createRivRipDataCompleted(object sender, createRivRipDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<createRivRipDataCompletedEventArgs>;
            callback.Invoke(e);
        }
    }
}
