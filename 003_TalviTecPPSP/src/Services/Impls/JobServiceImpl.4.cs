/*
 * Wraps the print server's job operations in calls that each retry through a shared retry helper
 * and report their outcome through a caller-supplied callback. Every public method registers a
 * retry under a fixed key, and the lambda it registers sends the request with the callback as the
 * asynchronous user state. The matching completion handler stops the retry under the same key,
 * recovers the callback from the user state, and hands it either the server's result or an error
 * status. The key used to start a retry and the key used to stop it must be the same string, and
 * the callback's delegate type must match the cast in its handler. Job history password checks
 * skip the retry helper entirely.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Security;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Impls
{
    /// <summary />
    public partial class JobServiceImpl :ServiceBase, IJobService
    {
        
        #region プリントジョブプロモート

        /// <summary>
        /// Handles printJob completion: stops the retry first, so it is ended on both the error
        /// path and the success path, then reports through the callback.
        /// </summary>
        private void ServiceProxy_printJobCompleted(object sender, printJobCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_printJob");

            // The user state is the callback object that was sent with the request. If it is not
            // an Action<ServiceResult>, the as-cast yields null, so callers must always pass a
            // non-null callback of this type.
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            // A transport or server fault is reported here. Result must not be read on this path,
            // because the generated Result property rethrows the stored error.
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Callers see only ServiceResult.Error; the exception details go only to the log.
                callback(ServiceResult.Error);
                return;
            }

            // On success, the server's own ServiceResult is passed through unchanged.
            callback(e.Result);
        }


        #endregion

        #region プリントヘッドプロモート

        /// <summary />
        public void PromoteJob(uint id, Action<ServiceResult> callback)
        {
            // For id=42 this logs "calling promoteJob: id=42".
            Logger.Debug("calling promoteJob: id={0}", id);

            // The lambda captures id and callback, so each attempt the retry helper makes sends
            // the same arguments and the same callback object.
            RetryableServiceProxy.start("JobService_promoteJob",
                () => { ServiceProxy.promoteJobAsync(id, (object) callback); });
        }


        /// <summary>
        /// Completion for promoteJobAsync. Its key must equal the one passed to start in
        /// PromoteJob, or the retry keeps running after the reply.
        /// </summary>
        private void ServiceProxy_promoteJobCompleted(object sender, promoteJobCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_promoteJob");

            // Recovers the callback that PromoteJob boxed into the user state.
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            // Reached only when Error is null, so reading Result here cannot rethrow.
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ印刷優先度を上げる

        /// <summary />
        public void RaiseJobPriority(uint id, Action<ServiceResult> callback)
        {
            // Logs the id once per call to RaiseJobPriority, not once per retry attempt, because
            // it sits outside the lambda.
            Logger.Debug("calling raiseJobPriority: id={0}", id);

            // Registers the raise request under "JobService_raiseJobPriority"; the handler below
            // stops it by that same key.
            RetryableServiceProxy.start("JobService_raiseJobPriority",
                () => { ServiceProxy.raiseJobPriorityAsync(id, (object) callback); });
        }


        /// <summary>
        /// Ends the raise-priority retry, then maps a fault to ServiceResult.Error or forwards the
        /// server's result.
        /// </summary>
        private void ServiceProxy_raiseJobPriorityCompleted(object sender, raiseJobPriorityCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_raiseJobPriority");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ印刷優先度を下げる

        /// <summary />
        public void LowerJobPriority(uint id, Action<ServiceResult> callback)
        {
            // For id=7 this logs "calling lowerJobPriority: id=7", one entry per public call.
            Logger.Debug("calling lowerJobPriority: id={0}", id);

            // Mirror of RaiseJobPriority under its own key, so the raise and lower requests for
            // the same id are tracked as separate retries.
            RetryableServiceProxy.start("JobService_lowerJobPriority",
                () => { ServiceProxy.lowerJobPriorityAsync(id, (object) callback); });
        }


        /// <summary>
        /// Stops the lower-priority retry by the key used in LowerJobPriority and reports the
        /// outcome.
        /// </summary>
        private void ServiceProxy_lowerJobPriorityCompleted(object sender, lowerJobPriorityCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_lowerJobPriority");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ出力ファイル生成（RIP）

        /// <summary />
        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            // The log line names createRipData and records only the job id; clientID is sent to
            // the server but not logged.
            Logger.Debug("calling createRipData: id={0}", id);

            // Both clientID and id are captured, so every retry attempt targets the same client
            // and job.
            RetryableServiceProxy.start("JobService_createRipData",
                () => { ServiceProxy.createRipDataAsync(clientID, id, (object) callback); });
        }


        /// <summary>
        /// Completion for createRipData: the retry is stopped before the callback runs, and a fault
        /// is reported as ServiceResult.Error.
        /// </summary>
        private void ServiceProxy_createRipDataCompleted(object sender, createRipDataCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_createRipData");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ出力ファイル生成（キャリブレーション用RIV）

        /// <summary />
        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback)
        {
            // Unlike CreateRipFile, nothing is logged here, and the infoDict reference is handed
            // to the proxy as given on every attempt.
            RetryableServiceProxy.start("JobService_createRivRipData",
                () => { ServiceProxy.createRivRipDataAsync(infoDict, (object) callback); });
        }


        /// <summary>
        /// Stops the createRivRipData retry and forwards the server result, or Error when the call
        /// faulted.
        /// </summary>
        private void ServiceProxy_createRivRipDataCompleted(object sender, createRivRipDataCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_createRivRipData");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region プリントジョブ出力ファイル削除

        /// <summary />
        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback)
        {
            // For id=12 this logs "calling deleteRipData: id=12"; clientID is not logged.
            Logger.Debug("calling deleteRipData: id={0}", id);

            // Uses the "JobService_deleteRipData" key, which is separate from the create key, so a
            // create and a delete are tracked independently.
            RetryableServiceProxy.start("JobService_deleteRipData",
                () => { ServiceProxy.deleteRipDataAsync(clientID, id, (object) callback); });
        }


        /// <summary>
        /// Ends the deleteRipData retry; the callback receives Error on a fault, otherwise the
        /// server's result.
        /// </summary>
        private void ServiceProxy_deleteRipDataCompleted(object sender, deleteRipDataCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_deleteRipData");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ パスワード照合

        /// <summary />
        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback)
        {
            // BasicEncryption.Encode runs inside the lambda, so the password is encoded again on
            // each attempt and only the encoded form is passed to the proxy. It is never logged
            // here.
            RetryableServiceProxy.start("JobService_confirmJobPassword",
                () => { ServiceProxy.confirmJobPasswordAsync(id, BasicEncryption.Encode(password), (object) callback); });
        }


        /// <summary>
        /// Completion for confirmJobPassword. A fault gives ServiceResult.Error, so the callback
        /// cannot tell a communication failure from a rejected password; a rejection arrives only
        /// through e.Result.
        /// </summary>
        private void ServiceProxy_confirmJobPasswordCompleted(object sender, confirmJobPasswordCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_confirmJobPassword");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region ジョブ履歴 パスワード照合

        /// <summary />
        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback)
        {
            // Sent once, directly, with no retry helper. The callback is converted to object
            // implicitly and comes back as the user state.
            ServiceProxy.confirmJobHistoryPasswordAsync(id, BasicEncryption.Encode(password), callback);
        }


        /// <summary>
        /// Because no retry was started for the history check, this handler has nothing to stop and
        /// goes straight to reporting.
        /// </summary>
        private void ServiceProxy_confirmJobHistoryPasswordCompleted(object sender,
                                                                     confirmJobHistoryPasswordCompletedEventArgs e)
        {
            // The cast relies on ConfirmHistoryPassword having passed an Action<ServiceResult>;
            // any other user state makes the callback null.
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ印刷一時停止

        /// <summary>
        /// プリントジョブの印刷を一時停止する。
        /// </summary>
        /// <param name="isCancel">true：停止操作を行っているジョブを取り消して一時停止する</param>
        /// <param name="callback"></param>
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback)
        {
            // isCancel is forwarded as given. Per the summary above, true cancels the job
            // currently being stopped before pausing.
            RetryableServiceProxy.start("JobService_stopJobProcessing",
                () => { ServiceProxy.stopJobProcessingAsync(isCancel, (object) callback); });
        }


        /// <summary>
        /// Stops the stopJobProcessing retry, then reports Error on a fault or the server's result.
        /// </summary>
        private void ServiceProxy_stopJobProcessingCompleted(object sender, stopJobProcessingCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_stopJobProcessing");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ印刷再開

        /// <summary>
        /// プリントジョブの印刷を再開する。
        /// </summary>
        public void ResumeProcessing(Action<ServiceResult> callback)
        {
            // Takes no job id; the only value sent with the request is the callback as user state.
            RetryableServiceProxy.start("JobService_resumeJobProcessing",
                () => { ServiceProxy.resumeJobProcessingAsync((object) callback); });
        }


        /// <summary>
        /// Completion for resumeJobProcessing; the stop key matches the one in ResumeProcessing.
        /// </summary>
        private void ServiceProxy_resumeJobProcessingCompleted(object sender, resumeJobProcessingCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_resumeJobProcessing");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ ジョブID初期化

        /// <summary>
        /// ジョブの認証が取れている全てのジョブID を 0 に初期化する。
        /// </summary>
        public void ResetJobID(Action<ServiceResult> callback)
        {
            // Takes no arguments, so every retry attempt sends an identical request.
            RetryableServiceProxy.start("JobService_resetJobID",
                () => { ServiceProxy.resetJobIDAsync((object) callback); });
        }


        /// <summary>
        /// Stops the resetJobID retry; a fault yields ServiceResult.Error and nothing else is
        /// reported.
        /// </summary>
        private void ServiceProxy_resetJobIDCompleted(object sender, resetJobIDCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_resetJobID");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region プリントジョブ 印刷済みジョブの保留一覧への移動

        /// <summary>
        /// 保護モードがシークレットプリントの、印刷済みジョブを保留一覧へと移動する。
        /// </summary>
        public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback)
        {
            // Sends only the job id; which jobs the server accepts for the move is decided by the
            // server and reported in the result.
            RetryableServiceProxy.start("JobService_moveCompletedJobToHeldList",
                () => { ServiceProxy.moveCompletedJobToHeldListAsync(id, (object) callback); });
        }


        /// <summary>
        /// Ends the moveCompletedJobToHeldList retry and forwards the outcome to the callback.
        /// </summary>
        private void ServiceProxy_moveCompletedJobToHeldListCompleted(object sender,
                                                                      moveCompletedJobToHeldListCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_moveCompletedJobToHeldList");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion


        #region プリントジョブ出力順変更

        /// <summary />
        public void ResetPageOrder(int clientID, uint id, bool isBuildJob, PropArray memberList,
                                   Action<ServiceResult> callback)
        {
            // All four arguments are captured by the lambda, so a retry resends the same
            // memberList reference. Changes made to that list before the retry fires would be sent
            // too.
            RetryableServiceProxy.start("JobService_resetPageOrder",
                () => {
                          ServiceProxy.resetPageOrderAsync(clientID, id, isBuildJob, memberList,
                                                           (object) callback);
                      });
        }


        /// <summary>
        /// Completion for resetPageOrder: the retry is stopped, then Error or the server's result
        /// is passed on.
        /// </summary>
        private void ServiceProxy_resetPageOrderCompleted(object sender, resetPageOrderCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_resetPageOrder");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        #endregion

        #region プリントジョブ キャリブレーション用プリント実行

        /// <summary />
        public void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName,
                                    string calibOnJobName, PropDict commentDict,
                                    Action<ServiceResult> callback)
        {
            // pageRange, both job names and commentDict are forwarded untouched; no validation or
            // logging happens on this side.
            RetryableServiceProxy.start("JobService_calibrationCheckPrint",
                () => {
                          ServiceProxy.calibrationCheckPrintAsync(clientID, id, pageRange, calibOffJobName,
                                                                  calibOnJobName,
                                                                  commentDict, (object) callback);
                      });
        }


        /// <summary>
        /// Stops the calibration print retry. Its fault path differs from most handlers in this
        /// class.
        /// </summary>
        private void ServiceProxy_calibrationCheckPrintCompleted(object sender,
                                                                 calibrationCheckPrintCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_calibrationCheckPrint");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A fault here is reported as ServiceResult.CommunicationError, not Error, so
                // callers of CalibCheckPrint must check for that value.
                callback(ServiceResult.CommunicationError);
                return;
            }
            callback(e.Result);
        }

        #endregion


        #region ビルドジョブの新規作成

        /// <summary />
        public void CreateBuildJob(int clientID, string jobName, string userName, PropArray jobAry,
                                   Action<ServiceResult> callback)
        {
            // Captures clientID, jobName, userName and jobAry; each attempt sends them unchanged.
            RetryableServiceProxy.start("JobService_createBuildJob",
                () => { ServiceProxy.createBuildJobAsync(clientID, jobName, userName, jobAry, (object) callback); });
        }


        /// <summary>
        /// Completion for createBuildJob: a fault becomes ServiceResult.Error, even though
        /// AddBuildJobMember reports CommunicationError in the same case.
        /// </summary>
        private void ServiceProxy_createBuildJobCompleted(object sender, createBuildJobCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_createBuildJob");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region ビルドジョブの作成可能確認

        /// <summary />
        public void CanCreateBuildJob(string jobName, string userName, PropArray jobAry,
                                      Action<ServiceResult, PropDict> callback)
        {
            // Check-only request: the callback takes both a status and a property dictionary, and
            // that two-argument delegate is what travels as user state.
            RetryableServiceProxy.start("JobService_canCreateBuildJob",
                () => { ServiceProxy.canCreateBuildJobAsync(jobName, userName, jobAry, (object) callback); });
        }


        /// <summary>
        /// Stops the canCreateBuildJob retry, then unpacks a status and a dictionary instead of a
        /// single result.
        /// </summary>
        private void ServiceProxy_canCreateBuildJobCompleted(object sender, canCreateBuildJobCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_canCreateBuildJob");

            // Must be cast to Action<ServiceResult, PropDict>, the same type CanCreateBuildJob
            // passed in. A single-argument callback would not match and would come back null.
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On a fault the dictionary argument is always null, so callbacks must check the
                // status before using the dictionary.
                callback(ServiceResult.Error, null);
                return;
            }
            // The status comes from e.status and the payload from e.Result; both are read only
            // after the error check.
            callback(e.status, e.Result);
        }

        #endregion

        #region ビルドジョブの詳細情報取得

        /// <summary />
        public void GetBuildJob(uint jobId, Action<ServiceResult, PropArray> callback)
        {
            // Asks for a build job's details by jobId; the callback receives a status plus a
            // PropArray.
            RetryableServiceProxy.start("JobService_getBuildJob",
                () => { ServiceProxy.getBuildJobAsync(jobId, (object) callback); });
        }


        /// <summary>
        /// Completion for getBuildJob; it stops the retry before touching the user state.
        /// </summary>
        private void ServiceProxy_getBuildJobCompleted(object sender, getBuildJobCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_getBuildJob");

            // Recovers the two-argument callback; its type must match the one GetBuildJob boxed.
            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A fault gives Error together with a null array, never an empty one.
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }

        #endregion

        #region ジョブのリスト情報取得

        /// <summary />
        public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            // Forwards the query array as given; the counts come back as a PropDict through the
            // callback.
            RetryableServiceProxy.start("JobService_getJobCount", () => { ServiceProxy.getJobCountAsync(ary, (object) callback); });
        }


        /// <summary>
        /// Stops the getJobCount retry. On a fault the callback gets Error and null; otherwise it
        /// gets the server's status and dictionary.
        /// </summary>
        private void ServiceProxy_getJobCountCompleted(object sender, getJobCountCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_getJobCount");

            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // The server's status is passed through even on success, so a non-success status can
            // arrive together with a dictionary.
            callback(e.status, e.Result);
        }

        #endregion
        
        #region 選択したジョブの基本情報変更

        /// <summary />
        public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            // Sends clientID and the props dictionary as given; every retry resends the same
            // dictionary reference.
            RetryableServiceProxy.start("JobService_setJobBasicInfo",
                () => { ServiceProxy.setJobBasicInfoAsync(clientID, props, (object) callback); });
        }


        /// <summary>
        /// Completion for setJobBasicInfo: Error on a fault, the server's result otherwise.
        /// </summary>
        private void ServiceProxy_setJobBasicInfoCompleted(object sender, setJobBasicInfoCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_setJobBasicInfo");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー追加可能確認

        /// <summary />
        public void CanAddBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            // Check-only request for adding the members in ary to build job jobId. It changes
            // nothing; AddBuildJobMember performs the add.
            RetryableServiceProxy.start("JobService_canAddBuildJobMember",
                () => { ServiceProxy.canAddBuildJobMemberAsync(jobId, ary, (object) callback); });
        }


        /// <summary>
        /// Ends the canAddBuildJobMember retry and reports a status with a dictionary, or Error
        /// with null on a fault.
        /// </summary>
        private void ServiceProxy_canAddBuildJobMemberCompleted(object sender, canAddBuildJobMemberCompletedEventArgs e)
        {

            //リトライしない
            RetryableServiceProxy.stop("JobService_canAddBuildJobMember");

            // The cast must use the same two-argument type that CanAddBuildJobMember sent.
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー複製可能確認

        /// <summary />
        public void CanCopyBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            // Check-only request for copying members; CopyBuildJobMember performs the copy.
            RetryableServiceProxy.start("JobService_canCopyBuildJobMember",
                () => { ServiceProxy.canCopyBuildJobMemberAsync(jobId, ary, (object)callback); });
        }


        /// <summary>
        /// Stops the canCopyBuildJobMember retry; on a fault the dictionary argument is null.
        /// </summary>
        private void ServiceProxy_canCopyBuildJobMemberCompleted(object sender, canCopyBuildJobMemberCompletedEventArgs e)
        {

            //リトライしない
            RetryableServiceProxy.stop("JobService_canCopyBuildJobMember");

            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー追加

        /// <summary />
        public void AddBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            // Performs the add that CanAddBuildJobMember checks for; the check is not run
            // automatically here.
            RetryableServiceProxy.start("JobService_addBuildJobMember",
                () => { ServiceProxy.addBuildJobMemberAsync(clientID, jobId, ary, (object) callback); });
        }


        /// <summary>
        /// Completion for addBuildJobMember, which uses the same fault mapping as the calibration
        /// print.
        /// </summary>
        private void ServiceProxy_addBuildJobMemberCompleted(object sender, addBuildJobMemberCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_addBuildJobMember");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A fault is reported as ServiceResult.CommunicationError rather than Error.
                callback(ServiceResult.CommunicationError);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー移動可能確認

        /// <summary />
        public void CanMoveBuildJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Unlike the other build-member checks, this takes a single props dictionary and no
            // separate jobId.
            RetryableServiceProxy.start("JobService_canMoveBuildJobMember",
                () => { ServiceProxy.canMoveBuildJobMemberAsync(props, (object) callback); });
        }


        /// <summary>
        /// Stops the canMoveBuildJobMember retry, then gives the callback a status and a
        /// dictionary, or Error and null.
        /// </summary>
        private void ServiceProxy_canMoveBuildJobMemberCompleted(object sender, canMoveBuildJobMemberCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_canMoveBuildJobMember");

            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー移動

        /// <summary />
        public void MoveBuildJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
        {
            // Sends the move for the members in ary under clientID; no jobId is passed separately.
            RetryableServiceProxy.start("JobService_moveBuildJobMember",
                () => { ServiceProxy.moveBuildJobMemberAsync(clientID, ary, (object)callback); });
        }


        /// <summary>
        /// Completion for moveBuildJobMember: Error on a fault, otherwise the server's result.
        /// </summary>
        private void ServiceProxy_moveBuildJobMemberCompleted(object sender, moveBuildJobMemberCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_moveBuildJobMember");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー削除

        /// <summary />
        public void DeleteBuildJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
        {
            // Takes the same argument shape as MoveBuildJobMember but is registered under its own
            // key.
            RetryableServiceProxy.start("JobService_deleteBuildJobMember",
                () => { ServiceProxy.deleteBuildJobMemberAsync(clientID, ary, (object) callback); });
        }


        /// <summary>
        /// Ends the deleteBuildJobMember retry and reports Error or the server's result.
        /// </summary>
        private void ServiceProxy_deleteBuildJobMemberCompleted(object sender, deleteBuildJobMemberCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_deleteBuildJobMember");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region ビルドジョブのメンバー複製

        /// <summary />
        public void CopyBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            // Performs the copy that CanCopyBuildJobMember checks; the copy targets build job
            // jobId.
            RetryableServiceProxy.start("JobService_copyBuildJobMember",
                () => { ServiceProxy.copyBuildJobMemberAsync(clientID, jobId, ary, (object)callback); });
        }


        /// <summary>
        /// Completion for copyBuildJobMember; the key matches CopyBuildJobMember's start call.
        /// </summary>
        private void ServiceProxy_copyBuildJobMemberCompleted(object sender, copyBuildJobMemberCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_copyBuildJobMember");

            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region レンダリング済みデータの保持状態を確認する

        /// <summary />
        public void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback)
        {
            // The callback takes a bool, so the answer arrives as the second argument rather than
            // folded into the status.
            RetryableServiceProxy.start("JobService_isAvailableRippedData",
                () => { ServiceProxy.isAvailableRippedDataAsync(jobId, (object)callback); });
        }


        /// <summary>
        /// Stops the isAvailableRippedData retry before reading the user state.
        /// </summary>
        private void ServiceProxy_isAvailableRippedDataCompleted(object sender, isAvailableRippedDataCompletedEventArgs e)
        {
            //リトライしない
            RetryableServiceProxy.stop("JobService_isAvailableRippedData");

            // Must match the Action<ServiceResult, bool> that IsAvailableRippedData passed.
            Action<ServiceResult, bool> callback = e.UserState as Action<ServiceResult, bool>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On a fault the flag is always false, which a caller cannot tell apart from a
                // real "no data" answer unless it checks the status.
                callback(ServiceResult.Error, false);
                return;
            }
            // The status and the flag both come from the server's reply.
            callback(e.status, e.Result);
        }

        #endregion

        #region スキャンジョブからビルドジョブへの変換

        /// <summary />
        public void TransformToBuildJob(int clientID, uint jobId, Action<ServiceResult, bool> callback)
        {
            // Registers the conversion under "JobService_transformToBuildJob"; the callback
            // receives a status and a bool, and the lambda captures clientID and jobId so each
            // attempt targets the same job.
            RetryableServiceProxy.start("JobService_transformToBuildJob",
                () => { ServiceProxy.transformToBuildJobAsync(clientID, jobId, (object)callback); });
        }

        #endregion
    }
}
