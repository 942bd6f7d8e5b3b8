/*
 * Forwards job operations to the print server through asynchronous ServiceProxy calls and hands
 * each outcome to a callback supplied by the caller. Every public method follows one shape: it
 * builds a key from an operation name and RetryableServiceProxy.cmdId, then registers the server
 * call with RetryableServiceProxy.start. In the completion lambda it first calls
 * RetryableServiceProxy.stop for that key. On an error, the values from stop decide whether the
 * call is started once more or the callback receives a failure value; on success, the server's own
 * status and payload are passed through. The private ...Completed handlers take a completion
 * delegate from the event's UserState and invoke it with the event arguments.
 */
using System;


using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// ジョブサービスの実装。
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService
    {

        #region ------ IJobService メンバ
        /// <see cref="IJobService"/>
        public void MoveBuildJobMember(Int32 clientID, PropArray ary, Action<ServiceResult> callback)
        {
            // The key is built from cmdId as read at this moment. The lambda below captures this
            // local, so the stop call and any retry start use exactly this value even if cmdId
            // changes before the server answers.
            String key = String.Format("JobService_moveBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            // The server call is wrapped in a lambda and given to start instead of being run here.
            // This first registration passes true; the retry path below passes false for the same
            // key.
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドmoveBuildJobMemberをコールする。
                ServiceBase.ServiceProxy.moveBuildJobMemberAsync(clientID, ary, new Action<moveBuildJobMemberCompletedEventArgs>(e =>
                {
                    // Both outputs are filled by stop on every completion. They are read only on
                    // the error branch.
                    Boolean retryable; Action retryAction;
                    // stop is called before the error is inspected, so successful and failed
                    // completions both pass through it for this key. The error branch then relies
                    // only on its retryable and retryAction outputs.
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    // A non-null Error means the asynchronous call produced no usable reply, so
                    // e.Result is read only on the else branch.
                    if (e.Error != null)
                    {
                        // The full exception text is logged before the retry decision, so a first
                        // failure and a failure of the retried call each leave their own entry.
                        Logger.Error(e.Error.ToString());
                        // For example, suppose the first attempt fails and stop reports retryable
                        // as true. The key is logged and retryAction is started again with false.
                        // If that attempt also fails and stop then reports retryable as false, the
                        // callback receives ServiceResult.Error.
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarting passes false where the first registration passed true. No
                            // callback is made on this branch, so the caller hears only from the
                            // completion of the retried call.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // The exception never reaches the caller; after a failure that is not
                            // retried, the caller sees only ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the server's ServiceResult is forwarded as received, so a
                        // result the server itself reports as unsuccessful arrives here rather
                        // than on the error branch.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Recovers the completion delegate from e.UserState with an as-cast and calls it with the
        /// whole event argument object; sender is ignored. If UserState holds anything other than
        /// this delegate type, the cast yields null and the call throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_moveBuildJobMemberCompleted(object sender, moveBuildJobMemberCompletedEventArgs e)
        {
            // 印刷サーバのmoveBuildJobMemberを非同期呼び出ししたときに戻ってくる処理。
            Action<moveBuildJobMemberCompletedEventArgs> callback = (e.UserState) as Action<moveBuildJobMemberCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void DeleteBuildJobMember(Int32 clientID, PropArray ary, Action<ServiceResult> callback)
        {
            // This method has the same parameters and retry flow as the move operation. Only the
            // key prefix and the proxy method differ.
            String key = String.Format("JobService_deleteBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドdeleteBuildJobMemberをコールする。
                ServiceBase.ServiceProxy.deleteBuildJobMemberAsync(clientID, ary, new Action<deleteBuildJobMemberCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    // As in every method here, stop runs before the error check.
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // The final failure maps to ServiceResult.Error, the same value used
                            // by the move and copy operations.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ServiceResult is passed through unchanged.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// This handler has the same shape as the move handler: the UserState must carry a delegate
        /// of exactly this event-args type.
        /// </summary>
        private void ServiceProxy_deleteBuildJobMemberCompleted(object sender, deleteBuildJobMemberCompletedEventArgs e)
        {
            // 印刷サーバのdeleteBuildJobMemberを非同期呼び出ししたときに戻ってくる処理。
            Action<deleteBuildJobMemberCompletedEventArgs> callback = (e.UserState) as Action<deleteBuildJobMemberCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void CopyBuildJobMember(Int32 clientID, UInt32 jobId, PropArray ary, Action<ServiceResult> callback)
        {
            // The copy operation also takes a jobId, which is sent to the server between clientID
            // and the PropArray. The key still carries only the operation name and cmdId, not the
            // job.
            String key = String.Format("JobService_copyBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドcopyBuildJobMemberをコールする。
                ServiceBase.ServiceProxy.copyBuildJobMemberAsync(clientID, jobId, ary, new Action<copyBuildJobMemberCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retried call resends the same clientID, jobId and ary that the
                            // first lambda captured.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // After a failure that is not retried, the caller gets
                            // ServiceResult.Error and no information about which member failed.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_copyBuildJobMemberCompleted(object sender, copyBuildJobMemberCompletedEventArgs e)
        {
            // 印刷サーバのcopyBuildJobMemberを非同期呼び出ししたときに戻ってくる処理。
            Action<copyBuildJobMemberCompletedEventArgs> callback = (e.UserState) as Action<copyBuildJobMemberCompletedEventArgs>;
            callback(e);
        }


        /// <see cref="IJobService"/>
        public void IsAvailableRippedData(UInt32 jobId, Action<ServiceResult, Boolean> callback)
        {
            // This check sends only the job id, with no clientID. Its callback takes two values,
            // so both the success path and the failure path must supply a Boolean.
            String key = String.Format("JobService_isAvailableRippedData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドisAvailableRippedDataをコールする。
                ServiceBase.ServiceProxy.isAvailableRippedDataAsync(jobId,
                    new Action<isAvailableRippedDataCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the flag is false. A caller therefore cannot tell
                            // "not available" from "call failed" by the flag alone and must check
                            // the ServiceResult first.
                            callback(ServiceResult.Error, false);
                        }
                    }
                    else
                    {
                        // Here e.status supplies the ServiceResult and e.Result supplies the
                        // Boolean flag. The reply's Result property is the payload for this
                        // operation, not the status.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// The UserState must hold the isAvailableRippedData delegate type. Any other value makes
        /// the as-cast return null, and the invocation then throws.
        /// </summary>
        private void ServiceProxy_isAvailableRippedDataCompleted(object sender, isAvailableRippedDataCompletedEventArgs e)
        {
            // 印刷サーバのisAvailableRippedDataを非同期呼び出ししたときに戻ってくる処理。
            Action<isAvailableRippedDataCompletedEventArgs> callback = (e.UserState) as Action<isAvailableRippedDataCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void TransformToBuildJob(Int32 clientID, UInt32 jobId, Action<ServiceResult, Boolean> callback)
        {
            // The conversion to a build job uses the same two-value callback shape as the
            // ripped-data check, but it also sends clientID.
            String key = String.Format("JobService_transformToBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Buildジョブに変換。
                ServiceBase.ServiceProxy.transformToBuildJobAsync(clientID, jobId,
                    new Action<transformToBuildJobCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // As with the ripped-data check, a failed call reports false
                                // together with ServiceResult.Error.
                                callback(ServiceResult.Error, false);
                            }
                        }
                        else
                        {
                            // On success, status comes from e.status and the Boolean comes from
                            // e.Result, in that order, to match the callback's parameter order.
                            callback(e.status, e.Result);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_transformToBuildJobCompleted(object sender, transformToBuildJobCompletedEventArgs e)
        {
            // 印刷サーバのtransformToBuildJobを非同期呼び出ししたときに戻ってくる処理。
            Action<transformToBuildJobCompletedEventArgs> callback = (e.UserState) as Action<transformToBuildJobCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void LockJob(Int32 clientID, UInt32 id, Action<ServiceResult> callback)
        {
            // Locking a single job sends clientID and the job id. The callback receives only a
            // ServiceResult.
            String key = String.Format("JobService_lockJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The lock request is sent inside the lambda, so it is sent again only if the
                // error path restarts it.
                ServiceBase.ServiceProxy.lockJobAsync(clientID, id, new Action<lockJobCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A lock failure that is not retried reports CommunicationError rather
                            // than the Error value used by the build-job, ink and preflight
                            // methods. All four lock and unlock methods in this file do this.
                            callback(ServiceResult.CommunicationError);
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
        /// This handler passes the lockJob completion arguments to the delegate stored in
        /// UserState.
        /// </summary>
        private void ServiceProxy_lockJobCompleted(object sender, lockJobCompletedEventArgs e)
        {
            // 印刷サーバのlockJobを非同期呼び出ししたときに戻ってくる処理。
            Action<lockJobCompletedEventArgs> callback = (e.UserState) as Action<lockJobCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void UnlockJob(Int32 clientID, UInt32 id, Action<ServiceResult> callback)
        {
            // Unlocking mirrors LockJob: it uses the same arguments, the same failure value and
            // the same single restart on a retryable error.
            String key = String.Format("JobService_UnlockJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.unlockJobAsync(clientID, id, new Action<unlockJobCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // As with LockJob, the final failure is reported as
                            // CommunicationError.
                            callback(ServiceResult.CommunicationError);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_unlockJobCompleted(object sender, unlockJobCompletedEventArgs e)
        {
            // 印刷サーバのunlockJobを非同期呼び出ししたときに戻ってくる処理。
            Action<unlockJobCompletedEventArgs> callback = (e.UserState) as Action<unlockJobCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void LockMultiJobs(Int32 clientID, PropArray ary, Action<UInt32, ServiceResult> callback)
        {
            // Multi-job locking takes a PropArray of jobs. Its callback puts the UInt32 first and
            // the ServiceResult second, the reverse of the other two-value callbacks in this file.
            String key = String.Format("JobService_lockMultiJobs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.lockMultiJobsAsync(clientID, ary, new Action<lockMultiJobsCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the UInt32 is 0, paired with CommunicationError.
                            callback(0, ServiceResult.CommunicationError);
                        }
                    }
                    else
                    {
                        // On success e.Result fills the UInt32 and e.status fills the
                        // ServiceResult, matching this callback's parameter order rather than the
                        // status-first order used elsewhere.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_lockMultiJobsCompleted(object sender, lockMultiJobsCompletedEventArgs e)
        {
            // 印刷サーバのlockMultiJobsを非同期呼び出ししたときに戻ってくる処理。
            Action<lockMultiJobsCompletedEventArgs> callback = (e.UserState) as Action<lockMultiJobsCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void UnlockMultiJobs(Int32 clientID, PropArray ary, Action<UInt32, ServiceResult> callback)
        {
            // Multi-job unlocking mirrors LockMultiJobs in its arguments, callback order and
            // failure values.
            String key = String.Format("JobService_UnlockMultiJobs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.unlockMultiJobsAsync(clientID, ary, new Action<unlockMultiJobsCompletedEventArgs>(e =>
                {
                    Boolean retryable; Action retryAction;
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // The same 0 and CommunicationError pair as the multi-job lock is
                            // reported after a failure that is not retried.
                            callback(0, ServiceResult.CommunicationError);
                        }
                    }
                    else
                    {
                        // The UInt32 comes from e.Result and the status from e.status.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_unlockMultiJobsCompleted(object sender, unlockMultiJobsCompletedEventArgs e)
        {
            // 印刷サーバのunlockMultiJobsを非同期呼び出ししたときに戻ってくる処理。
            Action<unlockMultiJobsCompletedEventArgs> callback = (e.UserState) as Action<unlockMultiJobsCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void GetInkEstimationJobInfo(UInt32 jobId, Action<ServiceResult, PropDict> callback)
        {
            // Ink estimation information is requested by job id alone. The PropDict in the
            // callback is null on final failure, so callers must check the ServiceResult or test
            // for null before reading it.
            String key = String.Format("JobService_getInkEstimationJobInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドgetInkEstimationJobInfoをコールする。
                ServiceBase.ServiceProxy.getInkEstimationJobInfoAsync(jobId,
                    new Action<getInkEstimationJobInfoCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // A null PropDict together with ServiceResult.Error is the only
                                // failure signal the caller receives.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // On success e.Result is the ServiceResult and e.props is the
                            // dictionary. For the ink estimation calls, the Result property holds
                            // the status, unlike the ripped-data and transform checks.
                            callback(e.Result, e.props);
                        }
                    }));
            }, true);
        }
        /// <summary>
        /// The UserState must hold the getInkEstimationJobInfo delegate type for the invocation to
        /// succeed.
        /// </summary>
        private void ServiceProxy_getInkEstimationJobInfoCompleted(object sender, getInkEstimationJobInfoCompletedEventArgs e)
        {
            // 印刷サーバのgetInkEstimationJobInfoを非同期呼び出ししたときに戻ってくる処理。
            Action<getInkEstimationJobInfoCompletedEventArgs> callback = (e.UserState) as Action<getInkEstimationJobInfoCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The collect, cancel, remove-image and save-coverage operations that follow all take
            // a PropDict request and answer with a PropDict. The lambda captures the props
            // reference rather than a copy, so it sends what that dictionary holds when the lambda
            // runs.
            String key = String.Format("JobService_collectJobInkEstimation_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドcollectJobInkEstimationをコールする。
                ServiceBase.ServiceProxy.collectJobInkEstimationAsync(props,
                    new Action<collectJobInkEstimationCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // After a failure that is not retried, the reply dictionary is
                                // null.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // The returned dictionary comes from e.props, not from e.Result.
                            callback(e.Result, e.props);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_collectJobInkEstimationCompleted(object sender, collectJobInkEstimationCompletedEventArgs e)
        {
            // 印刷サーバのcollectJobInkEstimationを非同期呼び出ししたときに戻ってくる処理。
            Action<collectJobInkEstimationCompletedEventArgs> callback = (e.UserState) as Action<collectJobInkEstimationCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Cancelling a collection uses the same request and reply shape as
            // CollectJobInkEstimation. It goes through its own key, so its retry is handled
            // separately from the collection it cancels.
            String key = String.Format("JobService_cancelCollectJobInkEstimation_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドcancelCollectJobInkEstimationをコールする。
                ServiceBase.ServiceProxy.cancelCollectJobInkEstimationAsync(props,
                    new Action<cancelCollectJobInkEstimationCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // A failed cancel reports Error with a null dictionary, just as
                                // the other ink estimation calls do.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.Result, e.props);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_cancelCollectJobInkEstimationCompleted(object sender, cancelCollectJobInkEstimationCompletedEventArgs e)
        {
            // 印刷サーバのcancelCollectJobInkEstimationを非同期呼び出ししたときに戻ってくる処理。
            Action<cancelCollectJobInkEstimationCompletedEventArgs> callback = (e.UserState) as Action<cancelCollectJobInkEstimationCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Removing the collected image follows the same PropDict-in, PropDict-out flow and the
            // same single restart as the other ink estimation calls.
            String key = String.Format("JobService_removeCollectJobInkEstimationImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドremoveCollectJobInkEstimationImageをコールする。
                ServiceBase.ServiceProxy.removeCollectJobInkEstimationImageAsync(props,
                    new Action<removeCollectJobInkEstimationImageCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // The reply dictionary is null here, so callers must not read it
                                // without checking the status.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.Result, e.props);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_removeCollectJobInkEstimationImageCompleted(object sender, removeCollectJobInkEstimationImageCompletedEventArgs e)
        {
            // 印刷サーバのremoveCollectJobInkEstimationImageを非同期呼び出ししたときに戻ってくる処理。
            Action<removeCollectJobInkEstimationImageCompletedEventArgs> callback = (e.UserState) as Action<removeCollectJobInkEstimationImageCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Saving the coverage file uses the same flow. The file details travel in props, and
            // any reply data comes back in e.props.
            String key = String.Format("JobService_saveJobInkEstimationCoverageFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドsaveJobInkEstimationCoverageFileをコールする。
                ServiceBase.ServiceProxy.saveJobInkEstimationCoverageFileAsync(props,
                    new Action<saveJobInkEstimationCoverageFileCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // The status and the dictionary are forwarded as received from the
                            // server.
                            callback(e.Result, e.props);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_saveJobInkEstimationCoverageFileCompleted(object sender, saveJobInkEstimationCoverageFileCompletedEventArgs e)
        {
            // 印刷サーバのsaveJobInkEstimationCoverageFileを非同期呼び出ししたときに戻ってくる処理。
            Action<saveJobInkEstimationCoverageFileCompletedEventArgs> callback = (e.UserState) as Action<saveJobInkEstimationCoverageFileCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void CreatePSPreflight(UInt32 jobId, Action<ServiceResult> callback)
        {
            // The public method is named Create, but the key and the proxy call use the server
            // name makePSPreflight. That server name is what appears in the retry log line.
            String key = String.Format("JobService_makePSPreflight_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドmakePSPreflightをコールする。
                ServiceBase.ServiceProxy.makePSPreflightAsync(jobId,
                    new Action<makePSPreflightCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // The caller receives only a ServiceResult, so a final failure is
                                // just ServiceResult.Error.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_makePSPreflightCompleted(object sender, makePSPreflightCompletedEventArgs e)
        {
            // 印刷サーバのmakePSPreflightを非同期呼び出ししたときに戻ってくる処理。
            Action<makePSPreflightCompletedEventArgs> callback = (e.UserState) as Action<makePSPreflightCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void PrintPSPreflight(UInt32 jobId, Action<ServiceResult> callback)
        {
            // Printing the preflight sends only the job id. Its callback and failure values match
            // CreatePSPreflight.
            String key = String.Format("JobService_printPSPreflight_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドprintPSPreflightをコールする。
                ServiceBase.ServiceProxy.printPSPreflightAsync(jobId,
                    new Action<printPSPreflightCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // After a failure that is not retried, the caller gets Error in
                                // the same way.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }));
            }, true);
        }
        private void ServiceProxy_printPSPreflightCompleted(object sender, printPSPreflightCompletedEventArgs e)
        {
            // 印刷サーバのprintPSPreflightを非同期呼び出ししたときに戻ってくる処理。
            Action<printPSPreflightCompletedEventArgs> callback = (e.UserState) as Action<printPSPreflightCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void GetPSPreflightReport(UInt32 jobId, Action<ServiceResult, PropDict> callback)
        {
            // The preflight report returns a ServiceResult and a PropDict. Its fields are read
            // differently from the ink estimation calls, as shown below.
            String key = String.Format("JobService_getPSPreflightReport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドgetPSPreflightReportをコールする。
                ServiceBase.ServiceProxy.getPSPreflightReportAsync(jobId,
                    new Action<getPSPreflightReportCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // On final failure the report dictionary is null.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // The ServiceResult comes from e.result1 and the report dictionary
                            // from e.Result. The field roles are therefore swapped compared with
                            // the ink estimation calls, where Result is the status.
                            callback(e.result1, e.Result);
                        }
                    }));
            }, true);
        }
        /// <summary>
        /// The UserState must carry the getPSPreflightReport delegate type, or the invocation
        /// throws.
        /// </summary>
        private void ServiceProxy_getPSPreflightReportCompleted(object sender, getPSPreflightReportCompletedEventArgs e)
        {
            // 印刷サーバのgetPSPreflightReportを非同期呼び出ししたときに戻ってくる処理。
            Action<getPSPreflightReportCompletedEventArgs> callback = (e.UserState) as Action<getPSPreflightReportCompletedEventArgs>;
            callback(e);
        }

        /// <see cref="IJobService"/>
        public void RegistPSPreflightSpotColor(UInt32 jobId, Action<ServiceResult> callback)
        {
            // RegistPSPreflightSpotColor calls the server's registPreflightSpotColor, and the key
            // uses that server name as well. Log lines for this operation therefore show
            // registPreflightSpotColor.
            String key = String.Format("JobService_registPreflightSpotColor_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // 印刷サーバのメソッドregistPreflightSpotColorをコールする。
                ServiceBase.ServiceProxy.registPreflightSpotColorAsync(jobId,
                    new Action<registPreflightSpotColorCompletedEventArgs>(e =>
                    {
                        Boolean retryable; Action retryAction;
                        RetryableServiceProxy.stop(key, out retryable, out retryAction);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryAction, false);
                            }
                            else
                            {
                                // After a failure that is not retried, only ServiceResult.Error is
                                // reported, with no detail about the spot colors.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // On success the server's ServiceResult is forwarded unchanged.
                            callback(e.Result);
                        }
                    }));
            }, true);
        }
        /// <summary>
        /// This is the last handler and has the same shape as the others: it casts UserState to the
        /// registPreflightSpotColor delegate and invokes it. A mismatched UserState produces a null
        /// delegate and an exception.
        /// </summary>
        private void ServiceProxy_registPreflightSpotColorCompleted(object sender, registPreflightSpotColorCompletedEventArgs e)
        {
            // 印刷サーバのregistPreflightSpotColorを非同期呼び出ししたときに戻ってくる処理。
            Action<registPreflightSpotColorCompletedEventArgs> callback = (e.UserState) as Action<registPreflightSpotColorCompletedEventArgs>;
            callback(e);
        }
        #endregion
    }
}
