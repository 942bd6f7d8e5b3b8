/*
 * Exposes remote service operations (job property info, getTrcFile, profile paths, build member
 * lists, page saving, readyRivPrint, rivPrint, cancel, delete, output page count and color
 * substitution data) as methods that report through a callback. Every public method builds a key
 * from the operation name and RetryableServiceProxy.cmdId and registers a request lambda with
 * RetryableServiceProxy.start. That lambda calls the matching Async proxy method and passes a
 * completion delegate as its state. The private Completed handler for that operation takes the
 * delegate back from UserState and runs it. The delegate calls stop for the key, restarts the
 * returned retryer if an error came back while the operation was still running, and otherwise
 * hands an Error value or the server's result to the caller.
 */
using System;
using System.Diagnostics;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region ジョブチケット情報取得(getJobPropatyInfo)

        /// <summary>
        /// Requests job property information and reports it through callback as (status,
        /// dictionary). If an error is not retried, the callback gets ResourceResult.Error and
        /// null. The result arrives only through callback and is never returned.
        /// </summary>
        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);
            // Sets iotId to unsigned 1 on the dictionary before anything is sent. The request
            // lambda captures this same variable, so a retried request carries the entry too. Only
            // this method and GetTrcFile set it.
            jobInfoDict.Set("iotId", 1U);
            // The key joins the operation name with cmdId, which is read once here. For example,
            // cmdId 5 gives CmsService_getJobPropatyInfo_5. The closures capture this string, so
            // stop and the retry both refer to the same entry.
            string key = string.Format("CmsService_getJobPropatyInfo_{0}", RetryableServiceProxy.cmdId);
            // Registers the request under key. When it actually runs is decided inside
            // RetryableServiceProxy.start, so the request must carry everything it needs in its
            // captured variables.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda needs a concrete delegate type before it can be passed as
                // a state object. The Completed handler casts UserState back to this exact type,
                // so the two must stay the same.
                ServiceProxy.getJobPropatyInfoAsync(jobInfoDict, (Action<getJobPropatyInfoCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    // stop runs first on every completion, success or error, so the key's entry
                    // ends before any result is reported. running decides whether a retry is
                    // attempted, and retryer is what gets restarted.
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A retry happens only while stop reports the operation as still running.
                        // The restart passes false as its third argument, and the log labels this
                        // path retry(only once).
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            // Returning here keeps the caller's callback from firing for the
                            // failed attempt. The caller hears only from the restarted attempt's
                            // own completion.
                            return;
                        }
                        // With no retry left, the transport error becomes ResourceResult.Error and
                        // a null dictionary, so callers must check the status before using the
                        // result.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // The server's status is not checked here, so whatever status came back
                    // reaches the caller along with the result.
                    callback(e.status, e.Result);

                }));
            });
        }
        /// <summary>
        /// The delegate handed to getJobPropatyInfoAsync comes back as e.UserState and is invoked
        /// with the event args. All result handling therefore lives in the per-call lambda above.
        /// </summary>
        private void ServiceProxy_getJobPropatyInfoCompleted(object sender, getJobPropatyInfoCompletedEventArgs e)
        {
            // An as-cast yields null when UserState holds another type, so only delegates of
            // exactly this Action type belong in the state.
            var callback = e.UserState as Action<getJobPropatyInfoCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region Trcファイル取得(getTrcFile)

        /// <summary>
        /// Fetches the getTrcFile data using the same start, stop and retry flow. The callback
        /// shape is also (status, dictionary), with ResourceResult.Error and null after an
        /// unretried error.
        /// </summary>
        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetTrcFile: props=%s", jobInfoDict);
            // iotId is forced to unsigned 1 here as well, before the key is built and the request
            // is registered.
            jobInfoDict.Set("iotId", 1U);
            // The operation name in the key keeps this call's entry apart from a getJobPropatyInfo
            // call made under the same cmdId.
            string key = string.Format("CmsService_getTrcFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getTrcFileAsync(jobInfoDict, (Action<getTrcFileCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    // The out values come from the entry under this method's key, not from any
                    // other operation's entry.
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The same captured jobInfoDict, iotId included, is resent when
                            // retryer runs.
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure is reported as ResourceResult.Error with no dictionary.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // The status and result from the event args go to the caller unchanged.
                    callback(e.status, e.Result);

                }));
            });
        }
        /// <summary>
        /// Unwraps the getTrcFile completion delegate from UserState and runs it with these args.
        /// </summary>
        private void ServiceProxy_getTrcFileCompleted(object sender, getTrcFileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getTrcFileCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region プロファイルデータパス情報取得(rivGetProfilePathInfo)

        /// <summary>
        /// Fetches profile path data from rivGetProfilePathInfoAsync. Unlike the two methods above,
        /// it leaves iotId untouched, so the dictionary is sent as the caller built it. Results
        /// come back as (status, dictionary).
        /// </summary>
        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);
            // The key uses the rivGetProfilePathInfo name, keeping its retry entry separate from
            // the other operations.
            string key = string.Format("CmsService_rivGetProfilePathInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivGetProfilePathInfoAsync(jobInfoDict, (Action<rivGetProfilePathInfoCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    // The entry for this key is ended here whatever the outcome.
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // A null dictionary on failure means the caller cannot read any path data
                        // from this callback.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    callback(e.status, e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the rivGetProfilePathInfo completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_rivGetProfilePathInfoCompleted(object sender, rivGetProfilePathInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<rivGetProfilePathInfoCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region ビルド組み合わせ情報取得(getBuildMemberListInfo)

        /// <summary>
        /// The callback order differs from the methods above: the PropArray result comes first,
        /// then a ServiceResult rather than a ResourceResult. A callback written for (status,
        /// result) will not match this signature.
        /// </summary>
        public void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling GetBuildMemberListInfo: props=%s", jobInfoDict);
            // The cmdId is taken at call time, so two calls with the same cmdId would share this
            // key.
            string key = string.Format("CmsService_getBuildMemberListInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getBuildMemberListInfoAsync(jobInfoDict, (Action<getBuildMemberListInfoCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure mirrors the success order: a null array first, then
                        // ServiceResult.Error.
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    // e.Result is the array and e.status the ServiceResult, passed in the order
                    // the callback declares.
                    callback(e.Result, e.status);

                }));
            });
        }
        /// <summary>
        /// Runs the getBuildMemberListInfo completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_getBuildMemberListInfoCompleted(object sender, getBuildMemberListInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getBuildMemberListInfoCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region ページ情報保存(savePageTrcInfo)

        /// <summary>
        /// Reports only a CmsResResult, with no returned data, so success and failure differ only
        /// in that value.
        /// </summary>
        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling SavePageTrcInfo: props=%s", jobInfoDict);
            string key = string.Format("CmsService_savePageTrcInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.savePageTrcInfoAsync(jobInfoDict, (Action<savePageTrcInfoCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    // Called before the error check so that a successful save also ends its entry.
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // An unretried failure is reported as CmsResResult.Error.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // The server's CmsResResult is passed through as is.
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the savePageTrcInfo completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_savePageTrcInfoCompleted(object sender, savePageTrcInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<savePageTrcInfoCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region プリント準備(readyRivPrint)

        /// <summary>
        /// プリント準備
        /// </summary>
        /// <param name="clientID">クライアントID</param>
        /// <param name="readyRivPrintPropertyInfoDict">プロパティ情報</param>
        /// <param name="callback">コールバック</param>
        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            // Only the property dictionary is logged; changeOptionArray is sent but not written to
            // the log. The callback receives the returned dictionary first and the CmsResResult
            // second.
            Logger.Debug("calling ReadyRivPrint: props=%s", readyRivPrintPropertyInfoDict);
            string key = string.Format("CmsService_readyRivPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID, the property dictionary and the option array are all captured by this
                // lambda, so a retry resends the same three values.
                ServiceProxy.readyRivPrintAsync(clientID, readyRivPrintPropertyInfoDict, changeOptionArray, (Action<readyRivPrintCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure yields a null dictionary with CmsResResult.Error, so callers
                        // must check the second argument before reading the first.
                        callback(null, CmsResResult.Error);
                        return;
                    }
                    // e.Result holds the dictionary and e.result1 the CmsResResult, and they are
                    // passed in the callback's (PropDict, CmsResResult) order.
                    callback(e.Result,e.result1);

                }));
            });
        }
        /// <summary>
        /// Runs the readyRivPrint completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_readyRivPrintCompleted(object sender, readyRivPrintCompletedEventArgs e)
        {
            var callback = e.UserState as Action<readyRivPrintCompletedEventArgs>;
            callback(e);
        }

        #endregion
        #region プリント開始(rivPrint)

        /// <summary>
        /// プリント開始
        /// </summary>
        /// <param name="clientID">クライアントID</param>
        /// <param name="jobId">ジョブID</param>
        /// <param name="callback">コールバック</param>
        public void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback)
        {
            // The job is identified by jobId. clientID is sent to the proxy but not logged.
            Logger.Debug("calling RivPrint: jobId=%d", jobId);
            string key = string.Format("CmsService_rivPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID and jobId are captured values, so a retry starts printing the same job
                // for the same client.
                ServiceProxy.rivPrintAsync(clientID,jobId, (Action<rivPrintCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Only the result value reaches the caller, so a failed start is seen as
                        // CmsResResult.Error alone.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // The server's CmsResResult decides whether printing actually began.
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the rivPrint completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_rivPrintCompleted(object sender, rivPrintCompletedEventArgs e)
        {
            var callback = e.UserState as Action<rivPrintCompletedEventArgs>;
            callback(e);
        }

        #endregion
        #region プリント中止(rivCancelPrintJob)

        /// <summary>
        /// プリント中止
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="callback">コールバック</param>
        public void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling CancelRasterImageViewerPrintJob: jobId=%d", jobId);
            // This call takes only jobId, with no clientID. Its key carries the rivCancelPrintJob
            // name, so it never shares a key with RivPrint even when cmdId is equal.
            string key = string.Format("CmsService_rivCancelPrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The captured jobId is reused as is if the cancel request is retried.
                ServiceProxy.rivCancelPrintJobAsync(jobId, (Action<rivCancelPrintJobCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // An unretried error is reported as CmsResResult.Error.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // The server's result for the cancel request goes to the caller unchanged.
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the rivCancelPrintJob completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_rivCancelPrintJobCompleted(object sender, rivCancelPrintJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<rivCancelPrintJobCompletedEventArgs>;
            callback(e);
        }

        #endregion
        #region ジョブ削除(rivDeletePrintJob)

        /// <summary>
        /// ジョブ削除
        /// </summary>
        /// <param name="jobId">ジョブID</param>
        /// <param name="callback">コールバック</param>
        public void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            // The job is identified only by jobId, and the outcome is a single CmsResResult.
            Logger.Debug("calling RivDeletePrintJob: jobId=%d", jobId);
            // The rivDeletePrintJob name keeps this key distinct from the cancel key for the same
            // jobId.
            string key = string.Format("CmsService_rivDeletePrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivDeletePrintJobAsync(jobId, (Action<rivDeletePrintJobCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure reaches the caller only as CmsResResult.Error; the exception
                        // text goes to the log, not to the callback.
                        callback(CmsResResult.Error);
                        return;
                    }
                    // The server's delete result is passed through.
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the rivDeletePrintJob completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_rivDeletePrintJobCompleted(object sender, rivDeletePrintJobCompletedEventArgs e)
        {
            var callback = e.UserState as Action<rivDeletePrintJobCompletedEventArgs>;
            callback(e);
        }

        #endregion
        #region 印刷枚数取得(getRivOutputPageNumber)

        /// <summary>
        /// 印刷枚数取得
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            // Logs nothing before sending. Only failures are logged, from the completion path.
            string key = string.Format("CmsService_getRivOutputPageNumber_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // inData is captured and resent unchanged if the call is retried.
                ServiceProxy.getRivOutputPageNumberAsync(inData, (Action<getRivOutputPageNumberCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure yields a null dictionary followed by ResourceResult.Error, the
                        // same result-first order as ReadyRivPrint.
                        callback(null, ResourceResult.Error);
                        return;
                    }
                    // e.Result is the dictionary and e.result1 the ResourceResult, matching the
                    // callback's (PropDict, ResourceResult) order.
                    callback(e.Result, e.result1);

                }));
            });
        }
        /// <summary>
        /// Runs the getRivOutputPageNumber completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_getRivOutputPageNumberCompleted(object sender, getRivOutputPageNumberCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getRivOutputPageNumberCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region 色変換リスト情報取得(getColorSubstListData)

        /// <summary>
        /// 色変換リスト情報取得
        /// </summary>
        /// <param name="dict">色変換リスト情報取得条件</param>
        /// <param name="callback">コールバック</param>
        public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // The log line records only the operation name; the query dictionary is not logged.
            Logger.Debug("calling getColorSubstListData");
            string key = string.Format("CmsService_getColorSubstListData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // dict is captured, so a retry queries with the same conditions.
                ServiceProxy.getColorSubstListDataAsync(dict, (Action<getColorSubstListDataCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure gives ResourceResult.Error and a null array, so callers must
                        // test the status before looping over the list.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // The status comes first and the list second, the reverse of
                    // GetBuildMemberListInfo's order.
                    callback(e.status, e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the getColorSubstListData completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_getColorSubstListDataCompleted(object sender, getColorSubstListDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getColorSubstListDataCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region 色変換データ削除(deleteColorSubstData)

        /// <summary>
        /// 色変換データ削除
        /// </summary>
        /// <param name="dict">色変換データ削除条件</param>
        /// <param name="callback">コールバック</param>
        public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // The deletion conditions come in dict, and the outcome is a single ResourceResult.
            Logger.Debug("calling deleteColorSubstData");
            string key = string.Format("CmsService_deleteColorSubstData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteColorSubstDataAsync(dict, (Action<deleteColorSubstDataCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    // The entry for this key ends before the error check, so a successful delete
                    // also leaves no active entry.
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // An unretried error is reported as ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // The server's ResourceResult for the delete goes to the caller unchanged.
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the deleteColorSubstData completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_deleteColorSubstDataCompleted(object sender, deleteColorSubstDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteColorSubstDataCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region 色変換データコピー(copyColorSubstData)

        /// <summary>
        /// 色変換データコピー
        /// </summary>
        /// <param name="dict">色変換データコピー条件</param>
        /// <param name="callback">コールバック</param>
        public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // The copy conditions come in dict. Only a ResourceResult comes back, so nothing about
            // the copy's target is returned here.
            Logger.Debug("calling copyColorSubstData");
            string key = string.Format("CmsService_copyColorSubstData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.copyColorSubstDataAsync(dict, (Action<copyColorSubstDataCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // The caller learns of a failed copy only through ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the copyColorSubstData completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_copyColorSubstDataCompleted(object sender, copyColorSubstDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<copyColorSubstDataCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region 色変換プロファイルインポート(importColorSubstProfile)

        /// <summary>
        /// 色変換プロファイルインポート
        /// </summary>
        /// <param name="dict">色変換プロファイルインポート情報</param>
        /// <param name="callback">コールバック</param>
        public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Sends the import information in dict and reports only a ResourceResult.
            Logger.Debug("calling ImportColorSubstProfile");
            string key = string.Format("CmsService_importColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.importColorSubstProfileAsync(dict, (Action<importColorSubstProfileCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // An unretried failure becomes ResourceResult.Error; the exception details
                        // go only to the log.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the importColorSubstProfile completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_importColorSubstProfileCompleted(object sender, importColorSubstProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<importColorSubstProfileCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region 色変換プロファイルエクスポート(exportColorSubstProfile)

        /// <summary>
        /// 色変換プロファイルエクスポート
        /// </summary>
        /// <param name="props">色変換プロファイルエクスポート条件</param>
        /// <param name="callback">コールバック</param>
        public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Reports only a ResourceResult, so no exported content comes back through the
            // callback.
            Logger.Debug("calling ExportColorSubstProfile");
            string key = string.Format("CmsService_exportColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.exportColorSubstProfileAsync(props, (Action<exportColorSubstProfileCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // Failure is reported as ResourceResult.Error after the error has been
                        // logged.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the exportColorSubstProfile completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_exportColorSubstProfileCompleted(object sender, exportColorSubstProfileCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exportColorSubstProfileCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region 色変換データ作成(createColorSubstData)

        /// <summary>
        /// 色変換データ作成
        /// </summary>
        /// <param name="dict">色変換データ作成情報</param>
        /// <param name="callback">コールバック</param>
        public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            // Sends the creation data in dict and reports a single ResourceResult.
            Logger.Debug("calling createColorSubstData");
            string key = string.Format("CmsService_createColorSubstData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.createColorSubstDataAsync(dict, (Action<createColorSubstDataCompletedEventArgs>)((e) =>
                {
                    // 結果取得完了
                    bool running;
                    Action retryer;
                    // This completion path follows the same order as the other operations: stop,
                    // then the error check, then the callback.
                    RetryableServiceProxy.stop(key, out running, out retryer);

                    // エラーならリトライする
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (running)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                            return;
                        }
                        // An unretried error is reported as ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // The server's ResourceResult is passed to the caller unchanged.
                    callback(e.Result);

                }));
            });
        }
        /// <summary>
        /// Runs the createColorSubstData completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_createColorSubstDataCompleted(object sender, createColorSubstDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<createColorSubstDataCompletedEventArgs>;
            callback(e);
        }

        #endregion
    }
}
