/*
 * Wraps ServiceProxy's asynchronous calls for mail reception defaults, scan settings, ink
 * estimation settings, multi-job process mode, the patlite list and entries, forced file removal
 * and job error notification, and reports each outcome through a callback the caller supplies.
 * Most public methods build a command id from a prefix and RetryableServiceProxy.cmdId, register
 * the proxy call with RetryableServiceProxy.start, and pass a completion lambda as the last
 * argument of the Async call. The matching ServiceProxy_*Completed handler takes that lambda back
 * out of e.UserState and runs it, so stop, logging, a possible restart and the final callback all
 * happen inside the lambda. GetMultiJobProcessMode is the exception: it passes the caller's
 * callback directly, and its handler does the stop and the reporting with no retry.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region Mailの設定
        //////////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 予約メール受信のデフォルト値を取得
        /// </summary>
        /// <param name="callback">callback(ServiceResult result, PropDict prop, PropArray pArray)</param>
        //////////////////////////////////////////////////////////////////////////////////////////////////
        public void GetDefaultReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetDefaultReceiveMailInfo");
            // command_id is formatted once, outside the lambda, so start, stop and any restart
            // below all use the same string; with cmdId at 7, for example, it is
            // "GeneralService_getDefaultReceiveMailInfo_7".
            string command_id = string.Format("GeneralService_getDefaultReceiveMailInfo_{0}", RetryableServiceProxy.cmdId);
            // The proxy call is registered through start rather than made directly, which gives
            // the later stop call an entry for command_id to report on when the reply arrives.
            RetryableServiceProxy.start(command_id, ()=>{
                // The Action passed last becomes the call's user state; it comes back as
                // e.UserState in ServiceProxy_getDefaultReceiveMailInfoCompleted, which invokes
                // it.
                ServiceProxy.getDefaultReceiveMailInfoAsync(
                    new Action<getDefaultReceiveMailInfoCompletedEventArgs>((getDefaultReceiveMailInfoCompletedEventArgs e) =>
                    {
                        bool retryable;
                        Action retryCallback;
                        // stop runs first on both the error and the success path, so the command
                        // is closed out either way; its out values, retryable and retryCallback,
                        // decide what an error does next.
                        RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                        // Only a call that raised an error comes here; a completed call is
                        // forwarded with whatever status the service put in e.status, even if that
                        // status is not a success value.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryable)
                            {
                                Logger.Info("{0} retry(only once)", command_id);
                                // The restart reuses command_id and runs the retryCallback that
                                // stop returned, with false as the third argument; the caller's
                                // callback is not invoked on this path, so it fires only after the
                                // restarted call completes.
                                RetryableServiceProxy.start(command_id, retryCallback, false);
                            }
                            else
                            {
                                // With no retry, the caller gets ServiceResult.Error and null for
                                // both the PropDict and the PropArray, so callers must check the
                                // result before touching either.
                                callback(ServiceResult.Error, null, null);
                            }
                        }
                        else
                        {
                            // On success the service's status, the property dictionary and the
                            // property array are forwarded unchanged, in that order.
                            callback(e.status, e.Result, e.pArray);
                        }
                    })
                );
            });
        }

        /// <summary>
        /// Completion handler for getDefaultReceiveMailInfo: UserState holds the lambda built in
        /// GetDefaultReceiveMailInfo, and running it performs the stop, retry or callback steps.
        /// </summary>
        void ServiceProxy_getDefaultReceiveMailInfoCompleted(object sender, getDefaultReceiveMailInfoCompletedEventArgs e)
        {
            // Because of the as cast, a UserState of any other type gives null here, and the
            // invocation below then throws a NullReferenceException.
            Action<getDefaultReceiveMailInfoCompletedEventArgs> callback =
                e.UserState as Action<getDefaultReceiveMailInfoCompletedEventArgs>;

            callback(e);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 予約メール受信の設定の保存
        /// </summary>
        /// <param name="props">取得したデフォルト値</param>
        /// <param name="array">プロパティ配列</param>
        /// <param name="callback">成功か失敗だね</param>
        //////////////////////////////////////////////////////////////////////////////////////////////////
        public void SetReceiveMailInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetReceiveMailInfo");
            // The id prefix names the proxy operation; the cmdId suffix gives this call its own
            // id.
            string command_id = string.Format("GeneralService_setReceiveMailInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // props and array are handed to setReceiveMailInfoAsync as given; nothing here
                // checks them for null or for content.
                ServiceProxy.setReceiveMailInfoAsync(
                props, array,
                new Action<setReceiveMailInfoCompletedEventArgs>((setReceiveMailInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    // Same order as in the get methods: stop first, then the retry decision from
                    // its out values.
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // A set operation reports failure with the single value
                            // ServiceResult.Error; there is no data to null out.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Here e.Result is itself the ServiceResult, unlike the get calls, which
                        // take the status from e.status and the data from e.Result.
                        callback(e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for setReceiveMailInfo; it only unwraps and runs the lambda stored as
        /// UserState by SetReceiveMailInfo.
        /// </summary>
        void ServiceProxy_setReceiveMailInfoCompleted(object sender, setReceiveMailInfoCompletedEventArgs e)
        {
            Action<setReceiveMailInfoCompletedEventArgs> callback =
                e.UserState as Action<setReceiveMailInfoCompletedEventArgs>;

            callback(e);
        }

        #endregion


        #region ScanSettingsInfo
        /// <summary>
        /// スキャン設定の情報を取る
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetScanSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetScanSettingsInfo");
            // Uses the same command id scheme as the mail methods, so each call gets an id built
            // from this prefix and the current cmdId.
            string command_id = string.Format("GeneralService_getScanSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // The completion lambda is the only argument; the scan settings read takes no
                // input.
                ServiceProxy.getScanSettingsInfoAsync(new Action<getScanSettingsInfoCompletedEventArgs>((getScanSettingsInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // On final failure the PropDict is null, so a caller that reads scan
                            // settings without checking the result will fail.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status comes from e.status and the scan settings dictionary from
                        // e.Result.
                        callback(e.status, e.Result);
                    }
                })
                );
            });
        }

        /// <summary>
        /// Completion handler for getScanSettingsInfo, unwrapping the lambda that
        /// GetScanSettingsInfo passed as user state.
        /// </summary>
        void ServiceProxy_getScanSettingsInfoCompleted(object sender, getScanSettingsInfoCompletedEventArgs e)
        {
            Action<getScanSettingsInfoCompletedEventArgs> callback =
                e.UserState as Action<getScanSettingsInfoCompletedEventArgs>;

            callback(e);
        }

        /// <summary>
        /// スキャン設定の初期値を取得
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetDefaultScanSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultScanSettingsInfo");
            // Same shape as GetScanSettingsInfo; only the command id prefix and the proxy
            // operation differ.
            string command_id = string.Format("GeneralService_getDefaultScanSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                ServiceProxy.getDefaultScanSettingsInfoAsync(
                 new Action<getDefaultScanSettingsInfoCompletedEventArgs>((getDefaultScanSettingsInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure again yields ServiceResult.Error with a null PropDict.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for getDefaultScanSettingsInfo; it runs the lambda from
        /// GetDefaultScanSettingsInfo.
        /// </summary>
        void ServiceProxy_getDefaultScanSettingsInfoCompleted(object sender, getDefaultScanSettingsInfoCompletedEventArgs e)
        {
            Action<getDefaultScanSettingsInfoCompletedEventArgs> callback =
                e.UserState as Action<getDefaultScanSettingsInfoCompletedEventArgs>;

            callback(e);
        }

        /// <summary>
        /// スキャン設定を書き込む
        /// </summary>
        /// <param name="props">プロパティセット</param>
        /// <param name="callback">コールバック</param>
        public void SetScanSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetScanSettingsInfo");
            // The cmdId suffix keeps this write apart from other calls issued under the same
            // prefix.
            string command_id = string.Format("GeneralService_setScanSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // props is sent to the service unchanged; any validation of the settings happens
                // outside this method.
                ServiceProxy.setScanSettingsInfoAsync(props,
                new Action<setScanSettingsInfoCompletedEventArgs>((setScanSettingsInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry is reported as ServiceResult.Error; success
                            // passes through the service's own ServiceResult from e.Result.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                })

            );
            });
        }

        /// <summary>
        /// Completion handler for setScanSettingsInfo; it runs the lambda from SetScanSettingsInfo.
        /// </summary>
        void ServiceProxy_setScanSettingsInfoCompleted(object sender, setScanSettingsInfoCompletedEventArgs e)
        {
            Action<setScanSettingsInfoCompletedEventArgs> callback =
                e.UserState as Action<setScanSettingsInfoCompletedEventArgs>;

            callback(e);
        }
        #endregion

        #region InkEstimationSettings
        /// <summary>
        /// インク推定の値を取得
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback)
        {   
            Logger.Debug("calling GetInkEstimationSettingsInfo");
            // Ink estimation reads follow the same start, stop and retry sequence as the scan
            // settings reads.
            string command_id = string.Format("GeneralService_getInkEstimationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // Only the completion lambda is passed; it becomes the call's user state.
                ServiceProxy.getInkEstimationSettingsInfoAsync(
                 new Action<getInkEstimationSettingsInfoCompletedEventArgs>((getInkEstimationSettingsInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Final failure gives ServiceResult.Error and a null PropDict.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Success forwards e.status and the ink estimation dictionary in e.Result.
                        callback(e.status, e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for getInkEstimationSettingsInfo; it runs the lambda from
        /// GetInkEstimationSettingsInfo.
        /// </summary>
        void ServiceProxy_getInkEstimationSettingsInfoCompleted(object sender, getInkEstimationSettingsInfoCompletedEventArgs e)
        {
            Action<getInkEstimationSettingsInfoCompletedEventArgs> callback =
                e.UserState as Action<getInkEstimationSettingsInfoCompletedEventArgs>;

            callback(e);
        }


        /// <summary>
        /// インク推定の初期値を取得
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetDefaultInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback)
        {

            Logger.Debug("calling GetDefaultInkEstimationSettingsInfo");
            // Same pattern as GetInkEstimationSettingsInfo under its own id prefix, so the two
            // reads never share an id.
            string command_id = string.Format("GeneralService_getDefaultInkEstimationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                ServiceProxy.getDefaultInkEstimationSettingsInfoAsync(
                 new Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs>((getDefaultInkEstimationSettingsInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure gives ServiceResult.Error with a null PropDict, as in the
                            // other get methods.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for getDefaultInkEstimationSettingsInfo; it runs the lambda from
        /// GetDefaultInkEstimationSettingsInfo.
        /// </summary>
        void ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted(object sender, getDefaultInkEstimationSettingsInfoCompletedEventArgs e)
        {
            Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs> callback =
                e.UserState as Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs>;

            callback(e);
        }

        /// <summary>
        /// インク推定を書き込む
        /// </summary>
        /// <param name="props">propDict</param>
        /// <param name="callback">コールバック</param>
        public void SetInkEstimationSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetInkEstimationSettingsInfo");
            // Each ink estimation write gets its own command id from the prefix and the current
            // cmdId.
            string command_id = string.Format("GeneralService_setInkEstimationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // props is forwarded unchanged to setInkEstimationSettingsInfoAsync.
                ServiceProxy.setInkEstimationSettingsInfoAsync(props,
                new Action<setInkEstimationSettingsInfoCompletedEventArgs>((setInkEstimationSettingsInfoCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry becomes ServiceResult.Error; otherwise the
                            // service's ServiceResult is passed on.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }

                })

            );
            });
        }

        /// <summary>
        /// Completion handler for setInkEstimationSettingsInfo; it runs the lambda from
        /// SetInkEstimationSettingsInfo.
        /// </summary>
        void ServiceProxy_setInkEstimationSettingsInfoCompleted(object sender, setInkEstimationSettingsInfoCompletedEventArgs e)
        {
            Action<setInkEstimationSettingsInfoCompletedEventArgs> callback =
                e.UserState as Action<setInkEstimationSettingsInfoCompletedEventArgs>;

            callback(e);
        }

        #endregion
        #region MultiJobProcessMode
        /// <summary>
        /// プリンタの多部数印刷を担当するかどうか取得する
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetMultiJobProcessMode(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetMultiJobProcessMode");
            // Unlike the other methods, the command id here is a fixed string with no cmdId
            // suffix, so every call of this method uses the same id.
            RetryableServiceProxy.start("GeneralService_getMultiJobProcessMode", () =>
            {
                // The caller's callback itself is the user state; no completion lambda is built,
                // so all completion work happens in ServiceProxy_getMultiJobProcessModeCompleted.
                ServiceProxy.getMultiJobProcessModeAsync(callback);
            }
            );
        }


        void ServiceProxy_getMultiJobProcessModeCompleted(object sender, getMultiJobProcessModeCompletedEventArgs e)
        {
            // This stop overload takes only the id and returns no retry information, so an error
            // here is reported at once and never retried.
            RetryableServiceProxy.stop("GeneralService_getMultiJobProcessMode");
            // UserState is cast to the caller's Action<ServiceResult, PropDict> passed in
            // GetMultiJobProcessMode.
            Action<ServiceResult, PropDict> callback =
                e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On error the caller gets ServiceResult.Error and a null PropDict.
                callback(PrintService.ServiceResult.Error, null);
            }
            else 
            {
                // On success e.status and e.Result are forwarded as they are.
                callback(e.status, e.Result);
            }
        }
        #endregion
        #region PatlightErrorNotification
        /// <summary>
        /// パトランプの設定情報を取る
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetPatliteList(Action<PropArray, ServiceResult> callback)
        {
            
            Logger.Debug("calling getPatliteList");
            // The id prefix is getPatliteList, with the cmdId suffix added as in the other
            // methods.
            string command_id = string.Format("GeneralService_getPatliteList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                ServiceProxy.getPatliteListAsync(
                new Action<getPatliteListCompletedEventArgs>((getPatliteListCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // This callback takes the PropArray first and the ServiceResult
                            // second, the reverse of the other get methods, so failure is (null,
                            // ServiceResult.Error).
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success passes e.Result, the patlite PropArray, before e.status.
                        callback(e.Result,e.status);
                    }
                })
                );
            });
        }

        /// <summary>
        /// Completion handler for getPatliteList; it runs the lambda from GetPatliteList.
        /// </summary>
        void ServiceProxy_getPatliteListCompleted(object sender, getPatliteListCompletedEventArgs e)
        {
            Action<getPatliteListCompletedEventArgs> callback =
                e.UserState as Action<getPatliteListCompletedEventArgs>;

            callback(e);
        }

        /// <summary>
        /// パトランプの追加
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void AddPatlite(string addr, uint port,
            bool enabled, uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling addPatlite");
            // Each add uses its own command id from the prefix and the current cmdId.
            string command_id = string.Format("GeneralService_addPatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // addr, port, enabled and iotId are forwarded unchanged; none is checked here.
                ServiceProxy.addPatliteAsync(addr, port, enabled, iotId,
                new Action<addPatliteCompletedEventArgs>((addPatliteCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry is reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                })
                );
            });
        }

        /// <summary>
        /// Completion handler for addPatlite; it runs the lambda from AddPatlite.
        /// </summary>
        void ServiceProxy_addPatliteCompleted(object sender, addPatliteCompletedEventArgs e)
        {
            Action<addPatliteCompletedEventArgs> callback =
                e.UserState as Action<addPatliteCompletedEventArgs>;

            callback(e);
        }

        /// <summary>
        /// パトランプの編集
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void EditPatlite(string addr, uint port,
            bool enabled, uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling editPatlite");
            // Takes the same four values as AddPatlite; only the proxy operation and the id prefix
            // differ.
            string command_id = string.Format("GeneralService_editPatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                ServiceProxy.editPatliteAsync(addr, port, enabled, iotId,
                new Action<editPatliteCompletedEventArgs>((editPatliteCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry is reported as ServiceResult.Error;
                            // otherwise e.Result is passed on.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for editPatlite; it runs the lambda from EditPatlite.
        /// </summary>
        void ServiceProxy_editPatliteCompleted(object sender, editPatliteCompletedEventArgs e)
        {
            Action<editPatliteCompletedEventArgs> callback =
                e.UserState as Action<editPatliteCompletedEventArgs>;

            callback(e);
        }
        /// <summary>
        /// パトランプの削除
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void RemovePalite(string addr, Action<ServiceResult> callback)
        {
            Logger.Debug("calling removePalite");
            // The entry to remove is identified by addr alone, and the id prefix follows the proxy
            // operation removePatlite.
            string command_id = string.Format("GeneralService_removePatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                ServiceProxy.removePatliteAsync(addr,
                new Action<removePatliteCompletedEventArgs>((removePatliteCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry is reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for removePatlite; it runs the lambda from RemovePalite.
        /// </summary>
        void ServiceProxy_removePatliteCompleted(object sender, removePatliteCompletedEventArgs e)
        {
            Action<removePatliteCompletedEventArgs> callback =
                e.UserState as Action<removePatliteCompletedEventArgs>;

            callback(e);
        }
        #endregion

        #region FILEの削除
        /// <summary>
        /// ファイル削除
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void RemoveFileForce(string filePath, Action<ServiceResult> callback)
        {
            // This method writes no debug log on entry; the command id otherwise follows the usual
            // prefix plus cmdId form.
            string command_id = string.Format("GeneralService_removeForce_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // filePath is passed to removeForceAsync as given.
                ServiceProxy.removeForceAsync(filePath,
                new Action<removeForceCompletedEventArgs>((removeForceCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry gives ServiceResult.Error; otherwise the
                            // service's ServiceResult from e.Result is passed on.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                })
            );
            });
        }

        /// <summary>
        /// Completion handler for removeForce; it runs the lambda from RemoveFileForce.
        /// </summary>
        void ServiceProxy_removeForceCompleted(object sender, removeForceCompletedEventArgs e)
        {
            Action<removeForceCompletedEventArgs> callback =
                e.UserState as Action<removeForceCompletedEventArgs>;

            callback(e);
        }
        #endregion
        #region FaultNotification
        /// <summary>
        /// プリンタにジョブエラー通知を要求
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void notifyJobErrorRequest(Action<ServiceResult> callback)
        {
            // The id prefix here has no "GeneralService_" part, so log lines for this call read
            // "notifyJobErrorRequest_" followed by the cmdId.
            string command_id = string.Format("notifyJobErrorRequest_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(command_id, () =>
            {
                // The request takes no arguments besides the completion lambda.
                ServiceProxy.notifyJobErrorRequestAsync(
                new Action<notifyJobErrorRequestCompletedEventArgs>((notifyJobErrorRequestCompletedEventArgs e) =>
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(command_id, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", command_id);
                            RetryableServiceProxy.start(command_id, retryCallback, false);
                        }
                        else
                        {
                            // Failure without a retry gives ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                })
                );
            });
        }

        /// <summary>
        /// Completion handler for notifyJobErrorRequest; it runs the lambda from
        /// notifyJobErrorRequest.
        /// </summary>
        void ServiceProxy_notifyJobErrorRequestCompleted(object sender, notifyJobErrorRequestCompletedEventArgs e)
        {
            Action<notifyJobErrorRequestCompletedEventArgs> callback =
                e.UserState as Action<notifyJobErrorRequestCompletedEventArgs>;

            callback(e);
        }


        #endregion
    }
}
