/*
 * Sends job requests to a remote service proxy and reports each outcome through a callback the
 * caller supplies. The requests cover print preparation, printing, cancelling, deleting, transfer,
 * mail, tags and per-job settings. Every request method follows one path. It builds an operation
 * key from its name and RetryableServiceProxy.cmdId. It then hands RetryableServiceProxy.start a
 * lambda that calls the proxy's async method with a typed Action as user state. The matching
 * Completed handler unwraps that Action and runs it. The Action calls stop for the key first, then
 * either starts once more, reports an error, or forwards the proxy's result fields.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// JobServiceの実装クラス
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService
    {

        #region IJobService メンバ

        /// <summary>
        /// ReadyPrint 
        /// 指定された文書の最初のページをディスプレイに表示できる
        /// フォーマットに変換。
        /// </summary>
        public void ReadyPrint(int clientID, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // If cmdId were 7, the key would read "JobService_ReadyPrint_7". This one string is
            // passed to start, to stop and to any repeated start, so all three calls use the same
            // key.
            var operation = string.Format("JobService_ReadyPrint_{0}", RetryableServiceProxy.cmdId);
            // The trailing true is passed only on this first start; the repeated start after an
            // error passes false.
            RetryableServiceProxy.start(operation, () =>
            {
                // The Action, boxed as object, goes in as the async call's user state. It comes
                // back in readyPrintCompletedEventArgs.UserState, where
                // ServiceProxy_ReadyPrintCompleted casts it and runs it. Its type must match that
                // cast exactly.
                ServiceBase.ServiceProxy.readyPrintAsync(clientID, props, (object)new Action<readyPrintCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    // stop runs on every completion, before the error check, so it is reached
                    // whether the call succeeded or failed. Through retry and retryCallback it
                    // also decides whether a second attempt is made.
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    // A non-null Error means the async call itself failed. e.status and e.Result
                    // are then never read.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            // The logged text calls this a single retry, and the key stays the
                            // same, so log lines for both attempts share one operation name.
                            Logger.Info("{0} retry(only once)", operation);
                            // Starts the action that stop handed back, with false in place of
                            // true. The caller's callback is not run on this branch, so the caller
                            // hears nothing until that new attempt completes somewhere.
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // Reached when stop reports no retry. The caller gets
                            // ServiceResult.Error and a null PropDict, so it must check the result
                            // before reading the dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // On success the status comes from e.status and the dictionary from
                        // e.Result. GetBuildJobPrintData and the other props-based methods below
                        // are different: there e.Result is the status and e.props holds the data.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// 印刷データの変換が終了した時に発生します。
        /// </summary>
        public void ServiceProxy_ReadyPrintCompleted(object sender, readyPrintCompletedEventArgs e)
        {
            // The as cast gives null if UserState is not an Action<readyPrintCompletedEventArgs>,
            // and the next line would then throw NullReferenceException. ReadyPrint always
            // supplies exactly this type.
            var action = e.UserState as Action<readyPrintCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Sends a job id for printing and reports only a ServiceResult. On success that value is
        /// e.Result itself, with no separate status field.
        /// </summary>
        public void Print(uint jobId, Action<ServiceResult> callback)
        {
            var operation = string.Format("JobService_Print_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // jobId is the only request argument; the Action after it is the user state that
                // PrintCompleted gets back.
                ServiceBase.ServiceProxy.printAsync(jobId, (object)new Action<printCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // When no retry follows, the one-argument callback gets
                            // ServiceResult.Error, the same value used for every failed call
                            // except TransferJob.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's own result is passed on unchanged, so a completed call can
                        // still report a non-success ServiceResult.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        public void ServiceProxy_PrintCompleted(object sender, printCompletedEventArgs e)
        {
            // Runs the closure that Print stored as user state. The cast must name
            // printCompletedEventArgs, or action is null and invoking it throws.
            var action = e.UserState as Action<printCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// CancelPrintJob
        /// 指定したジョブ(ジョブIDaa）の印刷を終了する処理。
        /// </summary>
        /// <param name="jobId"></param>
        public void CancelPrintJob(uint jobId, Action<ServiceResult> callback)
        {
            // The key has the form "JobService_CancelPrintJob_" plus cmdId, and it is built once
            // per call before start.
            var operation = string.Format("JobService_CancelPrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // cancelPrintJobAsync receives only the job id. Its completion arrives in
                // ServiceProxy_CancelPrintJobCompleted, which finds this closure through
                // UserState.
                ServiceBase.ServiceProxy.cancelPrintJobAsync(jobId, (object)new Action<cancelPrintJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A cancel that failed in transport, with no retry granted by stop, is
                            // reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Whatever ServiceResult the server returned for the cancel goes straight
                        // to the caller.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        public void ServiceProxy_CancelPrintJobCompleted(object sender, cancelPrintJobCompletedEventArgs e)
        {
            // The same unwrap-and-run step as the other handlers. It depends on CancelPrintJob
            // putting an Action<cancelPrintJobCompletedEventArgs> into UserState.
            var action = e.UserState as Action<cancelPrintJobCompletedEventArgs>;
            action(e);
        }

        public void DeletePrintJob(uint jobId, Action<ServiceResult> callback)
        {
            // DeletePrintJob follows the CancelPrintJob flow, with "JobService_DeletePrintJob_" as
            // its key prefix and deletePrintJobAsync as its proxy call.
            var operation = string.Format("JobService_DeletePrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                ServiceBase.ServiceProxy.deletePrintJobAsync(jobId, (object)new Action<deletePrintJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // With no second attempt the caller sees ServiceResult.Error, and
                            // nothing about the exception beyond the logged text.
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
        public void ServiceProxy_DeletePrintJobCompleted(object sender, deletePrintJobCompletedEventArgs e)
        {
            // Casts UserState back to the closure that DeletePrintJob created and runs it, which
            // ends the operation through stop.
            var action = e.UserState as Action<deletePrintJobCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        ///  Build Job列領域でのジョブの詳しいデータを取得。
        /// </summary>
        /// <param name="id">Buid　jobのid</param>
        public void GetBuildJobPrintData(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The key uses "getBuildJobPrintData" in lower camel case. It is only built here and
            // passed to start and stop, so its casing need not match the method name.
            var operation = string.Format("JobService_getBuildJobPrintData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // id is forwarded as the build job id. The Action is the user state that
                // ServiceProxy_getBuildJobPrintDataCompleted unpacks.
                ServiceBase.ServiceProxy.getBuildJobPrintDataAsync(id, (object)new Action<getBuildJobPrintDataCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A failed fetch with no retry gives ServiceResult.Error with a null
                            // PropDict.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Here e.Result carries the ServiceResult and e.props carries the job
                        // data, which is the reverse of ReadyPrint's e.status and e.Result
                        // pairing.
                        callback(e.Result, e.props);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_getBuildJobPrintDataCompleted(object sender, getBuildJobPrintDataCompletedEventArgs e)
        {
            // This handler is private, unlike the public handlers above, but does the same thing:
            // it runs the Action<getBuildJobPrintDataCompletedEventArgs> stored in UserState.
            var action = e.UserState as Action<getBuildJobPrintDataCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// 指定したパスとプロトコルでジョブを転送する
        /// </summary>
        /// <param name="Jobs"></param>
        /// <param name="Folder"></param>
        /// <param name="Protocol"></param>
        /// <param name="Dest"></param>
        /// <param name="SendMail"></param>
        /// <param name="To"></param>
        /// <param name="Subject"></param>
        /// <param name="MailContents"></param>
        /// <param name="Compress"></param>
        /// <param name="Delete"></param>
        public void TransferJob(PropArray Jobs, string Folder, transferJobProtocol Protocol, string Dest, bool SendMail, PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<ServiceResult> callback)
        {
            // The key reads "JobService_transferJob_" plus cmdId, for example
            // "JobService_transferJob_7".
            var operation = string.Format("JobService_transferJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // All ten transfer arguments are forwarded in their declared order, from Jobs
                // through Delete, with no checks here. An empty Jobs array or empty Dest reaches
                // the server as given.
                ServiceBase.ServiceProxy.transferJobAsync(Jobs, Folder, Protocol, Dest, SendMail, To, Subject, MailContents, Compress, Delete, (object)new Action<transferJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // When no retry follows, this method reports
                            // ServiceResult.CommunicationError rather than ServiceResult.Error.
                            // Callers that compare only against Error will not match a failed
                            // transfer.
                            callback(ServiceResult.CommunicationError);
                        }
                    }
                    else
                    {
                        // A completed transfer passes e.Result on as the final status.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_transferJobCompleted(object sender, transferJobCompletedEventArgs e)
        {
            // Runs the closure that TransferJob stored. The cast must stay
            // Action<transferJobCompletedEventArgs> for the lookup to succeed.
            var action = e.UserState as Action<transferJobCompletedEventArgs>;
            action(e);
        }

        public void SendMailJob(PropArray Jobs, PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Notify, bool Delete, Action<ServiceResult> callback)
        {

            // Builds the key "JobService_sendMailJob_" plus cmdId for this request.
            var operation = string.Format("JobService_sendMailJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // sendMailJobAsync receives Jobs, To, Subject, MailContents, Timer, Hour, minute,
                // Notify and Delete in that order. Hour and minute are passed with no range check
                // here.
                ServiceBase.ServiceProxy.sendMailJobAsync(Jobs, To, Subject, MailContents, Timer, Hour, minute, Notify, Delete, (object)new Action<sendMailJobCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A transport failure with no retry is reported as
                            // ServiceResult.Error.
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
        private void ServiceProxy_sendMailJobCompleted(object sender, sendMailJobCompletedEventArgs e)
        {
            // Finds SendMailJob's closure through UserState and runs it.
            var action = e.UserState as Action<sendMailJobCompletedEventArgs>;
            action(e);
        }


        public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Job list tag list
        /// </summary>
        /// <param name="callback"></param>
        public void GetTagList(Action<ServiceResult, PropDict> callback)
        {
            // The key says getJobTagList while the proxy call is getJobTagListWithColorAsync. The
            // key is only passed to start and stop, so the two names need not agree.
            var operation = string.Format("JobService_getJobTagList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // This request takes no arguments; the user-state Action is the proxy call's only
                // parameter.
                ServiceBase.ServiceProxy.getJobTagListWithColorAsync((object)new Action<getJobTagListWithColorCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A failed tag-list fetch gives ServiceResult.Error and a null
                            // PropDict.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Like ReadyPrint, the status comes from e.status and the tag dictionary
                        // from e.Result.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_getJobTagListWithColorCompleted(object sender, getJobTagListWithColorCompletedEventArgs e)
        {
            // Runs the Action<getJobTagListWithColorCompletedEventArgs> that GetTagList stored in
            // UserState.
            var action = e.UserState as Action<getJobTagListWithColorCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Add tag
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="callback"></param>
        public void AddTag(string tag, Action<ServiceResult> callback)
        {
            // AddTag sends the tag string to addJobTagAsync under the key "JobService_addJobTag_"
            // plus cmdId.
            var operation = string.Format("JobService_addJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // The tag is forwarded without trimming or an empty check, so any validation
                // happens on the server.
                ServiceBase.ServiceProxy.addJobTagAsync(tag, (object)new Action<addJobTagCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // With no retry from stop, the add is reported as ServiceResult.Error.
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
        private void ServiceProxy_addJobTagCompleted(object sender, addJobTagCompletedEventArgs e)
        {
            // Invokes AddTag's closure, which runs stop for the add operation before reporting.
            var action = e.UserState as Action<addJobTagCompletedEventArgs>;
            action(e);
        }
        /// <summary>
        /// Delete Tag
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="callback"></param>
        public void DeleteTag(string tag, Action<ServiceResult> callback)
        {
            // DeleteTag mirrors AddTag: the tag string goes to deleteJobTagAsync, and the result
            // is a bare ServiceResult.
            var operation = string.Format("JobService_deleteJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                ServiceBase.ServiceProxy.deleteJobTagAsync(tag, (object)new Action<deleteJobTagCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's own delete status goes on unchanged.
                        callback(e.Result);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_deleteJobTagCompleted(object sender, deleteJobTagCompletedEventArgs e)
        {
            // Unwraps and runs the Action<deleteJobTagCompletedEventArgs> carried in UserState.
            var action = e.UserState as Action<deleteJobTagCompletedEventArgs>;
            action(e);
        }
        /// <summary>
        /// Update tag
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void UpdateJobTag(PropDict props, Action<ServiceResult> callback)
        {
            // UpdateJobTag sends a whole PropDict to updateJobTagAsync rather than a single tag
            // string. UpdateTag below is the method that targets one job's tag by client and job
            // id.
            var operation = string.Format("JobService_updateJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // props is passed as given; this method does not read or check any of its entries.
                ServiceBase.ServiceProxy.updateJobTagAsync(props, (object)new Action<updateJobTagCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // When no retry is made, the update is reported as
                            // ServiceResult.Error.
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
        private void ServiceProxy_updateJobTagCompleted(object sender, updateJobTagCompletedEventArgs e)
        {
            // Runs the closure that UpdateJobTag stored as user state.
            var action = e.UserState as Action<updateJobTagCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// update tag
        /// </summary>
        /// <param name="clientID"></param>
        /// <param name="jobID"></param>
        /// <param name="tag"></param>
        /// <param name="callback"></param>
        public void UpdateTag(int clientID, uint jobID, string tag, Action<ServiceResult> callback)
        {
            // The key reads "JobService_updateTag_" plus cmdId. The request ties tag to jobID for
            // the given clientID.
            var operation = string.Format("JobService_updateTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // clientID, jobID and tag are forwarded in that order to updateTagAsync.
                ServiceBase.ServiceProxy.updateTagAsync(clientID, jobID, tag, (object)new Action<updateTagCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A failed update with no retry is reported as ServiceResult.Error.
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
        private void ServiceProxy_updateTagCompleted(object sender, updateTagCompletedEventArgs e)
        {
            // Invokes UpdateTag's closure from UserState.
            var action = e.UserState as Action<updateTagCompletedEventArgs>;
            action(e);
        }



        /// <summary>
        /// The result is a bool setting, not a PropDict, so the callback takes a ServiceResult and
        /// a bool.
        /// </summary>
        public void GetJobConfirmSetting(Action<ServiceResult, bool> callback)
        {
            var operation = string.Format("JobService_getJobConfirmSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // No request arguments are sent; only the user-state Action is passed.
                ServiceBase.ServiceProxy.getJobConfirmSettingAsync((object)new Action<getJobConfirmSettingCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // false goes with Error, so a caller that reads only the bool sees the
                            // setting as off after a failure.
                            callback(ServiceResult.Error, false);
                        }
                    }
                    else
                    {
                        // The status comes from e.status and the setting from e.Result.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_getJobConfirmSettingCompleted(object sender, getJobConfirmSettingCompletedEventArgs e)
        {
            // Runs GetJobConfirmSetting's closure, which was stored in UserState.
            var action = e.UserState as Action<getJobConfirmSettingCompletedEventArgs>;
            action(e);
        }



        /// <summary>
        /// deleteJobOptionData
        /// </summary>
        /// <param name="clientID"></param>
        /// <param name="jobId"></param>
        /// <param name="deleteOption"></param>
        /// <param name="callback"></param>
        public void deleteJobOptionData(int clientID, uint jobId, uint deleteOption, Action<ServiceResult> callback)
        {
            // This key has no "JobService_" prefix and reads, for example,
            // "deleteJobOptionData_7". It is still the string given to start, stop and any
            // repeated start.
            var operation = string.Format("deleteJobOptionData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // clientID, jobId and deleteOption are forwarded unchanged. This method gives
                // deleteOption no meaning of its own.
                ServiceBase.ServiceProxy.deleteJobOptionDataAsync(clientID, jobId, deleteOption, (object)new Action<deleteJobOptionDataCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A transport failure with no retry is reported as
                            // ServiceResult.Error.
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
        private void ServiceProxy_deleteJobOptionDataCompleted(object sender, deleteJobOptionDataCompletedEventArgs e)
        {
            // Runs the Action<deleteJobOptionDataCompletedEventArgs> that deleteJobOptionData
            // stored.
            var action = e.UserState as Action<deleteJobOptionDataCompletedEventArgs>;
            action(e);
        }


        public void getPageTrcExist(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // Like deleteJobOptionData, this key has no "JobService_" prefix.
            var operation = string.Format("getPageTrcExist_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                ServiceBase.ServiceProxy.getPageTrcExistAsync(jobId, (object)new Action<getPageTrcExistCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A failed query gives ServiceResult.Error and a null PropDict.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // On success e.Result is the status and e.props is the returned
                        // dictionary.
                        callback(e.Result, e.props);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_getPageTrcExistCompleted(object sender, getPageTrcExistCompletedEventArgs e)
        {
            // Unwraps and runs getPageTrcExist's closure from UserState.
            var action = e.UserState as Action<getPageTrcExistCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// JobList OptionsSetting  
        /// </summary>
        /// <param name="callback"></param>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            // Fetches the job list's drag-and-drop settings. The request takes no arguments, and
            // the data comes back as a PropDict.
            var operation = string.Format("JobService_getJobListDragDropSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                ServiceBase.ServiceProxy.getJobListDragDropSettingAsync((object)new Action<getJobListDragDropSettingCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // Error with a null PropDict, so callers must not read the settings
                            // after a failure.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status is e.Result and the settings are e.props, the same pairing
                        // used by GetBuildJobPrintData.
                        callback(e.Result, e.props);
                    }
                }));
            }, true);
        }
        private void ServiceProxy_getJobListDragDropSettingCompleted(object sender, getJobListDragDropSettingCompletedEventArgs e)
        {
            // Runs GetJobListDragDropSetting's closure from UserState.
            var action = e.UserState as Action<getJobListDragDropSettingCompletedEventArgs>;
            action(e);
        }

        public void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The key reads "JobService_getHaveSheetBreakPage_" plus cmdId. id is the only request
            // argument.
            var operation = string.Format("JobService_getHaveSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                ServiceBase.ServiceProxy.getHaveSheetBreakPageAsync(id, (object)new Action<getHaveSheetBreakPageCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // A failed read with no retry gives ServiceResult.Error and a null
                            // PropDict.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status comes from e.Result and the page data from e.props.
                        callback(e.Result, e.props);
                    }
                }));
            }, true);
        }
        public void ServiceProxy_getHaveSheetBreakPageCompleted(object sender, getHaveSheetBreakPageCompletedEventArgs e)
        {
            // This handler is public, like the ReadyPrint handler, and runs the
            // Action<getHaveSheetBreakPageCompletedEventArgs> stored by GetHaveSheetBreakPage.
            var action = e.UserState as Action<getHaveSheetBreakPageCompletedEventArgs>;
            action(e);
        }

        public void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            // This is the write side of GetHaveSheetBreakPage: it sends clientID, id and the flag,
            // and gets back only a ServiceResult.
            var operation = string.Format("JobService_setHaveSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(operation, () =>
            {
                // haveSheetBreakPage is sent as given, with no check against the value currently
                // stored.
                ServiceBase.ServiceProxy.setHaveSheetBreakPageAsync(clientID, id, haveSheetBreakPage, (object)new Action<setHaveSheetBreakPageCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(operation, out retry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operation);
                            RetryableServiceProxy.start(operation, retryCallback, false);
                        }
                        else
                        {
                            // When no retry follows, the write is reported as ServiceResult.Error.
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
        public void ServiceProxy_setHaveSheetBreakPageCompleted(object sender, setHaveSheetBreakPageCompletedEventArgs e)
        {
            // Runs SetHaveSheetBreakPage's closure; as in every handler here, a UserState of any
            // other type makes action null.
            var action = e.UserState as Action<setHaveSheetBreakPageCompletedEventArgs>;
            action(e);
        }

        #endregion
    }
}
