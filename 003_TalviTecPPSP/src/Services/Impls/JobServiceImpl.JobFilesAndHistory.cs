/*
 * Turns the print service's file, job-history, recovery, estimation and resource-set operations
 * into callback-based calls that can restart a failed request. Each public method builds a
 * tracking key from an operation name and RetryableServiceProxy.cmdId. It then hands
 * RetryableServiceProxy.start a closure that issues the matching asynchronous ServiceProxy call,
 * with a completion delegate as that call's last argument. The paired private Completed handlers
 * take the delegate back out of the event's UserState and invoke it. The delegate stops tracking
 * under the key and restarts the work when the retry proxy allows it; otherwise it maps the
 * outcome onto the caller's callback.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// 印刷データ関連情報取得インターフェイスに対する実装クラス。
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// 保存可能判定を実行
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="fileType">変換形式</param>
        /// <param name="resolution">解像度</param>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void PreflightSaveFile(
            uint jobId,
            uint fileType,
            uint resolution,
            Action<ServiceResult> callback)
        {
            // The key joins the operation name with the cmdId current at this moment. It is
            // computed once and captured by both closures, so the start, the later stop and any
            // restart all use the same string.
            string key = string.Format("JobService_saveFilePreflight_{0}", RetryableServiceProxy.cmdId);

            // The third argument is true on this first start and false on the restart inside the
            // completion delegate; both starts use the same key.
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The last argument is the completion delegate.
                    // ServiceProxy_saveFilePreflightCompleted casts UserState to exactly
                    // Action<saveFilePreflightCompletedEventArgs>, so this delegate's type must
                    // match that cast.
                    ServiceProxy.saveFilePreflightAsync(
                        jobId,
                        fileType,
                        resolution,
                        new Action<saveFilePreflightCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // stop runs before the error check, so every completion, failed or
                            // not, ends tracking for the key. It also reports through canRetry and
                            // retryAction whether a rerun is permitted and what to rerun.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            // A set e.Error means the call itself failed, and e.Result is not read
                            // in that case. Otherwise the service's ServiceResult is forwarded
                            // unchanged.
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // ToString on the exception has already put its type, message and
                                // stack trace in the log, so the retry path only adds an Info line
                                // naming the key.
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The early return means the caller's callback is not invoked
                                    // for this failure. It fires only when the restarted call
                                    // completes, through this same delegate.
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Reached only when stop denies a retry; the caller sees
                                // ServiceResult.Error and the exception detail stays in the log.
                                callback(ServiceResult.Error);
                                return;
                            }
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// 保存可能判定の応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">saveFilePreflightCompletedEventArgs</param>
        private void ServiceProxy_saveFilePreflightCompleted(object sender, saveFilePreflightCompletedEventArgs e)
        {
            // The as-cast gives null when UserState holds anything other than
            // Action<saveFilePreflightCompletedEventArgs>, so this handler relies on the delegate
            // passed by PreflightSaveFile.
            var handler = e.UserState as Action<saveFilePreflightCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// ローカルファイルからジョブ一覧を読込する
        /// </summary>
        /// <param name="requestId">要求ID</param>
        /// <param name="dirPath">保存ディレクトリ</param>
        /// <param name="fileList">ジョブ情報ファイル一覧</param>
        /// <param name="spoolMode">非印刷キュー移動先</param>
        /// <param name="saveType">スプール時動作</param>
        /// <param name="saveRippedData">RIP後データを読み込む</param>
        /// <param name="restoreSavedStatus">保存ジョブの状態を復元する</param>
        /// <param name="tagName">出力先選択用タグ名。nullの場合は読込先も変更しない。</param>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void LoadJobFile(
            int requestId,
            string dirPath,
            PropArray fileList,
            JobLoadDestinationType spoolMode,
            JobLoadSaveType saveType,
            bool saveRippedData,
            bool restoreSavedStatus,
            string tagName,
            int queueType,
            string userName,
            Action<ServiceResult> callback)
        {
            // Only dirPath goes to the debug log; the file list, tag name and user name are not
            // logged.
            Logger.Debug("load job from local file: dirPath={0}", dirPath);
            // Same key scheme as the other methods, with loadJobFile as the operation name, so log
            // lines about retries can be matched to this request.
            string key = string.Format("JobService_loadJobFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // Uses the V167 load operation, which also takes queueType and userName; the
                    // arguments follow this method's parameter order one to one. A null tagName is
                    // passed as null.
                    ServiceProxy.loadJobFileV167Async(
                        requestId,
                        dirPath,
                        fileList,
                        spoolMode,
                        saveType,
                        saveRippedData,
                        restoreSavedStatus,
                        tagName,
                        queueType,
                        userName,
                        new Action<loadJobFileV167CompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Tracking ends here whether the load failed or not; the retryAction
                            // returned is what gets restarted below.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    // The Info line carries the key, including its cmdId, which
                                    // lets the first failure and its rerun be paired in the log.
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Final failure is reported as ServiceResult.Error with no extra
                                // detail; the exception itself appears only in the Error log entry
                                // above.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The result is forwarded as returned; this method adds no reading of
                            // load progress or per-file outcome.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ローカルファイルからジョブ一覧を読込の応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">loadJobFileV167CompletedEventArgs</param>
        private void ServiceProxy_loadJobFileCompleted(object sender, loadJobFileV167CompletedEventArgs e)
        {
            // Expects Action<loadJobFileV167CompletedEventArgs>, the type built in LoadJobFile; a
            // delegate of another type would leave handler null.
            var handler = e.UserState as Action<loadJobFileV167CompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// ジョブ一覧をファイルに保存する
        /// </summary>
        /// <param name="requestId">要求ID</param>
        /// <param name="dirPath">保存ディレクトリ</param>
        /// <param name="holdJobIdList">搬送保存ジョブIDのリスト</param>
        /// <param name="callback">コールバック関数</param>
        public void SaveJobFile(
            int requestId,
            string dirPath,
            PropArray holdJobIdList,
            bool useCompress,
            bool useCustomFileName,
            string customFileName,
            bool overwrite,
            Action<ServiceResult, PropArray> callback)
        {
            // Logged before the request starts, so the entry appears even when the call later
            // fails or is restarted.
            Logger.Debug("save job to local file: dirPath={0}", dirPath);
            // The operation name saveJobFile in the key separates this request from the load,
            // cancel and analysis keys that share the same proxy.
            string key = string.Format("JobService_saveJobFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // useCompress, useCustomFileName, customFileName and overwrite pass through
                    // untouched; nothing here ties customFileName to useCustomFileName.
                    ServiceProxy.saveJobFileAsync(
                        requestId,
                        dirPath,
                        holdJobIdList,
                        useCompress,
                        useCustomFileName,
                        customFileName,
                        overwrite,
                        new Action<saveJobFileCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Called first in the delegate so that tracking for the key ends on
                            // every path, including the early returns below.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // Restarts under the same key with false; the caller still
                                    // waits, since no callback is made on this path.
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // On final failure the array slot is null rather than empty, so
                                // callers must null-check the PropArray before using it.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                            // Status comes from e.status and data from e.Result, so a call that
                            // completed without a transport error can still report a non-success
                            // status alongside the array.
                            callback(e.status, e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ジョブ一覧ファイル保存の応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">saveJobFileCompletedEventArgs</param>
        private void ServiceProxy_saveJobFileCompleted(object sender, saveJobFileCompletedEventArgs e)
        {
            // Relies on UserState holding Action<saveJobFileCompletedEventArgs>, the delegate
            // SaveJobFile builds; a null result from the cast would make the call throw.
            var handler = e.UserState as Action<saveJobFileCompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        /// ローカルファイルからジョブ一覧取り込みをキャンセルする
        /// </summary>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void CancelJobLoad(
            Action<ServiceResult> callback)
        {
            // The cancel takes no identifier, so neither the key nor the request ties it to a
            // particular LoadJobFile call.
            string key = string.Format("JobService_cancelJobLoad_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The completion delegate is the only argument; the cancel request carries no
                    // data of its own.
                    ServiceProxy.cancelJobLoadAsync(
                        new Action<cancelJobLoadCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Ends tracking for this cancel's key only; it does not touch the key
                            // of the load being cancelled.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // A cancel that fails and cannot be retried reports
                                // ServiceResult.Error, just as the other single-result operations
                                // here do.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // Whatever ServiceResult the service returns for the cancel is
                            // forwarded unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ローカルファイルからジョブ一覧取り込みキャンセルの応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">cancelJobLoadCompletedEventArgs</param>
        private void ServiceProxy_cancelJobLoadCompleted(object sender, cancelJobLoadCompletedEventArgs e)
        {
            // Expects Action<cancelJobLoadCompletedEventArgs> in UserState, as passed by
            // CancelJobLoad.
            var handler = e.UserState as Action<cancelJobLoadCompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        /// ジョブ一覧ファイル保存をキャンセルする
        /// </summary>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void CancelJobSave(
            Action<ServiceResult> callback)
        {
            // Built the same way as the load-cancel key but with cancelJobSave, so the two cancels
            // are tracked separately even under the same cmdId.
            string key = string.Format("JobService_cancelJobSave_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // As with the load cancel, no request or job id is sent; the completion
                    // delegate is the only argument.
                    ServiceProxy.cancelJobSaveAsync(
                        new Action<cancelJobSaveCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // stop supplies both the retry permission and the action to rerun; the
                            // delegate only decides between restarting and reporting.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Final failure of the save-cancel gives ServiceResult.Error to
                                // the caller.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The service's own result for the cancel is passed on unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ジョブ一覧ファイル保存キャンセルの応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">cancelJobSaveCompletedEventArgs</param>
        private void ServiceProxy_cancelJobSaveCompleted(object sender, cancelJobSaveCompletedEventArgs e)
        {
            // Cast target is Action<cancelJobSaveCompletedEventArgs>, matching CancelJobSave; any
            // other UserState type leaves handler null.
            var handler = e.UserState as Action<cancelJobSaveCompletedEventArgs>;
            handler(e);
        }
        /// <summary>
        /// 搬送ジョブファイルをTIFFにコンバートして、一時フォルダへ展開する。
        /// </summary>
        /// <param name="dict">変換要求の内容</param>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void UploadJobFile(
            PropDict dict,
            Action<ServiceResult> callback)
        {
            // uploadJobFile in the key names the proxy operation; the V167 suffix of the call is
            // not part of the key.
            string key = string.Format("JobService_uploadJobFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The whole request travels in dict; no field is read or checked here before
                    // it goes to the V167 upload operation.
                    ServiceProxy.uploadJobFileV167Async(
                        dict,
                        new Action<uploadJobFileV167CompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Stopping before the error check means a successful upload also
                            // clears its tracking entry.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The restart reruns with the same dict captured by the
                                    // closure, so changes the caller makes to that dict after the
                                    // call can reach the rerun.
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Without a permitted retry the caller gets ServiceResult.Error
                                // and no further attempt is made here.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The upload result is forwarded unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// 搬送ジョブファイルTIFF変換の応答を受信し
        /// 登録されたコールバックを呼び出す。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">
        /// uploadJobFileV167CompletedEventArgs callbackEventArgsオブジェクト
        /// </param>
        private void ServiceProxy_uploadJobFileCompleted(object sender, uploadJobFileV167CompletedEventArgs e)
        {
            // Requires UserState to be Action<uploadJobFileV167CompletedEventArgs>, the type
            // UploadJobFile passes.
            var handler = e.UserState as Action<uploadJobFileV167CompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        ///  ジョブ分析情報をCSVファイルに保存する
        /// </summary>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void SaveJobAnalysisData(
            int requestId,
            string path,
            string fileName,
            uint jobId,
            int mode,
            bool saveLog,
            bool saveRunList,
            bool isLocal,
            Action<ServiceResult> callback)
        {
            // Each call gets its own key from the cmdId current at call time.
            string key = string.Format("JobService_saveJobAnalysisData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // isLocal is the last data parameter of this method but the fourth argument of
                    // the proxy call, ahead of jobId, mode, saveLog and saveRunList. Keep that
                    // mapping if either signature changes.
                    ServiceProxy.saveJobAnalysisDataAsync(
                        requestId,
                        path,
                        fileName,
                        isLocal,
                        jobId,
                        mode,
                        saveLog,
                        saveRunList,
                        new Action<saveJobAnalysisDataCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Tracking for the analysis-save key ends here on every completion.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // Restarted with false under the same key; the callback is
                                    // deferred to the rerun's completion.
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Final failure is reported as ServiceResult.Error.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The service's ServiceResult is passed on unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        ///  ジョブ分析情報のCSVファイル保存応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">
        /// saveJobAnalysisDataCompletedEventArgs callbackEventArgsオブジェクト
        /// </param>
        private void ServiceProxy_saveJobAnalysisDataCompleted(object sender, saveJobAnalysisDataCompletedEventArgs e)
        {
            // Expects Action<saveJobAnalysisDataCompletedEventArgs>, as built in
            // SaveJobAnalysisData.
            var handler = e.UserState as Action<saveJobAnalysisDataCompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        ///  ジョブ分析情報保存キャンセル
        /// </summary>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        public void CancelSaveJobAnalysisData(Action<ServiceResult> callback)
        {
            // No request id is sent with this cancel, so the key alone names it.
            string key = string.Format("JobService_cancelSaveJobAnalysisData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The completion delegate is the only argument, as with the other cancel
                    // operations in this class.
                    ServiceProxy.cancelSaveJobAnalysisDataAsync(
                        new Action<cancelSaveJobAnalysisDataCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Only this cancel's key is stopped; the tracking of the analysis save
                            // it targets is not touched here.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // A failed, non-retried cancel gives ServiceResult.Error.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The service's result for the cancel is forwarded unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        ///  ジョブ分析情報保存キャンセル応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">
        /// cancelSaveJobAnalysisDataCompletedEventArgs callbackEventArgsオブジェクト
        /// </param>
        private void ServiceProxy_cancelSaveJobAnalysisDataCompleted(object sender, cancelSaveJobAnalysisDataCompletedEventArgs e)
        {
            // Cast target must match the delegate CancelSaveJobAnalysisData passes, or handler is
            // null.
            var handler = e.UserState as Action<cancelSaveJobAnalysisDataCompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        /// 履歴ファイル保存
        /// </summary>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        /// <param name="fileName">
        /// ファイル名
        /// </param>
        /// <param name="mode">
        /// エクスポート生成モード
        /// </param>
        /// <param name="sort">
        /// エクスポート時出力順序
        /// </param>
        /// <param name="startDate">
        /// 抽出対象開始日時
        /// </param>
        /// <param name="endDate">
        /// 抽出対象終了日時
        /// </param>
        /// <param name="AuthMode">
        /// 認証種別
        /// </param>
        /// <param name="AuthUser">
        /// 認証ユーザ
        /// </param>
        /// <param name="AuthPass">
        /// 認証パスワード
        /// </param>
        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            // saveJobHistory in the key names the proxy operation; requestID does not appear in
            // the key, only the cmdId does.
            string key = string.Format("JobService_saveJobHistory_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // All values, including the date range and the AuthMode, AuthUser and AuthPass
                    // values, are captured by the closure handed to start. Nothing here checks
                    // that startDate precedes endDate.
                    ServiceProxy.saveJobHistoryAsync(
                        requestID,
                        folderPath,
                        fileName,
                        mode,
                        sort,
                        startDate,
                        endDate,
                        AuthMode,
                        AuthUser,
                        AuthPass,
                        new Action<saveJobHistoryCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // The exception from a failed history save is logged in full before
                            // any retry decision.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The rerun keeps the same key, so a second failure comes back
                                    // through this same delegate.
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Unlike most methods here, final failure reports
                                // ServiceResult.CommunicationError rather than Error;
                                // PrintJobHistory does the same, so callers of the history
                                // operations must test for that value.
                                callback(ServiceResult.CommunicationError);
                                return;
                            }
                            // On success the service's ServiceResult is forwarded unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// 履歴ファイル保存の応答を受信し
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">
        /// saveJobHistoryCompletedEventArgs callbackEventArgsオブジェクト
        /// </param>
        private void ServiceProxy_saveJobHistoryCompleted(object sender, saveJobHistoryCompletedEventArgs e)
        {
            // Relies on UserState holding Action<saveJobHistoryCompletedEventArgs>.
            var handler = e.UserState as Action<saveJobHistoryCompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        /// ジョブ履歴印刷
        /// </summary>
        /// <param name="callback">
        /// コールバック関数
        /// </param>
        /// <param name="mode">
        /// エクスポート生成モード
        /// </param>
        /// <param name="sort">
        /// エクスポート時出力順序
        /// </param>
        /// <param name="startDate">
        /// 抽出対象開始日時
        /// </param>
        /// <param name="endDate">
        /// 抽出対象終了日時
        /// </param>
        /// <param name="AuthMode">
        /// 認証種別
        /// </param>
        /// <param name="AuthUser">
        /// 認証ユーザ
        /// </param>
        /// <param name="AuthPass">
        /// 認証パスワード
        /// </param>
        public void PrintJobHistory(int requestID, uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            // Separate key prefix from the history save, so a print and a save of the same range
            // are tracked independently.
            string key = string.Format("JobService_printJobHistory_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // trayNum takes the place of SaveJobHistory's folder and file name; mode,
                    // sort, the date range and the authentication values follow in the same order
                    // as there.
                    ServiceProxy.printJobHistoryAsync(
                        requestID,
                        trayNum,
                        mode,
                        sort,
                        startDate,
                        endDate,
                        AuthMode,
                        AuthUser,
                        AuthPass,
                        new Action<printJobHistoryCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // stop also hands back the action to rerun, which is what gets
                            // restarted below rather than a fresh closure built here.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // CommunicationError, not Error, is what callers see when the
                                // print request fails for good, matching SaveJobHistory.
                                callback(ServiceResult.CommunicationError);
                                return;
                            }
                            // The result of a completed print request is forwarded unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ジョブ履歴印刷の応答を受信する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">
        /// printJobHistoryCompletedEventArgs callbackEventArgsオブジェクト
        /// </param>
        private void ServiceProxy_printJobHistoryCompleted(object sender, printJobHistoryCompletedEventArgs e)
        {
            // Expects Action<printJobHistoryCompletedEventArgs>, built in PrintJobHistory.
            var handler = e.UserState as Action<printJobHistoryCompletedEventArgs>;
            handler(e);
        }


        /// <summary>
        /// ジョブ履歴エクスポート・印刷設定値を保存する
        /// </summary>
        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback)
        {
            // The key uses saveJobHistorySetting, the proxy operation name, not the method name,
            // so log lines for this method carry that prefix.
            string key = string.Format("JobService_saveJobHistorySetting_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The settings go over as one PropDict without inspection.
                    ServiceProxy.saveJobHistorySettingAsync(
                        dict,
                        new Action<saveJobHistorySettingCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Ends tracking for the settings-save key on every completion.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Final failure reports ServiceResult.Error, not the
                                // CommunicationError used by the history save and print
                                // themselves.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The service's result for the settings save is forwarded unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ジョブ履歴エクスポート・印刷設定値を保存した応答を受信する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">saveJobHistorySettingCompletedEventArgs</param>
        private void ServiceProxy_saveJobHistorySettingCompleted(object sender, saveJobHistorySettingCompletedEventArgs e)
        {
            // UserState must be Action<saveJobHistorySettingCompletedEventArgs>.
            var handler = e.UserState as Action<saveJobHistorySettingCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// ジョブ履歴エクスポート・印刷設定値を取得する
        /// </summary>
        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback)
        {
            // As with the save, the key prefix follows the proxy name loadJobHistorySetting.
            string key = string.Format("JobService_loadJobHistorySetting_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The request has no parameters besides the completion delegate.
                    ServiceProxy.loadJobHistorySettingAsync(
                        new Action<loadJobHistorySettingCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Tracking ends before the outcome is examined, so the retry decision
                            // depends only on what stop reports.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // On final failure the settings slot is null, so callers need a
                                // null check before reading the dictionary.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                            // Status comes from e.status and settings from e.Result; a non-success
                            // status can arrive together with a dictionary.
                            callback(e.status, e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// ジョブ履歴エクスポート・印刷設定値を取得した応答を受信する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">
        /// loadJobHistorySettingCompletedEventArgs callbackEventArgsオブジェクト
        /// </param>
        private void ServiceProxy_loadJobHistorySettingCompleted(object sender, loadJobHistorySettingCompletedEventArgs e)
        {
            // Expects Action<loadJobHistorySettingCompletedEventArgs> in UserState, as passed by
            // LoadJobHistoryItemSetting.
            var handler = e.UserState as Action<loadJobHistorySettingCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// ジョブ状態を最後のジョブ履歴をIDとして取得する
        /// </summary>
        public void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The key keeps the method's capitalised spelling GetJobHistoryProps, while the proxy
            // call is getJobHistoryPropsAsync.
            string key = string.Format("JobService_GetJobHistoryProps_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The id is sent as given; no range check is made here.
                    ServiceProxy.getJobHistoryPropsAsync(
                        id,
                        new Action<getJobHistoryPropsCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Each completion stops the key first, so a restart starts tracking
                            // afresh under the same key.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // As in LoadJobHistoryItemSetting, a failed lookup yields a null
                                // PropDict with ServiceResult.Error.
                                callback(ServiceResult.Error, null);
                                return;
                            }
                            // Status and properties are passed in that order, e.status first and
                            // e.Result second.
                            callback(e.status, e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        ///  GetJobHistoryProps応答を受信し
        /// ジョブ状態・結果結果取得のコールバックを実施する。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">callbackEventArgsオブジェクト</param>
        private void ServiceProxy_getJobHistoryPropsCompleted(object sender, getJobHistoryPropsCompletedEventArgs e)
        {
            // Requires UserState to be Action<getJobHistoryPropsCompletedEventArgs>.
            var handler = e.UserState as Action<getJobHistoryPropsCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// 障害ジョブリカバリの実施を要求する。
        /// </summary>
        /// <param name="dict">schemaJobIdを含む配列</param>
        /// <param name="callback">コールバック関数</param>
        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            // One key per recovery request, taken from the cmdId at call time.
            string key = string.Format("JobService_faultJobRecovery_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The dict is passed as is; nothing here checks that it holds any job id.
                    ServiceProxy.faultJobRecoveryAsync(
                        dict,
                        new Action<faultJobRecoveryCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // stop is called on every completion, so tracking for a recovery
                            // request never outlasts its answer.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // A recovery request that fails and cannot be retried reports
                                // ServiceResult.Error.
                                callback(ServiceResult.Error);
                                return;
                            }
                            // The service's result for the recovery request is forwarded
                            // unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }


        /// <summary>
        /// Completion handler for faultJobRecoveryAsync; it expects UserState to hold the
        /// Action&lt;faultJobRecoveryCompletedEventArgs&gt; built in FaultJobRecovery and passes
        /// the event to it.
        /// </summary>
        private void ServiceProxy_faultJobRecoveryCompleted(object sender, faultJobRecoveryCompletedEventArgs e)
        {
            var handler = e.UserState as Action<faultJobRecoveryCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// ジョブ見積り情報取得処理を行う
        /// <param name="jobIdAry">schemaJobIdを含む配列</param>
        /// <param name="callback">コールバック関数</param>
        /// </summary>
        public void JobEstimationExec(PropArray jobIdAry, int ClientID, Action<PropDict, ServiceResult> callback)
        {
            // JobEstimationExec in the key keeps the method's spelling, which here matches the
            // proxy name.
            string key = string.Format("JobService_JobEstimationExec_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // ClientID travels with the id array. The callback gets data first and status
                    // second, the reverse of this class's other callbacks that pair a
                    // ServiceResult with data.
                    ServiceProxy.JobEstimationExecAsync(
                        jobIdAry,
                        ClientID,
                        new Action<JobEstimationExecCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // As elsewhere, stopping first keeps a successful estimation from
                            // leaving its key tracked.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // On final failure the caller gets a fresh empty PropDict instead
                                // of null, marked by ServiceResult.Error, so it can be read
                                // without a null check.
                                var emptyResult = new PropDict();
                                callback(emptyResult, ServiceResult.Error);
                                return;
                            }
                            // e.Result and e.status are passed in the callback's data-then-status
                            // order.
                            callback(e.Result, e.status);
                        }));
                },
                true);
        }

        /// <summary>
        /// Completion handler for JobEstimationExecAsync; UserState must be the
        /// Action&lt;JobEstimationExecCompletedEventArgs&gt; from JobEstimationExec or the cast
        /// yields null.
        /// </summary>
        private void ServiceProxy_JobEstimationExecCompleted(object sender, JobEstimationExecCompletedEventArgs e)
        {
            var handler = e.UserState as Action<JobEstimationExecCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// GetJobResourceSetListを呼び出し、結果のハンドリングを
        /// おこなう
        /// </summary>
        /// <param name="callback">コールバック完了時に呼び出します</param>
        public void GetJobResourceSetList(int type, Action<PropArray, bool> callback)
        {
            // The debug line marks entry before the key is built, giving a trace even if start
            // never runs the closure.
            Logger.Debug("calling GetJobResourceSetList");
            string key = string.Format("JobService_GetJobResourceSetList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // type is the only input besides the completion delegate and is sent
                    // unchanged.
                    ServiceProxy.GetJobResourceSetListAsync(
                        type,
                        new Action<GetJobResourceSetListCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // Tracking for the list request ends on every completion, before the
                            // error check.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // Failure is signalled by false with an empty PropArray; an empty
                                // array with true means the service returned no sets.
                                var emptyResult = new PropArray();
                                callback(emptyResult, false);
                                return;
                            }
                            // Success passes the returned array with true; no ServiceResult
                            // reaches the caller from this method.
                            callback(e.Result, true);
                        }));
                },
                true);
        }

        /// <summary>
        /// GetJobResourceSetListの応答を受信し、
        /// 登録されたコールバックを呼び出す。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">GetJobResourceSetListCompletedEventArgsオブジェクト</param>
        private void ServiceProxy_GetJobResourceSetListCompleted(
            object sender, GetJobResourceSetListCompletedEventArgs e)
        {
            // Expects Action<GetJobResourceSetListCompletedEventArgs>, built in
            // GetJobResourceSetList.
            var handler = e.UserState as Action<GetJobResourceSetListCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// GetSelectJobResourceSetを呼び出し、結果のハンドリングを
        /// おこなう
        /// </summary>
        /// <param name="callback">コールバック完了時に呼び出します</param>
        public void GetSelectJobResourceSet(int type, string select, Action<PropDict> callback)
        {
            // Debug trace on entry, matching GetJobResourceSetList.
            Logger.Debug("calling GetSelectJobResourceSet");
            string key = string.Format("JobService_GetSelectJobResourceSet_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // type and the select string are sent unchanged; select is not checked for
                    // null or empty here.
                    ServiceProxy.GetSelectJobResourceSetAsync(
                        type,
                        select,
                        new Action<GetSelectJobResourceSetCompletedEventArgs>(e =>
                        {
                            bool canRetry;
                            Action retryAction;
                            // As in the other methods, stop supplies both the retry permission and
                            // the action to rerun.
                            RetryableServiceProxy.stop(key, out canRetry, out retryAction);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (canRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryAction, false);
                                    return;
                                }
                                // The callback carries no status, so after a failure without retry
                                // the caller gets an empty PropDict it cannot tell from an empty
                                // reply; only the log records the error.
                                var emptyResult = new PropDict();
                                callback(emptyResult);
                                return;
                            }
                            // On success the returned dictionary is passed on unchanged.
                            callback(e.Result);
                        }));
                },
                true);
        }

        /// <summary>
        /// GetSelectJobResourceSetの応答を受信し、
        /// 登録されたコールバックを呼び出す。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">GetSelectJobResourceSetCompletedEventArgsオブジェクト</param>
        private void ServiceProxy_GetSelectJobResourceSetCompleted(
            object sender, GetSelectJobResourceSetCompletedEventArgs e)
        {
            // UserState must be the Action<GetSelectJobResourceSetCompletedEventArgs> from
            // GetSelectJobResourceSet.
            var handler = e.UserState as Action<GetSelectJobResourceSetCompletedEventArgs>;
            handler(e);
        }
    }
}
