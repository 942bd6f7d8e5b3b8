/*
 * Wraps the job operations of the print service proxy so that callers get plain result callbacks
 * instead of completion event arguments. Each public method builds a retry key from an operation
 * name and RetryableServiceProxy.cmdId, and passes RetryableServiceProxy.start an action that
 * calls the matching ServiceProxy async operation with a typed completion delegate as its user
 * state. The matching private Completed handler casts that user state back and invokes it, so the
 * delegate's body runs when the operation finishes. That body calls RetryableServiceProxy.stop
 * first, then restarts the stored action, reports a fixed failure value, or forwards the server's
 * status and result. SearchJob differs: it passes the caller's callback straight through, and its
 * Completed handler does the stop and the error handling.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// 特殊ページコピー
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void copySpecialPages(PropDict props, Action<ServiceResult> callback)
        {
            // The key is built once, before start, and both closures capture it, so stop and any
            // restart use the same key even if cmdId has changed by then. With a cmdId of 7 it
            // reads "JobService_copySpecialPages_7", and calls made under different cmdId values
            // get different keys.
            string retryKey = string.Format("JobService_copySpecialPages_{0}", RetryableServiceProxy.cmdId);
            // The first attempt starts with true, and the restart in the error branch starts with
            // false. The log text there calls that restart the only one.
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The props dictionary is sent unchanged. The lambda is the user state that
                // ServiceProxy_copySpecialPagesCompleted casts back and invokes, so its type must
                // stay Action<copySpecialPagesCompletedEventArgs> to match that cast.
                ServiceProxy.copySpecialPagesAsync(props, new Action<copySpecialPagesCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    // stop runs before the error check, so the entry for this key is closed on
                    // success and failure alike. Its out values, retry and retryAction, decide
                    // what the error branch does.
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);

                    // The full exception text goes to the log, and the caller never receives the
                    // exception itself.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // When a restart happens, the caller's callback is not invoked here; its
                        // answer is left to the completion of the rerun action.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            // retryAction is whatever stop handed back for this key, and it is
                            // started again under the same key.
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // When no further attempt is allowed, the caller gets
                            // ServiceResult.Error, the only failure value this method reports.
                            callback(ServiceResult.Error);
                        }
                        // The return keeps the error path from reaching e.Result, which generated
                        // completion arguments throw on when Error is set.
                        return;
                    }

                    // The server's result is itself the ServiceResult here, and there is no
                    // separate status field as in the getters below.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for copySpecialPages; it only relays the event arguments to the
        /// delegate stored as user state.
        /// </summary>
        private void ServiceProxy_copySpecialPagesCompleted(object sender, copySpecialPagesCompletedEventArgs e)
        {
            // The user state must be the delegate passed in copySpecialPages. Any other object
            // makes the as cast yield null, and the call below then throws NullReferenceException.
            var callback = e.UserState as Action<copySpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブリストを取得します。 
        /// </summary>
        public void GetJobList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getJobList");
            // Same keying as copySpecialPages: the key is fixed to the cmdId at the time of the
            // call, for example "JobService_getJobList_3" for a cmdId of 3.
            string retryKey = string.Format("JobService_getJobList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The operation takes no arguments besides the completion delegate, which
                // ServiceProxy_getJobListCompleted invokes.
                ServiceProxy.getJobListAsync(new Action<getJobListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // A failure here is reported as CommunicationError with a null list,
                            // whereas most methods in this class report Error. Callers must check
                            // the status before touching the array.
                            callback(ServiceResult.CommunicationError, null);
                        }
                        return;
                    }

                    // Success forwards the server's own status, which may itself signal a problem,
                    // together with the job list.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJobListCompleted(object sender, getJobListCompletedEventArgs e)
        {
            // The cast must match the delegate type built in GetJobList, or the invocation throws.
            var callback = e.UserState as Action<getJobListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブ ログを取得します。 
        /// </summary>
        public void GetJobHistory(int requestID, DateTime startDate, DateTime endDate, uint startRange, uint endRange, Action<ServiceResult, PropArray, PropDict> callback)
        {
            Logger.Debug("calling getJobHistory");
            string retryKey = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The date window and the start and end range bounds are passed through unchecked
                // here.
                ServiceProxy.getJobHistoryAsync(requestID, startDate, endDate, startRange, endRange, new Action<getJobHistoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // On this failure path the array and the dictionary are both null, and
                            // the status is CommunicationError.
                            callback(ServiceResult.CommunicationError, null, null);
                        }
                        return;
                    }

                    // The entries arrive in e.ary and the dictionary in e.Result, so the callback
                    // receives the array second and the dictionary third.
                    callback(e.status, e.ary, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJobHistoryCompleted(object sender, getJobHistoryCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJobHistory; a user state of another type makes
            // the cast null.
            var callback = e.UserState as Action<getJobHistoryCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブリストの検索。 
        /// </summary>
        public void SearchJob(PropDict condition, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling searchJob");
            // Unlike the other methods, this key is a fixed string without cmdId, and start is
            // called without the flag. Overlapping searches therefore share one key, and the
            // completion path below never restarts.
            RetryableServiceProxy.start("JobService_searchJob", () =>
            {
                // The caller's callback itself is the user state, with no wrapping lambda.
                // ServiceProxy_searchJobCompleted recovers it by casting to Action<ServiceResult,
                // PropArray>.
                ServiceProxy.searchJobAsync(condition, callback);
            });
        }

        private void ServiceProxy_searchJobCompleted(object sender, searchJobCompletedEventArgs e)
        {
            // stop runs first on every completion and takes only the fixed key, so no retry flag
            // or retry action comes back.
            RetryableServiceProxy.stop("JobService_searchJob");
            // reconstruct callback
            var data = e.UserState as Action<ServiceResult, PropArray>;
            // A failed search is logged and reported once as CommunicationError with a null array,
            // with no second attempt.
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                data(ServiceResult.CommunicationError, null);
                return;
            }
            // On success the status and the array are forwarded as received.
            data(e.status, e.Result);
        }

        /// <summary>
        /// ジョブの情報を返します。 
        /// </summary>
        public void GetJobBasicInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            string retryKey = string.Format("JobService_getJobBasicInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The job id is the only argument; the lambda is the user state for
                // ServiceProxy_getJobBasicInfoCompleted.
                ServiceProxy.getJobBasicInfoAsync(id, new Action<getJobBasicInfoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // With no attempt left the caller gets Error and a null dictionary, so
                            // the status must be checked before the dictionary is read.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // The server's status and dictionary are forwarded unchanged.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJobBasicInfoCompleted(object sender, getJobBasicInfoCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJobBasicInfo.
            var callback = e.UserState as Action<getJobBasicInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブサムネールのページ数を取得します。 
        /// </summary>
        public void GetJobThumbImageCount(uint jobId, uint memberId, Action<ServiceResult, PropDict> callback)
        {
            string retryKey = string.Format("JobService_getJobThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The jobId and memberId are both sent, and the reply is a dictionary rather than
                // a bare count.
                ServiceProxy.getJobThumbImageCountAsync(jobId, memberId, new Action<getJobThumbImageCountCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                            return;
                    }

                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJobThumbImageCountCompleted(object sender, getJobThumbImageCountCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJobThumbImageCount.
            var callback = e.UserState as Action<getJobThumbImageCountCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ステータスサムネールのページ数を取得します。
        /// </summary>
        public void GetStatusThumbImageCount(Action<ServiceResult, uint> callback)
        {
            string retryKey = string.Format("JobService_getStatusThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // No argument identifies a job, unlike GetJobThumbImageCount; only the completion
                // delegate is passed.
                ServiceProxy.getStatusThumbImageCountAsync(new Action<getStatusThumbImageCountCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // The count parameter is a uint and cannot be null, so failure is
                            // reported as Error with 0. A 0 alone does not tell a failure from an
                            // empty result, so the status must be checked.
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }

                    // The count comes from e.Result and the status from e.status.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getStatusThumbImageCountCompleted(object sender, getStatusThumbImageCountCompletedEventArgs e)
        {
            // Relays to the delegate built in GetStatusThumbImageCount.
            var callback = e.UserState as Action<getStatusThumbImageCountCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブの情報を返します。 
        /// </summary>
        public void GetJobProps(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            // The debug line records both ids, which helps match a later error entry to its
            // request.
            Logger.Debug("calling getJobProps id={0} memId={1}", id, memId);
            string retryKey = string.Format("JobService_getJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The id and memId are sent in that order, and the reply dictionary goes to the
                // caller on success.
                ServiceProxy.getJobPropsAsync(id, memId, new Action<getJobPropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                            return;
                    }

                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJobPropsCompleted(object sender, getJobPropsCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJobProps.
            var callback = e.UserState as Action<getJobPropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブの情報をセットします。 
        /// </summary>
        public void SetJobProps(int clientID, uint id, uint memId, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            Logger.Debug("calling setJobProps id={0} memId={1}", id, memId);
            string retryKey = string.Format("JobService_setJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // clientID, id, memId, props and setOption are sent as given, with no checks here.
                ServiceProxy.setJobPropsAsync(clientID,id, memId, props, setOption, new Action<setJobPropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // This method reports through JobPropServiceResult rather than
                            // ServiceResult, so its failure value is JobPropServiceResult.Error.
                            callback(JobPropServiceResult.Error);
                        }
                        return;
                    }

                    // On success the service's JobPropServiceResult is the whole answer, with no
                    // separate status.
                    callback(e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_setJobPropsCompleted(object sender, setJobPropsCompletedEventArgs e)
        {
            // Relays to the delegate built in SetJobProps.
            var callback = e.UserState as Action<setJobPropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 特殊ページの情報を返します。
        /// </summary>
        public void GetSpecialPagesProps(uint id, uint memId, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpecialPagesProps id={0} memId={1}", id, memId);
            string retryKey = string.Format("JobService_getSpecialPagesProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The reply is a PropArray, one entry per special page as the service returns
                // them.
                ServiceProxy.getSpecialPagesPropsAsync(id, memId, new Action<getSpecialPagesPropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null array.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getSpecialPagesPropsCompleted(object sender, getSpecialPagesPropsCompletedEventArgs e)
        {
            // Relays to the delegate built in GetSpecialPagesProps.
            var callback = e.UserState as Action<getSpecialPagesPropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 特殊ページの情報をセットします。
        /// </summary>
        public void SetSpecialPagesProps(uint id, uint memId, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setSpecialPagesProps id={0} memId={1}", id, memId);
            string retryKey = string.Format("JobService_setSpecialPagesProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The array is sent as given. An empty array is not filtered out here and reaches
                // the service unchanged.
                ServiceProxy.setSpecialPagesPropsAsync(id, memId, array, new Action<setSpecialPagesPropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Like copySpecialPages, this setter reports only a ServiceResult, and
                            // failure is ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The result of the operation is the whole answer returned to the caller.
                    callback(e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_setSpecialPagesPropsCompleted(object sender, setSpecialPagesPropsCompletedEventArgs e)
        {
            // Relays to the delegate built in SetSpecialPagesProps.
            var callback = e.UserState as Action<setSpecialPagesPropsCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// JDFJOBINFO情報を取得します。
        /// </summary>
        public void GetJdfJobInfo(uint id, uint memId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0} memId={1}", id, memId);
            string retryKey = string.Format("JobService_getJdfJobInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // Uses the same id and memId pair as GetJobProps, with its own key prefix
                // "JobService_getJdfJobInfo_".
                ServiceProxy.getJdfJobInfoAsync(id, memId, new Action<getJdfJobInfoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJdfJobInfoCompleted(object sender, getJdfJobInfoCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJdfJobInfo.
            var callback = e.UserState as Action<getJdfJobInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブエラー情報を取得します。
        /// </summary>
        public void GetJobErrorInfo(uint id,Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJdfJobInfo id={0}", id);
            string retryKey = string.Format("JobService_getJobErrorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // Only the job id is sent; GetJobErrorInfoEx adds an errorCode to the same kind of
                // request.
                ServiceProxy.getJobErrorInfoAsync(id, new Action<getJobErrorInfoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    callback(e.status, e.Result);
                }));
            }, true);
        }

        private void ServiceProxy_getJobErrorInfoCompleted(object sender, getJobErrorInfoCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJobErrorInfo.
            var callback = e.UserState as Action<getJobErrorInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ジョブエラー情報（拡張）を取得します。
        /// </summary>
        public void GetJobErrorInfoEx(uint id,uint errorCode, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobErrorInfoEx id={0}", id);
            string retryKey = string.Format("JobService_getJobErrorInfoEx_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The errorCode is forwarded alongside the id; the debug line above logs only the
                // id.
                ServiceProxy.getJobErrorInfoExAsync(id, errorCode, new Action<getJobErrorInfoExCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));

            }, true);
        }

        private void ServiceProxy_getJobErrorInfoExCompleted(object sender, getJobErrorInfoExCompletedEventArgs e)
        {
            // Relays to the delegate built in GetJobErrorInfoEx.
            var callback = e.UserState as Action<getJobErrorInfoExCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// コンテキストヘルプ可用状態を取得します。
        /// </summary>
        public void GetContextHelpAvailable(Action<ServiceResult, bool> callback)
        {
            Logger.Debug("calling GetContextHelpAvailable");
            string retryKey = string.Format("JobService_getContextHelpAvailable_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // Takes no arguments, and the answer is a single bool.
                ServiceProxy.getContextHelpAvailableAsync(new Action<getContextHelpAvailableCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure reports false, so a caller that ignores the status treats
                            // context help as unavailable.
                            callback(ServiceResult.Error, false);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));

            }, true);
        }

        private void ServiceProxy_getContextHelpAvailableCompleted(object sender, getContextHelpAvailableCompletedEventArgs e)
        {
            // Relays to the delegate built in GetContextHelpAvailable.
            var callback = e.UserState as Action<getContextHelpAvailableCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ImpositionTool用のジョブのデフォルト属性値を取得します。
        /// </summary>
        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetImpositionDefaultJobProps");
            string retryKey = string.Format("JobService_getImpositionDefaultJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // Takes no arguments and returns a dictionary of default job properties.
                ServiceProxy.getImpositionDefaultJobPropsAsync(new Action<getImpositionDefaultJobPropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));

            }, true);
        }

        private void ServiceProxy_getImpositionDefaultJobPropsCompleted(object sender, getImpositionDefaultJobPropsCompletedEventArgs e)
        {
            // Relays to the delegate built in GetImpositionDefaultJobProps.
            var callback = e.UserState as Action<getImpositionDefaultJobPropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// MySettingsのデフォルトの属性値を取得します。
        /// </summary>
        public void GetDefaultMySettings(string engineType, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultMySettings");
            // The key prefix and the proxy operation both use getMySettingsInfo rather than this
            // method's name, so its retry entries and error logs appear under that name.
            string retryKey = string.Format("JobService_getMySettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // engineType is the only argument sent; the reply dictionary goes to the caller
                // unchanged on success.
                ServiceProxy.getMySettingsInfoAsync(engineType, new Action<getMySettingsInfoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryKey, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryAction, false);
                        }
                        else
                        {
                            // Failure gives Error and a null dictionary, matching the other
                            // dictionary getters.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));

            }, true);
        }

        private void ServiceProxy_getMySettingsInfoCompleted(object sender, getMySettingsInfoCompletedEventArgs e)
        {
            // Relays to the delegate built in GetDefaultMySettings. The handler is named after the
            // proxy operation getMySettingsInfo, not after the public method.
            var callback = e.UserState as Action<getMySettingsInfoCompletedEventArgs>;
            callback(e);
        }
    }

}
