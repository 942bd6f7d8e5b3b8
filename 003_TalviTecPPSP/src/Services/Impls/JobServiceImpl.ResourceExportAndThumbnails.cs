/*
 * Forwards job resource backup and restore, resource and ink list queries, thumbnail image counts,
 * resource creation cancels, thumbnail edit data, large preview information and form thumbnail
 * requests to the server through ServiceBase.ServiceProxy, and hands each outcome to a callback
 * from the caller. Most public methods build a key from the operation name and
 * RetryableServiceProxy.cmdId, then pass RetryableServiceProxy.start a closure that makes the
 * proxy's Async call with a completion lambda as its last argument. The ServiceProxy_...Completed
 * handlers take that lambda back out of e.UserState and run it. The lambda first calls
 * RetryableServiceProxy.stop with the same key. On error it either restarts the action that stop
 * returned, when stop reports it retryable, or reports a fixed failure value. On success it passes
 * the server's result on.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// サーバーサイドに実装されたジョブServiceを使用するクラスです。
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region インポート／エクスポート関連 ソフトキー表示制御

        /// <summary>
        /// バックアップ(エクスポート)
        /// </summary>
        /// <param name="type">保存先</param>
        /// <param name="recSet">recSetパラメータ</param>
        /// <param name="select">selectパラメータ</param>
        /// <param name="recPath">recPathパラメータ</param>
        /// <param name="isLocal">実行するデバイスの判定(本体はFalse)</param>
        /// <param name="clientID">クライアントID</param>
        /// <param name="bForce">バックアップ上書き</param>
        /// <param name="result">最後に実行したバックアップの結果</param>
        public void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, Action<PropDict> result)
        {
            // Logged before the key is built or anything is sent, so the debug log shows the
            // request even when the server call fails later.
            Logger.Debug("calling JobResourceListExport");

            // The key joins the operation name with the current RetryableServiceProxy.cmdId; the
            // completion lambda captures this same string and gives it to stop and, on a retry, to
            // start again, so all three calls name this request.
            var msg = string.Format("JobService_JobResourceListExport_{0}", RetryableServiceProxy.cmdId);
            // The proxy call is wrapped in a closure instead of being made directly, so
            // RetryableServiceProxy controls when it runs and can later return an Action through
            // stop for a resend.
            RetryableServiceProxy.start(msg, () =>
            {
                // The lambda passed last becomes the call's user state;
                // ServiceProxy_JobResourceListExportCompleted casts e.UserState back to
                // Action<JobResourceListExportCompletedEventArgs>, so the type built here must
                // stay exactly that.
                ServiceBase.ServiceProxy.JobResourceListExportAsync(type, recSet, select, recPath, isLocal, clientID, bForce,
                    new Action<JobResourceListExportCompletedEventArgs>(e =>
                    {
                        bool retryable;
                        Action retryableAction;
                        // stop runs before the error check, so the entry for msg is closed on
                        // success and failure alike; it also reports whether this request may be
                        // resent and which Action to resend.
                        RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                        // A non-null e.Error means the call itself failed; e.Result is not read on
                        // this path.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            // Nothing is passed to result on the retry path; the caller hears of
                            // this request only through a later completion.
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", msg);
                                // The resend gets false as its third argument and is logged as a
                                // single retry; it reuses msg, so cmdId is not read again.
                                RetryableServiceProxy.start(msg, retryableAction, false);
                            }
                            else
                            {
                                // Once no retry is allowed, the caller still receives a PropDict,
                                // with bResult false and nDetail 52, so result is invoked on every
                                // outcome that is not retried.
                                PropDict result_param = new PropDict();
                                result_param.Add("bResult", false);
                                result_param.Add("nDetail", 52);
                                result(result_param);
                            }
                        }
                        else
                        {
                            // On success the server's PropDict is handed over unchanged; its
                            // bResult is not checked here.
                            result(e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Event side of the user-state pattern: e.UserState is cast back to the lambda given to
        /// JobResourceListExportAsync and run with the same event args; sender is not used.
        /// </summary>
        private void ServiceProxy_JobResourceListExportCompleted(object sender, JobResourceListExportCompletedEventArgs e)
        {
            var callback = e.UserState as Action<JobResourceListExportCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リストア(インポート)
        /// </summary>
        /// <param name="type">取得要求元</param>
        /// <param name="recSet">要求元から渡されるrecSetパラメータ</param>
        /// <param name="select">要求元から渡されるselectパラメータ</param>
        /// <param name="comment">要求元から渡されるcommentパラメータ</param>
        /// <param name="recPath">リソースファイルのパス</param>
        /// <param name="prtoptName">プリンタオプション名</param>
        /// <param name="bForce">リストア上書き</param>
        /// <param name="isLocal">本体動作か判定</param>
        /// <param name="clientID">クライアントID</param>
        /// <param name="result">最後に実行したリストアの結果</param>
        public void JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int clientID, Action<PropDict> result)
        {
            Logger.Debug("calling JobResourceListImport");

            // The key uses its own operation name, so an import and an export started with the
            // same cmdId still get different keys.
            var msg = string.Format("JobService_JobResourceListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // The argument order differs from export: comment and prtoptName come before
                // bForce, and bForce comes before isLocal and clientID; the proxy call must keep
                // this order.
                ServiceBase.ServiceProxy.JobResourceListImportAsync(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, clientID,
                    new Action<JobResourceListImportCompletedEventArgs>(e =>
                    {
                        bool retryable;
                        Action retryableAction;
                        // As in export, stop closes the entry before the outcome is examined.
                        RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", msg);
                                RetryableServiceProxy.start(msg, retryableAction, false);
                            }
                            else
                            {
                                // The failure reply is identical to the export one, bResult false
                                // with nDetail 52.
                                PropDict result_param = new PropDict();
                                result_param.Add("bResult", false);
                                result_param.Add("nDetail", 52);
                                result(result_param);
                            }
                        }
                        else
                        {
                            // The server's PropDict is passed on without inspection.
                            result(e.Result);
                        }
                    }));
            });
        }

        /// <summary>
        /// Relies on JobResourceListImportAsync having been given an
        /// Action&lt;JobResourceListImportCompletedEventArgs&gt; as its last argument; any other
        /// user state leaves callback null.
        /// </summary>
        private void ServiceProxy_JobResourceListImportCompleted(object sender, JobResourceListImportCompletedEventArgs e)
        {
            Action<JobResourceListImportCompletedEventArgs> callback = e.UserState as Action<JobResourceListImportCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region バックアップはシステムサービスの参照を追加して対応
        /// <summary>
        /// 使用中インク情報リストを取得する
        /// </summary>
        /// <param name="callback"></param>
        public void GetJobResourceInkList(Action<PropArray> callback)
        {
            Logger.Debug("calling GetJobResourceInkList");

            // Same key scheme; the operation name keeps ink list requests apart from the job list
            // requests below.
            var msg = string.Format("JobService_GetJobResourceInkList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // The request carries no arguments, so the completion lambda is the only thing
                // sent along as user state.
                ServiceBase.ServiceProxy.GetJobResourceInkListAsync(new Action<GetJobResourceInkListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryableAction;
                    RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", msg);
                            RetryableServiceProxy.start(msg, retryableAction, false);
                        }
                        else
                        {
                            // The failure reply is a PropArray with exactly one element, false.
                            PropArray result = new PropArray();
                            result.Add(false);
                            callback(result);
                        }
                    }
                    else
                    {
                        // The server's PropArray is passed on as is.
                        callback(e.Result);
                    }
                }));
            });
        }

        /// <summary>
        /// Casts e.UserState back to the ink list completion lambda and runs it.
        /// </summary>
        private void ServiceProxy_GetJobResourceInkListCompleted(object sender, GetJobResourceInkListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetJobResourceInkListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 対象サーバ資源種から引数で指定された資源名のリストを作成して返す
        /// </summary>
        /// <param name="type"></param>
        /// <param name="callback"></param>
        public void GetJobResourceJobList(int type, Action<PropArray> callback)
        {
            Logger.Debug("calling GetJobResourceJobList");

            // type is not part of the key; two job list requests with different types but the same
            // cmdId share one key string.
            var msg = string.Format("JobService_GetJobResourceJobList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // type goes to the server unchanged; nothing here checks its range.
                ServiceBase.ServiceProxy.GetJobResourceJobListAsync(type, new Action<GetJobResourceJobListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryableAction;
                    RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", msg);
                            RetryableServiceProxy.start(msg, retryableAction, false);
                        }
                        else
                        {
                            // The failure reply has two elements, an empty PropDict and then
                            // false, unlike the single false of GetJobResourceInkList; a caller
                            // that indexes this array finds the dictionary at index 0 and the flag
                            // at index 1.
                            PropArray result = new PropArray();
                            PropDict dummyDict = new PropDict();
                            result.Add(dummyDict);
                            result.Add(false);

                            callback(result);
                        }
                    }
                    else
                    {
                        // The server's PropArray is returned without reshaping.
                        callback(e.Result);
                    }
                }));
            });
        }

        /// <summary>
        /// Recovers the job list completion lambda from e.UserState and invokes it with the same
        /// args.
        /// </summary>
        private void ServiceProxy_GetJobResourceJobListCompleted(object sender, GetJobResourceJobListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetJobResourceJobListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 作業中リソース使用リストのリソースで、指定されたリソース名のリストを作成して返却する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="callback"></param>
        public void GetJobUseList(int type, PropDict item, Action<PropArray> callback)
        {
        }

        #endregion

        #region アプリ内バックアップ/リストア

        /// <summary>
        /// バックアップデータが含むサムネール画像数を取得
        /// </summary>
        /// <param name="type">登録元を表す値(EntNo(65536)+国際コード(5『01:日本語』)になる)</param>
        /// <param name="recSet">該当資源の値</param>
        /// <param name="recName">該当資源名</param>
        /// <param name="callback">結果と画像数を受け取るコールバック</param>
        public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback)
        {
            Logger.Debug("calling GetJobResourceThumbImageCount");

            var msg = string.Format("JobService_GetJobResourceThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // recSet and recName go to the server unchanged; null or empty values are not
                // rejected here.
                ServiceBase.ServiceProxy.GetJobResourceThumbImageCountAsync(type, recSet, recName, new Action<GetJobResourceThumbImageCountCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryableAction;
                    RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", msg);
                            RetryableServiceProxy.start(msg, retryableAction, false);
                        }
                        else
                        {
                            // On a final failure the caller gets false with a count of 0, so the
                            // bool, not the count, tells a failure from an empty result.
                            callback(false, 0);
                        }
                    }
                    else
                    {
                        // Success forwards the server's own e.bResult instead of assuming true,
                        // and e.Result converted to uint as the image count.
                        callback(e.bResult, (uint)e.Result);
                    }
                }));
            });
        }

        /// <summary>
        /// Casts e.UserState back to the thumbnail count completion lambda and runs it.
        /// </summary>
        private void ServiceProxy_GetJobResourceThumbImageCountCompleted(object sender, GetJobResourceThumbImageCountCompletedEventArgs e)
        {
            var callback = e.UserState as Action<GetJobResourceThumbImageCountCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// リソースの作成を中止する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelCreateJobResource");

            var msg = string.Format("JobService_CancelCreateJobResource_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // type and paramDict are forwarded as they are; paramDict is not copied or checked
                // here.
                ServiceBase.ServiceProxy.CancelCreateJobResourceAsync(type, paramDict, new Action<CancelCreateJobResourceCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryableAction;
                    RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", msg);
                            RetryableServiceProxy.start(msg, retryableAction, false);
                        }
                        else
                        {
                            // A final failure becomes ResourceResult.Error, the same type the
                            // server returns on success, so the caller checks one value in both
                            // cases.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's ResourceResult is passed through unchanged.
                        callback(e.Result);
                    }
                }));
            });
        }

        /// <summary>
        /// Recovers the cancel completion lambda from e.UserState; the handler adds no logic of its
        /// own.
        /// </summary>
        private void ServiceProxy_CancelCreateJobResourceCompleted(object sender, CancelCreateJobResourceCompletedEventArgs e)
        {
            var callback = e.UserState as Action<CancelCreateJobResourceCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region "サムネール編集"

        /// <summary>
        /// サムネール編集画面のプロパティ群を取得する。
        /// バックアップ・リストア処理の高速化に伴い、対象資源がサーバに残っていない状態からでも、
        /// サムネール編集が出来るように考慮するように機能追加。
        /// </summary>
        public void GetThumbnailEditPropData(uint jobId, uint cepId, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // The key text is GetThumbnailEditPropDataData, not the method name; it only labels
            // this request for start, stop and the retry log line, all of which use the captured
            // msg.
            var msg = string.Format("JobService_GetThumbnailEditPropDataData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // jobId and cepId are sent unchanged; no zero check is done here.
                ServiceBase.ServiceProxy.getThumbnailEditPropDataAsync(
                        jobId,
                        cepId,
                        new Action<TalviTec.PPSP.PrintService.getThumbnailEditPropDataCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);

                                }
                                else
                                {
                                    // The failure reply pairs ServiceResult.Error with a null
                                    // dictionary, so callers must test the ServiceResult before
                                    // reading the PropDict.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                // Status and data come from two separate fields, e.Result and
                                // e.thumbnailEditDict.
                                callback(e.Result, e.thumbnailEditDict);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Unlike the handlers above this one is public; it still only casts e.UserState to the
        /// thumbnail edit completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_GetThumbnailEditPropDataDataCompleted(object sender, TalviTec.PPSP.PrintService.getThumbnailEditPropDataCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.getThumbnailEditPropDataCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.getThumbnailEditPropDataCompletedEventArgs>;
            callback(e);
        }
        #endregion

        /// <summary>
        /// Sends props and reports back a PropDict and a ServiceResult; unlike the other methods
        /// here, its callback takes the dictionary first and the status second.
        /// </summary>
        public void GetLargePreviewInfo(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ServiceResult> callback)
        {
            // No debug log line is written before this request, so only errors and retries show up
            // in the log.
            string msg = string.Format("JobService_GetLargePreviewInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.getLargePreviewInfoAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.getLargePreviewInfoCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            // stop closes the entry for msg before either outcome is handed on.
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);

                                }
                                else
                                {
                                    // The failure order follows the callback signature: null data
                                    // first, then ServiceResult.Error.
                                    callback(null, TalviTec.PPSP.PrintService.ServiceResult.Error);
                                }
                            }
                            else
                            {
                                // Here e.Result is the data and e.status is the service result,
                                // the reverse of the thumbnail methods, where Result holds the
                                // status.
                                callback(e.Result, e.status);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the large preview completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_GetLargePreviewInfoCompleted(object sender, TalviTec.PPSP.PrintService.getLargePreviewInfoCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.getLargePreviewInfoCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.getLargePreviewInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends thumbnailDict with clientID, jobId and cepId and reports only a ServiceResult; no
        /// dictionary comes back to the caller.
        /// </summary>
        public void SaveThumbnailEditPropData(
                int clientID, uint jobId, uint cepId, PropDict thumbnailDict,
                Action<TalviTec.PPSP.PrintService.ServiceResult> callback)
        {
            var msg = string.Format("JobService_SaveThumbnailEditPropData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                // The four arguments go in this order before the completion lambda; thumbnailDict
                // is passed by reference, not copied.
                ServiceBase.ServiceProxy.saveThumbnailEditPropDataAsync(
                        clientID, jobId, cepId, thumbnailDict,
                        new Action<TalviTec.PPSP.PrintService.saveThumbnailEditPropDataCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);

                                }
                                else
                                {
                                    // A final failure yields ServiceResult.Error alone.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error);
                                }
                            }
                            else
                            {
                                // e.Result is the only value taken from a successful reply.
                                callback(e.Result);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the save completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_SaveThumbnailEditPropDataCompleted(object sender, TalviTec.PPSP.PrintService.saveThumbnailEditPropDataCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.saveThumbnailEditPropDataCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.saveThumbnailEditPropDataCompletedEventArgs>;
            callback(e);
        }

        #region "帳票サムネール作成"

        /// <summary>
        /// From here on, every form thumbnail method follows one shape: a PropDict request, a
        /// callback of ServiceResult then PropDict, Error with null on a final failure, and
        /// e.Result with e.props on success.
        /// </summary>
        public void CreateThumbnailImage(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // The key uses lower-case createThumbnailImage, matching the proxy method name rather
            // than this method's name.
            var msg = string.Format("JobService_createThumbnailImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.createThumbnailImageAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.createThumbnailImageCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    // A null PropDict comes with Error, so callers must check the
                                    // ServiceResult first.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                // The returned data is read from e.props, not from e.Result.
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the create completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_createThumbnailImageCompleted(object sender, TalviTec.PPSP.PrintService.createThumbnailImageCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.createThumbnailImageCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.createThumbnailImageCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Runs as its own request under its own key; it never calls stop on a CreateThumbnailImage
        /// key, so any create request still open keeps its own start and stop entry.
        /// </summary>
        public void CancelCreateThumbnailImage(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            var msg = string.Format("JobService_cancelCreateThumbnailImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.cancelCreateThumbnailImageAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.cancelCreateThumbnailImageCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    // As with the create call, a null PropDict comes back on a
                                    // final failure.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                // The cancel reply is passed through the same way as a create
                                // reply.
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the cancel completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_cancelCreateThumbnailImageCompleted(object sender, TalviTec.PPSP.PrintService.cancelCreateThumbnailImageCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.cancelCreateThumbnailImageCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.cancelCreateThumbnailImageCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// props is sent unchanged and the settings come back in e.props; nothing here reads or
        /// checks either dictionary.
        /// </summary>
        public void GetCreateThumbnailImageSettings(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            var msg = string.Format("JobService_getCreateThumbnailImageSettings_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.getCreateThumbnailImageSettingsAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.getCreateThumbnailImageSettingsCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    // Error with null, as in the other thumbnail methods.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Recovers the settings completion lambda from e.UserState and invokes it.
        /// </summary>
        public void ServiceProxy_getCreateThumbnailImageSettingsCompleted(object sender, TalviTec.PPSP.PrintService.getCreateThumbnailImageSettingsCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.getCreateThumbnailImageSettingsCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.getCreateThumbnailImageSettingsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// props is the only request argument, so whatever picks the page must already be inside
        /// it.
        /// </summary>
        public void GetCreatedThumbnailImagePage(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            var msg = string.Format("JobService_getCreatedThumbnailImagePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.getCreatedThumbnailImagePageAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.getCreatedThumbnailImagePageCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    // The resend runs the Action returned by stop instead of
                                    // calling this method again, so cmdId is not read again and
                                    // msg stays the same.
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                // Status and page data are split between e.Result and e.props.
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the created page completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_getCreatedThumbnailImagePageCompleted(object sender, TalviTec.PPSP.PrintService.getCreatedThumbnailImagePageCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.getCreatedThumbnailImagePageCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.getCreatedThumbnailImagePageCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Differs from GetCreatedThumbnailImagePage only in the proxy call, the event args type
        /// and the key; arguments and replies have the same shape.
        /// </summary>
        public void GetExistThumbnailImagePage(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            var msg = string.Format("JobService_getExistThumbnailImagePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.getExistThumbnailImagePageAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.getExistThumbnailImagePageCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    // A final failure gives Error and null, like the other page
                                    // request.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Recovers the existing page completion lambda from e.UserState and invokes it.
        /// </summary>
        public void ServiceProxy_getExistThumbnailImagePageCompleted(object sender, TalviTec.PPSP.PrintService.getExistThumbnailImagePageCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.getExistThumbnailImagePageCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.getExistThumbnailImagePageCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props and returns the form thumbnail information in e.props, with the status in
        /// e.Result.
        /// </summary>
        public void GetFormThumbnailInfo(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            var msg = string.Format("JobService_getFormThumbnailInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.getFormThumbnailInfoAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.getFormThumbnailInfoCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    // Only a final failure reaches the caller; a retried failure
                                    // produces no callback on this path.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the form thumbnail info completion lambda and runs it.
        /// </summary>
        public void ServiceProxy_getFormThumbnailInfoCompleted(object sender, TalviTec.PPSP.PrintService.getFormThumbnailInfoCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.getFormThumbnailInfoCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.getFormThumbnailInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends props to make a form thumbnail and reports the ServiceResult with the PropDict
        /// from e.props.
        /// </summary>
        public void MakeFormThumbnail(
                PropDict props,
                Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            var msg = string.Format("JobService_makeFormThumbnail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(msg, () =>
            {
                ServiceBase.ServiceProxy.makeFormThumbnailAsync(
                        props,
                        new Action<TalviTec.PPSP.PrintService.makeFormThumbnailCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retryableAction;
                            // stop runs first here as well, so the entry for msg is closed before
                            // the caller is told anything.
                            RetryableServiceProxy.stop(msg, out retryable, out retryableAction);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());

                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", msg);
                                    RetryableServiceProxy.start(msg, retryableAction, false);
                                }
                                else
                                {
                                    // A final failure hands the caller Error and a null PropDict.
                                    callback(TalviTec.PPSP.PrintService.ServiceResult.Error, null);
                                }
                            }
                            else
                            {
                                callback(e.Result, e.props);
                            }
                        })
                    );
            });
        }

        /// <summary>
        /// Casts e.UserState back to the make thumbnail completion lambda and runs it; the lambda
        /// must have been passed to makeFormThumbnailAsync as its last argument.
        /// </summary>
        public void ServiceProxy_makeFormThumbnailCompleted(object sender, TalviTec.PPSP.PrintService.makeFormThumbnailCompletedEventArgs e)
        {
            Action<TalviTec.PPSP.PrintService.makeFormThumbnailCompletedEventArgs> callback =
                e.UserState as Action<TalviTec.PPSP.PrintService.makeFormThumbnailCompletedEventArgs>;
            callback(e);
        }

        #endregion //"帳票サムネール作成"          
    }
}
