/*
 * Forwards job requests from this client to the print service and returns each outcome to the
 * caller through the callback it supplied. Each public method registers a keyed call with
 * RetryableServiceProxy.start and passes the caller's callback as the WCF user state. The matching
 * Completed handler stops the entry with the same key, casts the user state back to the callback
 * and invokes it. On a transport error the handler logs the error and reports a failure code with
 * empty payloads instead of throwing. The unlock calls differ: they add a per-request counter to
 * their keys and stop the retry from a wrapper callback rather than in the handler.
 */
using System;
using System.Diagnostics;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System.Windows;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Per-request counter that makes each unlock retry key unique, so overlapping unlocks of
        /// the same kind do not share one retry entry. UnlockJob and UnlockMultiJobs share this
        /// counter.
        /// </summary>
        private UInt64 _reqId;

        /// <summary>
        /// Ends the "JobService_transformToBuildJob" retry entry and reports the server's status
        /// and boolean result. On a communication error it reports ServiceResult.Error with false.
        /// </summary>
        private void ServiceProxy_transformToBuildJobCompleted(object sender, transformToBuildJobCompletedEventArgs e)
        {
            // Stops the retry before the callback runs, so code in the callback that issues the
            // same request starts a new entry with this key.
            RetryableServiceProxy.stop("JobService_transformToBuildJob");
            // The cast relies on the user state being an Action<ServiceResult, Boolean>. If a
            // starter passes a different delegate type, this line throws InvalidCastException.
            Action<ServiceResult, Boolean> callback = (Action<ServiceResult, Boolean>)e.UserState;
            if (e.Error != null)
            {
                // The exception is logged and turned into a result code, so the caller always gets
                // its callback, even when the call failed.
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, false);
            }
            else
            {
                callback.Invoke(e.status, e.Result);
            }
        }

        public void LockJob(Int32 clientID, UInt32 id, Action<ServiceResult> callback)
        {
            // The lambda captures clientID, id and callback, so each time the retry proxy runs it,
            // the same request is sent again. The key must match the stop call in
            // ServiceProxy_lockJobCompleted exactly.
            RetryableServiceProxy.start("JobService_lockJob", () => ((PrintService.PrintService)ServiceProxy).lockJobAsync(clientID, id, callback));
        }

        /// <summary>
        /// Completes LockJob. A transport failure is reported as CommunicationError rather than
        /// Error, so callers can tell a lost connection from a refusal by the server.
        /// </summary>
        private void ServiceProxy_lockJobCompleted(object sender, lockJobCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_lockJob");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.CommunicationError);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Adds the current _reqId to the retry key and then advances the counter. This lets
        /// several unlocks be in flight at once without one completion stopping another's retry.
        /// </summary>
        public void UnlockJob(Int32 clientID, UInt32 id, Action<ServiceResult> callback)
        {
            // The counter value is copied into a local, so the lambda and the wrapper keep this
            // request's number even after _reqId moves on.
            UInt64 reqId = _reqId;
            // Example: with _reqId at 7, the key is "JobService_unlockJob_7" and the field then
            // becomes 8. The wrapper callback sent as user state stops exactly that key.
            RetryableServiceProxy.start("JobService_unlockJob_" + reqId, () =>
                ((PrintService.PrintService)ServiceProxy).unlockJobAsync(clientID, id, new Action<ServiceResult>(res =>
                {
                    // Runs when ServiceProxy_unlockJobCompleted invokes the user state, on both
                    // the error and the success path. Each finished request therefore stops its
                    // own numbered entry before the caller's callback runs.
                    RetryableServiceProxy.stop("JobService_unlockJob_" + reqId);
                    callback(res);
                })));

            // The counter is advanced after start is called. If start ran the lambda
            // synchronously, the key would still use the old value, because it was captured in
            // reqId.
            _reqId++;
            // Wraps the counter so it never holds UInt64.MaxValue. Keys run from 0 to MaxValue-1
            // and then start again at 0.
            if (_reqId == UInt64.MaxValue)
            {
                _reqId = 0;
            }
        }

        /// <summary>
        /// Has no stop call of its own: the user state here is the wrapper from UnlockJob, and that
        /// wrapper ends the numbered retry entry before it calls the caller's callback.
        /// </summary>
        private void ServiceProxy_unlockJobCompleted(object sender, unlockJobCompletedEventArgs e)
        {
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.CommunicationError);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Locks a set of jobs described by a PropArray under a single fixed retry key. The
        /// callback receives a UInt32 from the server together with the status.
        /// </summary>
        public void LockMultiJobs(Int32 clientID, PropArray ary, Action<UInt32, ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_lockMultiJobs", () => ((PrintService.PrintService)ServiceProxy).lockMultiJobsAsync(clientID, ary, callback));
        }

        /// <summary>
        /// Completes LockMultiJobs. On error it reports 0 with CommunicationError; on success it
        /// passes the server's UInt32 result and its status.
        /// </summary>
        private void ServiceProxy_lockMultiJobsCompleted(object sender, lockMultiJobsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_lockMultiJobs");
            Action<UInt32, ServiceResult> callback = (Action<UInt32, ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(0, ServiceResult.CommunicationError);
            }
            else
            {
                callback.Invoke(e.Result, e.status);
            }
        }

        /// <summary>
        /// Follows the same numbered-key scheme as UnlockJob, but the wrapper forwards both the
        /// UInt32 and the status to the caller's callback.
        /// </summary>
        public void UnlockMultiJobs(Int32 clientID, PropArray ary, Action<UInt32, ServiceResult> callback)
        {
            // Example: with _reqId at 12, the key is "JobService_unlockMultiJobs_12", and only
            // this request's wrapper stops it.
            UInt64 reqId = _reqId;
            RetryableServiceProxy.start("JobService_unlockMultiJobs_" + reqId, () =>
                ((PrintService.PrintService)ServiceProxy).unlockMultiJobsAsync(clientID, ary, new Action<UInt32, ServiceResult>((id, res) => 
                {
                    // Stops this request's numbered entry before forwarding, the same way
                    // UnlockJob's wrapper does.
                    RetryableServiceProxy.stop("JobService_unlockMultiJobs_" + reqId);
                    callback(id, res);
                })));
            
            // Advances and wraps the same shared counter as UnlockJob.
            _reqId++;
            if (_reqId == UInt64.MaxValue)
            {
                _reqId = 0;
            }
        }

        /// <summary>
        /// Like ServiceProxy_unlockJobCompleted, it does no stop here because the wrapper callback
        /// carries the stop. Errors are reported as 0 with CommunicationError.
        /// </summary>
        private void ServiceProxy_unlockMultiJobsCompleted(object sender, unlockMultiJobsCompletedEventArgs e)
        {
            Action<UInt32, ServiceResult> callback = (Action<UInt32, ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(0, ServiceResult.CommunicationError);
            }
            else
            {
                callback.Invoke(e.Result, e.status);
            }
        }

        /// <summary>
        /// Requests the ink estimation information for one job. The result arrives as a status plus
        /// a PropDict.
        /// </summary>
        public void GetInkEstimationJobInfo(UInt32 jobId, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_getInkEstimationJobInfo",
                () => ((PrintService.PrintService)ServiceProxy).getInkEstimationJobInfoAsync(jobId, callback));
        }

        /// <summary>
        /// On error the caller gets ServiceResult.Error and a null PropDict, so callbacks must
        /// check the status before using the dictionary.
        /// </summary>
        private void
            ServiceProxy_getInkEstimationJobInfoCompleted(object sender, getInkEstimationJobInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_getInkEstimationJobInfo");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.Result, e.props);
            }
        }

        /// <summary>
        /// Sends the ink estimation collection parameters as a PropDict. The status and any
        /// returned properties come back through the callback.
        /// </summary>
        public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_collectJobInkEstimation", () => ((PrintService.PrintService)ServiceProxy).collectJobInkEstimationAsync(props, callback));
        }

        /// <summary>
        /// Completes CollectJobInkEstimation. On error it reports Error with null props; otherwise
        /// it passes e.Result as the status and e.props as the data.
        /// </summary>
        private void ServiceProxy_collectJobInkEstimationCompleted(object sender, collectJobInkEstimationCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_collectJobInkEstimation");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.Result, e.props);
            }
        }

        /// <summary>
        /// Cancels ink estimation collection with the given parameters, under its own retry key.
        /// </summary>
        public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_cancelCollectJobInkEstimation", () => ((PrintService.PrintService)ServiceProxy).cancelCollectJobInkEstimationAsync(props, callback));
        }

        /// <summary>
        /// Same error mapping as the collect handler: Error with null props on failure, otherwise
        /// the server status and props.
        /// </summary>
        private void ServiceProxy_cancelCollectJobInkEstimationCompleted(object sender, cancelCollectJobInkEstimationCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_cancelCollectJobInkEstimation");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.Result, e.props);
            }
        }

        /// <summary>
        /// Asks the server to remove a collected ink estimation image described by props.
        /// </summary>
        public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_removeCollectJobInkEstimationImage", () => ((PrintService.PrintService)ServiceProxy).removeCollectJobInkEstimationImageAsync(props, callback));
        }

        /// <summary>
        /// The key stopped here must match the one in RemoveCollectJobInkEstimationImage. A
        /// mismatch would leave the retry entry running.
        /// </summary>
        private void ServiceProxy_removeCollectJobInkEstimationImageCompleted(object sender, removeCollectJobInkEstimationImageCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_removeCollectJobInkEstimationImage");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.Result, e.props);
            }
        }

        /// <summary>
        /// Asks the server to save the ink estimation coverage file described by props.
        /// </summary>
        public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_saveJobInkEstimationCoverageFile", () => ((PrintService.PrintService)ServiceProxy).saveJobInkEstimationCoverageFileAsync(props, callback));
        }

        /// <summary>
        /// On success it forwards e.Result as the status and e.props as the returned data. On error
        /// it forwards Error and null.
        /// </summary>
        private void ServiceProxy_saveJobInkEstimationCoverageFileCompleted(object sender, saveJobInkEstimationCoverageFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_saveJobInkEstimationCoverageFile");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.Result, e.props);
            }
        }

        #region Preflight

        /// <summary>
        /// The retry key and the service operation are named makePSPreflight, not after this
        /// method, and ServiceProxy_makePSPreflightCompleted stops that same key.
        /// </summary>
        public void CreatePSPreflight(UInt32 jobId, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_makePSPreflight", () => ((PrintService.PrintService)ServiceProxy).makePSPreflightAsync(jobId, callback));
        }

        /// <summary>
        /// Preflight handlers map a transport failure to ServiceResult.Error, unlike the lock
        /// handlers, which use CommunicationError.
        /// </summary>
        private void ServiceProxy_makePSPreflightCompleted(object sender, makePSPreflightCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_makePSPreflight");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Requests printing of the job's preflight output under the "JobService_printPSPreflight"
        /// key.
        /// </summary>
        public void PrintPSPreflight(UInt32 jobId, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_printPSPreflight", () => ((PrintService.PrintService)ServiceProxy).printPSPreflightAsync(jobId, callback));
        }

        private void ServiceProxy_printPSPreflightCompleted(object sender, printPSPreflightCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_printPSPreflight");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Fetches the preflight report for a job. The status and the report dictionary come back
        /// separately in the handler.
        /// </summary>
        public void GetPSPreflightReport(UInt32 jobId, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_getPSPreflightReport", () => ((PrintService.PrintService)ServiceProxy).getPSPreflightReportAsync(jobId, callback));
        }

        private void ServiceProxy_getPSPreflightReportCompleted(object sender, getPSPreflightReportCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_getPSPreflightReport");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                // Here the status comes from e.result1 and the PropDict from e.Result. This is the
                // reverse of the ink estimation handlers, so the argument order must not be copied
                // between handlers.
                callback.Invoke(e.result1, e.Result);
            }
        }

        /// <summary>
        /// The public name uses "Regist...", while the retry key and the proxy operation use
        /// registPreflightSpotColor. Both the start and the stop must use the latter.
        /// </summary>
        public void RegistPSPreflightSpotColor(UInt32 jobId, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_registPreflightSpotColor", () => ((PrintService.PrintService)ServiceProxy).registPreflightSpotColorAsync(jobId, callback));
        }

        private void ServiceProxy_registPreflightSpotColorCompleted(object sender, registPreflightSpotColorCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_registPreflightSpotColor");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// The fileType and resolution are passed through unchanged to saveFilePreflightAsync, and
        /// the call is tracked under the "JobService_saveFilePreflight" key.
        /// </summary>
        public void PreflightSaveFile(UInt32 jobId, UInt32 fileType, UInt32 resolution, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_saveFilePreflight", () => ((PrintService.PrintService)ServiceProxy).saveFilePreflightAsync(jobId, fileType, resolution, callback));
        }

        private void ServiceProxy_saveFilePreflightCompleted(object sender, saveFilePreflightCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_saveFilePreflight");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }
        #endregion

        /// <summary>
        /// Loads jobs from files in dirPath on the server. The spool destination, save flags, tag
        /// and user name are forwarded exactly as given.
        /// </summary>
        public void LoadJobFile(Int32 requestId, String dirPath, PropArray fileList, JobLoadDestinationType spoolMode, Boolean saveJob, Boolean saveRippedData, Boolean restoreSavedStatus, String tagName, String userName, Action<ServiceResult> callback)
        {
            // Only dirPath is logged, at debug level. The file list and the other options are not
            // written to the log.
            Logger.Debug("load job from local file: dirPath={0}", dirPath);
            RetryableServiceProxy.start("JobService_loadJobFile", () => ((PrintService.PrintService)ServiceProxy).loadJobFileAsync(requestId, dirPath, fileList, spoolMode, saveJob, saveRippedData, restoreSavedStatus, tagName, userName, callback));
        }

        /// <summary>
        /// Completes LoadJobFile. A failure becomes ServiceResult.Error, otherwise the server's
        /// result is passed on.
        /// </summary>
        private void ServiceProxy_loadJobFileCompleted(object sender, loadJobFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_loadJobFile");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Saves the held jobs listed in holdJobIdList to dirPath. The compression, custom file
        /// name and overwrite options are passed through, and a PropArray comes back.
        /// </summary>
        public void SaveJobFile(Int32 requestId, String dirPath, PropArray holdJobIdList, Boolean useCompress, Boolean useCustomFileName, String customFileName, Boolean overwrite, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("save job to local file: dirPath={0}", dirPath);
            RetryableServiceProxy.start("JobService_saveJobFile", () => ((PrintService.PrintService)ServiceProxy).saveJobFileAsync(requestId, dirPath, holdJobIdList, useCompress, useCustomFileName, customFileName, overwrite, callback));
        }

        /// <summary>
        /// The server status is in e.status and the returned PropArray is in e.Result. On error the
        /// array is null.
        /// </summary>
        private void ServiceProxy_saveJobFileCompleted(object sender, saveJobFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_saveJobFile");
            Action<ServiceResult, PropArray> callback = (Action<ServiceResult, PropArray>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.status, e.Result);
            }
        }
        /// <summary>
        /// Uploads a job described by dict under the "JobService_uploadJobFile" retry key.
        /// </summary>
        public void UploadJobFile(PropDict dict, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_uploadJobFile", () => ((PrintService.PrintService)ServiceProxy).uploadJobFileAsync(dict, callback));
        }

        private void ServiceProxy_uploadJobFileCompleted(object sender, uploadJobFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_uploadJobFile");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// The proxy takes isLocal before jobId, so the arguments are reordered in the call below
        /// compared with this method's signature.
        /// </summary>
        public void SaveJobAnalysisData(Int32 requestId, String path, String fileName, UInt32 jobId, Int32 mode, Boolean saveLog, Boolean isLocal, Action<ServiceResult> callback)
        {
            // Keep this argument order in line with saveJobAnalysisDataAsync. jobId is UInt32 and
            // isLocal is Boolean, so passing them in the wrong order would not compile, but mode
            // and saveLog are still easy to misplace.
            RetryableServiceProxy.start("JobService_saveJobAnalysisData", () => ((PrintService.PrintService)ServiceProxy).saveJobAnalysisDataAsync(requestId, path, fileName, isLocal, jobId, mode, saveLog, callback));
        }

        private void ServiceProxy_saveJobAnalysisDataCompleted(object sender, saveJobAnalysisDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_saveJobAnalysisData");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Takes no job or path, so it cancels whatever analysis data save is running on the
        /// server. Its retry key is separate from the one used by SaveJobAnalysisData.
        /// </summary>
        public void CancelSaveJobAnalysisData(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_cancelSaveJobAnalysisData", () => ((PrintService.PrintService)ServiceProxy).cancelSaveJobAnalysisDataAsync(callback));
        }

        private void ServiceProxy_cancelSaveJobAnalysisDataCompleted(object sender, cancelSaveJobAnalysisDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_cancelSaveJobAnalysisData");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Exports the job history for the date range, using the given mode, sort and credentials,
        /// to a file on the server side under folderPath and fileName.
        /// </summary>
        public void SaveJobHistory(Int32 requestID, String folderPath, String fileName, Int32 mode, Int32 sort, DateTime startDate, DateTime endDate, Int32 AuthMode, String AuthUser, String AuthPass, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_saveJobHistory", () => ((PrintService.PrintService)ServiceProxy).saveJobHistoryAsync(requestID, folderPath, fileName, mode, sort, startDate, endDate, AuthMode, AuthUser, AuthPass, callback));
        }

        /// <summary>
        /// Like the lock handlers, it reports a transport failure as CommunicationError rather than
        /// Error.
        /// </summary>
        private void ServiceProxy_saveJobHistoryCompleted(object sender, saveJobHistoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_saveJobHistory");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.CommunicationError);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Prints the job history for the date range to tray trayNum. It uses the same filter and
        /// authentication arguments as SaveJobHistory.
        /// </summary>
        public void PrintJobHistory(Int32 requestID, UInt32 trayNum, Int32 mode, Int32 sort, DateTime startDate, DateTime endDate, Int32 AuthMode, String AuthUser, String AuthPass, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_printJobHistory", () => ((PrintService.PrintService)ServiceProxy).printJobHistoryAsync(requestID, trayNum, mode, sort, startDate, endDate, AuthMode, AuthUser, AuthPass, callback));
        }

        /// <summary>
        /// Reports CommunicationError on transport failure, matching SaveJobHistory.
        /// </summary>
        private void ServiceProxy_printJobHistoryCompleted(object sender, printJobHistoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_printJobHistory");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.CommunicationError);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// The retry key and proxy operation are saveJobHistorySetting, without "Item". The
        /// completed handler stops that key.
        /// </summary>
        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_saveJobHistorySetting", () => ((PrintService.PrintService)ServiceProxy).saveJobHistorySettingAsync(dict, callback));
        }

        private void ServiceProxy_saveJobHistorySettingCompleted(object sender, saveJobHistorySettingCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_saveJobHistorySetting");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Loads the job history item settings. The handler returns them as a PropDict together
        /// with the status.
        /// </summary>
        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("JobService_loadJobHistorySetting", () => ((PrintService.PrintService)ServiceProxy).loadJobHistorySettingAsync(callback));
        }

        /// <summary>
        /// On success it passes e.status and the settings in e.Result; on error it passes Error
        /// with null.
        /// </summary>
        private void ServiceProxy_loadJobHistorySettingCompleted(object sender, loadJobHistorySettingCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_loadJobHistorySetting");
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.status, e.Result);
            }
        }

        /// <summary>
        /// Calls the proxy directly, without RetryableServiceProxy.start, so this request has no
        /// retry key and a lost call is not sent again.
        /// </summary>
        public void GetJobHistoryProps(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            ((PrintService.PrintService)ServiceProxy).getJobHistoryPropsAsync(id, callback);
        }

        /// <summary>
        /// Has no stop call because GetJobHistoryProps never registered a retry entry. It only maps
        /// the error to Error with null, or passes on the status and the PropDict.
        /// </summary>
        private void ServiceProxy_getJobHistoryPropsCompleted(object sender, getJobHistoryPropsCompletedEventArgs e)
        {
            Action<ServiceResult, PropDict> callback = (Action<ServiceResult, PropDict>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends a fault recovery request described by dict under the "JobService_faultJobRecovery"
        /// retry key.
        /// </summary>
        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("JobService_faultJobRecovery", () => ((PrintService.PrintService)ServiceProxy).faultJobRecoveryAsync(dict, callback));
        }

        /// <summary>
        /// Completes FaultJobRecovery. On error it reports ServiceResult.Error, otherwise the
        /// server's result.
        /// </summary>
        private void ServiceProxy_faultJobRecoveryCompleted(object sender, faultJobRecoveryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("JobService_faultJobRecovery");
            Action<ServiceResult> callback = (Action<ServiceResult>)e.UserState;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback.Invoke(ServiceResult.Error);
            }
            else
            {
                callback.Invoke(e.Result);
            }
        }

        /// <summary>
        /// Requests the job resource set list for the given type. The callback is passed as user
        /// state and has the shape (PropArray, bool), not a ServiceResult.
        /// </summary>
        public void GetJobResourceSetList(Int32 type, Action<PropArray, bool> callback)
        {
            Logger.Debug("calling GetJobResourceSetList");
            // The key "JobService_GetJobResourceSetList" uses a capital G, unlike the other keys,
            // so any stop call for it must use the same spelling.
            RetryableServiceProxy.start("JobService_GetJobResourceSetList", () => 
            {
                ((PrintService.PrintService)ServiceProxy).GetJobResourceSetListAsync(type, callback);
            });
        }

    }
}
