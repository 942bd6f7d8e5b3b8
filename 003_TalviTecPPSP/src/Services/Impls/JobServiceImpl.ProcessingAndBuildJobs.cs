/*
 * Forwards job operations to asynchronous calls on ServiceProxy and reports each outcome through a
 * callback supplied by the caller. The operations cover deleting rip data, checking job and
 * history passwords, stopping and resuming processing, resetting job IDs and page order,
 * calibration check prints, and creating, querying and changing build jobs. Every public method
 * builds a key from an operation name and RetryableServiceProxy.cmdId, then hands
 * RetryableServiceProxy.start a lambda that issues the Async call, and its completion lambda first
 * calls RetryableServiceProxy.stop for that key. On an error, the returned retry action is started
 * again under the same key when stop reports needRetry; otherwise the callback gets a failure
 * result, and on success it gets the server's result. Each ServiceProxy_...Completed handler pulls
 * a completion delegate back out of the event's UserState and invokes it with the event args.
 */
using System;

namespace TalviTec.PPSP.Services.Impls
{
    using Foundation;
    using Foundation.Security;
    using PrintService;

    public partial class JobServiceImpl: ServiceBase, IJobService
    {
        #region IJobService implementation

        /// <summary>
        /// Asks the server to delete rip data for job id on behalf of clientID. The callback
        /// receives e.Result when the call completes without error, or ServiceResult.Error once an
        /// error arrives and stop offers no retry. While a retry is pending, the callback is not
        /// invoked for the failed attempt.
        /// </summary>
        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            // This is the only method here that logs on entry; the others log only when a call
            // fails.
            Logger.Debug("calling deleteRipData: id={0}", id);
            // The key pairs start with stop for this request and is built once. With cmdId at 42,
            // both the first attempt and any retry use "JobService_deleteRipData_42". The lambdas
            // capture this local string rather than cmdId, so a later change to cmdId does not
            // alter the key.
            string key = string.Format("JobService_deleteRipData_{0}", RetryableServiceProxy.cmdId);
            // This method issues no call itself except through the lambda handed to start, and it
            // returns nothing. Results reach the caller only through callback, never as a return
            // value.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda is the last argument of the Async call. Its type is the
                // same one ServiceProxy_deleteRipDataCompleted reads back from UserState.
                ServiceProxy.deleteRipDataAsync(clientID, id, new Action<deleteRipDataCompletedEventArgs>(e =>
                {
                    bool needRetry;
                    Action retry;
                    // stop runs before e.Error is examined, so the entry for key is closed on
                    // every completion, whether it succeeded or failed. stop also hands back
                    // whether a retry is wanted and the action to rerun.
                    RetryableServiceProxy.stop(key, out needRetry, out retry);
                    // A non-null Error means the call itself failed, so e.Result is never read on
                    // this path.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry starts under the same key and reruns the returned action,
                            // whose completion goes through this same stop-and-check sequence. The
                            // log text says one retry, but how often needRetry comes back true is
                            // decided by RetryableServiceProxy.
                            RetryableServiceProxy.start(key, retry);
                        }
                        else
                        {
                            // Reached only when the call failed and no retry was offered, so the
                            // caller hears of a failure only after the last attempt.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the ServiceResult from the server is passed through
                        // unchanged.
                        callback(e.Result);
                    }
                })); },
                true);
        }

        /// <summary>
        /// Casts UserState back to the completion delegate type given to deleteRipDataAsync and
        /// calls it with the event args. The as cast yields null for any other UserState, and
        /// invoking a null delegate throws NullReferenceException.
        /// </summary>
        void ServiceProxy_deleteRipDataCompleted(object sender, deleteRipDataCompletedEventArgs e)
        {
            Action<deleteRipDataCompletedEventArgs> callback = e.UserState as Action<deleteRipDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Checks a password for job id on the server. It follows the same start, stop and retry
        /// flow as DeleteRipFile, with ServiceResult.Error as the result on final failure.
        /// </summary>
        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback)
        {
            // The operation name in the key need not match the method name; it only has to be the
            // same string for start and stop below, which the captured local guarantees.
            string key = string.Format("JobService_confirmJobPassword_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // BasicEncryption.Encode runs inside the lambda, so it runs again each time the
                // lambda runs. The lambda captures the plain password string, not an encoded copy.
                ServiceProxy.confirmJobPasswordAsync(id, BasicEncryption.Encode(password),
                    new Action<confirmJobPasswordCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Unpacks the confirmJobPassword completion delegate from UserState and invokes it, in the
        /// same way as ServiceProxy_deleteRipDataCompleted.
        /// </summary>
        void ServiceProxy_confirmJobPasswordCompleted(object sender, confirmJobPasswordCompletedEventArgs e)
        {
            Action<confirmJobPasswordCompletedEventArgs> callback = e.UserState as Action<confirmJobPasswordCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// History counterpart of ConfirmPassword, with the same password encoding and result
        /// handling. It calls confirmJobHistoryPasswordAsync under its own key prefix, so it never
        /// shares a key with a ConfirmPassword request made at the same cmdId value.
        /// </summary>
        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_ConfirmHistoryPassword_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.confirmJobHistoryPasswordAsync(id, BasicEncryption.Encode(password),
                    new Action<confirmJobHistoryPasswordCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Hands the event args to the confirmJobHistoryPassword completion delegate stored in
        /// UserState.
        /// </summary>
        void ServiceProxy_confirmJobHistoryPasswordCompleted(object sender, confirmJobHistoryPasswordCompletedEventArgs e)
        {
            Action<confirmJobHistoryPasswordCompletedEventArgs> callback = e.UserState as Action<confirmJobHistoryPasswordCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Asks the server to stop job processing and passes isCancel straight through. No job id
        /// or client id is sent by this method.
        /// </summary>
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_stopJobProcessing_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // isCancel is the only data argument; the completion delegate follows it as the
                // last argument, as in every Async call here.
                ServiceProxy.stopJobProcessingAsync(isCancel, 
                    new Action<stopJobProcessingCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the stopJobProcessing completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_stopJobProcessingCompleted(object sender, stopJobProcessingCompletedEventArgs e)
        {
            Action<stopJobProcessingCompletedEventArgs> callback = e.UserState as Action<stopJobProcessingCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Counterpart to StopProcessing. The Async call carries nothing but the completion
        /// delegate.
        /// </summary>
        public void ResumeProcessing(Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_resumeJobProcessing_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resumeJobProcessingAsync(
                    new Action<resumeJobProcessingCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the resumeJobProcessing completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_resumeJobProcessingCompleted(object sender, resumeJobProcessingCompletedEventArgs e)
        {
            Action<resumeJobProcessingCompletedEventArgs> callback = e.UserState as Action<resumeJobProcessingCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Asks the server to reset the job ID with no further input. On final failure the caller
        /// gets ServiceResult.Error; on success it gets the server's own result.
        /// </summary>
        public void ResetJobID(Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_resetJobID_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resetJobIDAsync(
                    new Action<resetJobIDCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the resetJobID completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_resetJobIDCompleted(object sender, resetJobIDCompletedEventArgs e)
        {
            Action<resetJobIDCompletedEventArgs> callback = e.UserState as Action<resetJobIDCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends job id to moveCompletedJobToHeldListAsync. This code does not check that the job
        /// is completed; the outcome comes only from the server's result or from a failed call.
        /// </summary>
        public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_moveCompletedJobToHeldList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.moveCompletedJobToHeldListAsync(id,
                    new Action<moveCompletedJobToHeldListCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the moveCompletedJobToHeldList completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_moveCompletedJobToHeldListCompleted(object sender, moveCompletedJobToHeldListCompletedEventArgs e)
        {
            Action<moveCompletedJobToHeldListCompletedEventArgs> callback = e.UserState as Action<moveCompletedJobToHeldListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Forwards clientID, job id, isBuildJob and memberList to the server in that order.
        /// memberList is passed as given, with no check here for null or empty.
        /// </summary>
        public void ResetPageOrder(int clientID, uint id, bool isBuildJob, PropArray memberList, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_resetPageOrder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resetPageOrderAsync(clientID, id, isBuildJob, memberList,
                    new Action<resetPageOrderCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the resetPageOrder completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_resetPageOrderCompleted(object sender, resetPageOrderCompletedEventArgs e)
        {
            Action<resetPageOrderCompletedEventArgs> callback = e.UserState as Action<resetPageOrderCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Requests a calibration check print, sending clientID, id, pageRange, calibOffJobName,
        /// calibOnJobName and commentDict unchanged. Unlike most methods here, a final failure is
        /// reported as ServiceResult.CommunicationError instead of ServiceResult.Error.
        /// </summary>
        public void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName, string calibOnJobName, PropDict commentDict, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_calibrationCheckPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.calibrationCheckPrintAsync(clientID, id, pageRange, calibOffJobName, calibOnJobName, commentDict,
                    new Action<calibrationCheckPrintCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                // The caller sees CommunicationError only on this failure path;
                                // the success path still passes e.Result unchanged.
                                callback(ServiceResult.CommunicationError);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the calibrationCheckPrint completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_calibrationCheckPrintCompleted(object sender, calibrationCheckPrintCompletedEventArgs e)
        {
            Action<calibrationCheckPrintCompletedEventArgs> callback = e.UserState as Action<calibrationCheckPrintCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends clientID, jobName, userName and jobAry to createBuildJobAsync. The callback
        /// carries only a ServiceResult and no other data from the reply.
        /// </summary>
        public void CreateBuildJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_createBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.createBuildJobAsync(clientID, jobName, userName, jobAry,
                    new Action<createBuildJobCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the createBuildJob completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_createBuildJobCompleted(object sender, createBuildJobCompletedEventArgs e)
        {
            Action<createBuildJobCompletedEventArgs> callback = e.UserState as Action<createBuildJobCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Queries the server with the same inputs CreateBuildJob takes, minus clientID. Its
        /// callback takes two values: e.status and e.Result on success, or ServiceResult.Error with
        /// a null PropDict on final failure. Callers must check the status before reading the
        /// dictionary.
        /// </summary>
        public void CanCreateBuildJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_canCreateBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.canCreateBuildJobAsync(jobName, userName, jobAry,
                    new Action<canCreateBuildJobCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // A retry leaves the callback uncalled for now; both values arrive
                                // together only when a later attempt completes or fails for good.
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                // The null second argument goes with a failed call; no dictionary
                                // from the server exists on this path.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // Status and payload come from two separate fields, e.status and
                            // e.Result. This differs from the single-value methods, where e.Result
                            // is itself the ServiceResult.
                            callback(e.status, e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the canCreateBuildJob completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_canCreateBuildJobCompleted(object sender, canCreateBuildJobCompletedEventArgs e)
        {
            Action<canCreateBuildJobCompletedEventArgs> callback = e.UserState as Action<canCreateBuildJobCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Fetches build job jobId as a PropArray, using the same two-value callback as
        /// CanCreateBuildJob. On final failure the caller gets ServiceResult.Error with a null
        /// array.
        /// </summary>
        public void GetBuildJob(uint jobId, Action<ServiceResult, PropArray> callback)
        {
            string key = string.Format("JobService_getBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getBuildJobAsync(jobId,
                    new Action<getBuildJobCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                // The array is null here, so a caller must test the status before
                                // using it.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.status, e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the getBuildJob completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_getBuildJobCompleted(object sender, getBuildJobCompletedEventArgs e)
        {
            Action<getBuildJobCompletedEventArgs> callback = e.UserState as Action<getBuildJobCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends ary to getJobCountAsync and hands back e.status with the PropDict result. On final
        /// failure it returns ServiceResult.Error with null, like the other two-value methods.
        /// </summary>
        public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_getJobCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobCountAsync(ary,
                    new Action<getJobCountCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.status, e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the getJobCount completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_getJobCountCompleted(object sender, getJobCountCompletedEventArgs e)
        {
            Action<getJobCountCompletedEventArgs> callback = e.UserState as Action<getJobCountCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props for clientID to setJobBasicInfoAsync. This code reads none of the entries in
        /// props and forwards the dictionary as is.
        /// </summary>
        public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_setJobBasicInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setJobBasicInfoAsync(clientID, props,
                    new Action<setJobBasicInfoCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the setJobBasicInfo completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_setJobBasicInfoCompleted(object sender, setJobBasicInfoCompletedEventArgs e)
        {
            Action<setJobBasicInfoCompletedEventArgs> callback = e.UserState as Action<setJobBasicInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Query counterpart of AddBuildJobMember: sends jobId and ary and returns status plus a
        /// PropDict, which is null on final failure. Unlike AddBuildJobMember, it reports that
        /// final failure as ServiceResult.Error.
        /// </summary>
        public void CanAddBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_canAddBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.canAddBuildJobMemberAsync(jobId, ary,
                    new Action<canAddBuildJobMemberCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                // A null dictionary with Error is the only sign of a failed call;
                                // a successful reply always goes through the e.status branch
                                // below.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.status, e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the canAddBuildJobMember completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_canAddBuildJobMemberCompleted(object sender, canAddBuildJobMemberCompletedEventArgs e)
        {
            Action<canAddBuildJobMemberCompletedEventArgs> callback = e.UserState as Action<canAddBuildJobMemberCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Same shape and failure handling as CanAddBuildJobMember, but it calls
        /// canCopyBuildJobMemberAsync under its own key prefix.
        /// </summary>
        public void CanCopyBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_canCopyBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.canCopyBuildJobMemberAsync(jobId, ary,
                    new Action<canCopyBuildJobMemberCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.status, e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the canCopyBuildJobMember completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_canCopyBuildJobMemberCompleted(object sender, canCopyBuildJobMemberCompletedEventArgs e)
        {
            Action<canCopyBuildJobMemberCompletedEventArgs> callback = e.UserState as Action<canCopyBuildJobMemberCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends ary for build job jobId on behalf of clientID. Like CalibCheckPrint, a final
        /// failure yields ServiceResult.CommunicationError.
        /// </summary>
        public void AddBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_addBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.addBuildJobMemberAsync(clientID, jobId, ary,
                    new Action<addBuildJobMemberCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                // This differs from the Error that CanAddBuildJobMember returns
                                // for the same kind of failure, so callers comparing the two
                                // results must handle both values.
                                callback(ServiceResult.CommunicationError);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the addBuildJobMember completion delegate carried in UserState.
        /// </summary>
        void ServiceProxy_addBuildJobMemberCompleted(object sender, addBuildJobMemberCompletedEventArgs e)
        {
            Action<addBuildJobMemberCompletedEventArgs> callback = e.UserState as Action<addBuildJobMemberCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Takes a single PropDict instead of a job id and an array, so everything the server needs
        /// for this query travels inside props. It returns status and a PropDict, which is null on
        /// final failure.
        /// </summary>
        public void CanMoveBuildJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_canMoveBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.canMoveBuildJobMemberAsync(props,
                    new Action<canMoveBuildJobMemberCompletedEventArgs>(e =>
                    {
                        bool needRetry;
                        Action retry;
                        RetryableServiceProxy.stop(key, out needRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (needRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry);
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.status, e.Result);
                        }
                    })); },
                true);
        }

        /// <summary>
        /// Invokes the canMoveBuildJobMember completion delegate carried in UserState, the same
        /// unpacking used by every completion handler in this class.
        /// </summary>
        void ServiceProxy_canMoveBuildJobMemberCompleted(object sender, canMoveBuildJobMemberCompletedEventArgs e)
        {
            Action<canMoveBuildJobMemberCompletedEventArgs> callback = e.UserState as Action<canMoveBuildJobMemberCompletedEventArgs>;
            callback(e);
        }
        #endregion
    }
}
