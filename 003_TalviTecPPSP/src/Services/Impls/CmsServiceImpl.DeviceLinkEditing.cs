/*
 * Forwards device link profile editing, user adjustment curve and feedback requests from the CMS
 * screen to the remote print service, each through the same asynchronous pattern. Each public
 * method builds a retry key from its operation name and RetryableServiceProxy.cmdId, then
 * registers a request lambda with RetryableServiceProxy.start. That lambda calls the matching
 * ServiceProxy *Async operation with a completion delegate. On completion the key is stopped
 * first; an error then either restarts the request through the retry action returned by stop, or
 * reports an Error status with a null dictionary, while success hands the service's status and
 * result to the caller's callback. The private *Completed handlers take a delegate of the matching
 * event-args type out of UserState and invoke it.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// CMS画面（デバイスリンクプロファイル作成）ブリッジクラス
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// 設定したデバイスリンクプロファイルに基づき、グリッド表示用配列を計算する処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成処理用パラメータ</param>
        /// <param name="callback">設定したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void SetDeviceLinkProfile(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Logged before any remote work, so a request shows in the debug log even if the
            // service never answers; props itself goes to the service unchanged.
            Logger.Debug("calling SetDeviceLinkProfile: props=%s", props);

            // Every device link request in this file sends the fixed value 1 here, so the caller
            // cannot choose it; the three feedback methods at the end send no such value.
            uint iotId = 1;
            // The key ties start, stop and any retry to this one request; with cmdId at 7, for
            // example, it reads CmsService_setDeviceLinkProfile_7. cmdId is read once at this
            // point and the closure captures the resulting string, so the retry below reuses this
            // exact key even if cmdId changes afterwards.
            var key = string.Format("CmsService_setDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            // The lambda is not run here directly but handed to RetryableServiceProxy as the
            // request action; this first start passes true, while the retry inside the completion
            // passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion delegate runs when the asynchronous call finishes; it captures
                // key and callback, so the outcome is routed back to this caller without shared
                // instance fields.
                ServiceProxy.setDeviceLinkProfileAsync(iotId, props, new Action<PrintService.setDeviceLinkProfileCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // stop is called for the key on success and failure alike, before anything
                    // else happens; through its out parameters it also reports whether a retry is
                    // allowed and which action performs it.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    // Only an error reported on the event args counts as failure; a reply whose
                    // status is not a success value still takes the success path below and is
                    // forwarded as is.
                    if (args.Error != null)
                    {
                        // Every failed attempt is logged in full, including one that is about to
                        // be retried, so a single request can leave two error entries.
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the same key and passes false instead of the first
                            // call's true; returning right after means the caller's callback is
                            // not invoked for this failed attempt and waits for the outcome of the
                            // retried one.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // With no retry allowed, the caller gets the Error status and a null
                        // dictionary, so callers must check the status before reading the result.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Success path: the service's status and result dictionary are passed on in
                    // that order, without this method inspecting either.
                    callback(args.status, args.Result);
                }));
            }, true);            
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">SetDeviceLinkProfile処理結果</param>
        private void ServiceProxy_setDeviceLinkProfileCompleted(object sender, PrintService.setDeviceLinkProfileCompletedEventArgs e)
        {
            // Expects UserState to be an Action taking exactly this event-args type, like the
            // delegate built in SetDeviceLinkProfile; for any other object the as-cast yields null
            // and the invocation below throws a NullReferenceException.
            var callback =
                e.UserState as Action<PrintService.setDeviceLinkProfileCompletedEventArgs>;
            // The whole event args are forwarded, so the error check, retry decision and status
            // handling all happen in the delegate rather than here.
            callback(e);
        }

        /// <summary>
        /// 設定した値に基づき、現在のデバイスリンクプロファイルとデバイス入出力値を利用して、
        /// グリッド表示用配列を計算する処理
        /// </summary>
        /// <param name="props">設定した値に基づくデバイス入出力値計算処理用パラメータ</param>
        /// <param name="callback">設定したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void CalcInputOutputCMYK(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same request shape as SetDeviceLinkProfile, differing only in the service operation
            // and the key prefix; a change to the retry handling has to be repeated in every copy
            // in this file.
            Logger.Debug("calling CalcInputOutputCMYK: props=%s", props);

            // Fixed at 1, as in each device link request here.
            uint iotId = 1;
            // The calcInputOutputCMYK prefix keeps this request's retry state apart from the other
            // operations, even when they are built from the same cmdId value.
            var key = string.Format("CmsService_calcInputOutputCMYK_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.calcInputOutputCMYKAsync(iotId, props, new Action<PrintService.calcInputOutputCMYKCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // The key is stopped first whatever the outcome; the retry branch is the only
                    // path that starts it again.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with false and returns, leaving the
                            // callback for the retried attempt.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Final failure: Error status with no dictionary.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // The computed dictionary and status go to the caller without being checked
                    // here.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">CalcInputOutputCMYK処理結果</param>
        private void ServiceProxy_calcInputOutputCMYKCompleted(object sender, PrintService.calcInputOutputCMYKCompletedEventArgs e)
        {
            // Same UserState rule as the other completion handlers: an Action of this event-args
            // type, or the invocation below throws.
            var callback =
                e.UserState as Action<PrintService.calcInputOutputCMYKCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 設定した値に基づき、デバイス出力値を計算する処理
        /// </summary>
        /// <param name="props">CMS設定計算情報</param>
        /// <param name="callback">設定したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void CalcOutputCMYK(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Follows the identical start, stop, retry, callback sequence, calling
            // calcOutputCMYKAsync instead.
            Logger.Debug("calling CalcOutputCMYK: props=%s", props);

            // The same fixed value 1 used by the other device link calls.
            uint iotId = 1;
            // With cmdId at 3, for example, the key becomes CmsService_calcOutputCMYK_3.
            var key = string.Format("CmsService_calcOutputCMYK_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.calcOutputCMYKAsync(iotId, props, new Action<PrintService.calcOutputCMYKCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // Stopping before branching keeps start and stop paired for the key on both
                    // the success and the error path.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // One retry attempt under the unchanged key; no callback for this
                            // failure.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // The caller receives Error and null once no retry remains.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // The status is whatever the service returned; it may be a value other than
                    // success even though no error was raised.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">CalcOutputCMYK処理結果</param>
        private void ServiceProxy_calcOutputCMYKCompleted(object sender, PrintService.calcOutputCMYKCompletedEventArgs e)
        {
            // Throws if UserState is anything but an Action of this event-args type.
            var callback =
                e.UserState as Action<PrintService.calcOutputCMYKCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// プロファイル調整（グリッドポイントを利用した方式）でハードコピー出力した計測データを取込んで、
        /// デバイスリンクプロファイルを作成する処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成用情報</param>
        /// <param name="callback">デバイスリンクプロファイル作成完了／失敗のコールバック</param>
        public void AdjustDeviceLinkProfileByGrid(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same wrapper shape; only the operation called, adjustDeviceLinkProfileByGridAsync,
            // and the key prefix differ.
            Logger.Debug("calling AdjustDeviceLinkProfileByGrid: props=%s", props);

            // Constant 1, matching every device link request in this file.
            uint iotId = 1;
            // Key prefix adjustDeviceLinkProfileByGrid, suffixed with the current cmdId.
            var key = string.Format("CmsService_adjustDeviceLinkProfileByGrid_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.adjustDeviceLinkProfileByGridAsync(iotId, props, new Action<PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // stop precedes the error check, so the retry decision comes from
                    // RetryableServiceProxy rather than from a local counter.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Retries once under the same key and skips the callback for this
                            // attempt.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // No retry left: Error status, null result.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Passes the service's status and result through unchanged.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">AdjustDeviceLinkProfileByGrid処理結果</param>
        private void ServiceProxy_adjustDeviceLinkProfileByGridCompleted(object sender, PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs e)
        {
            // Requires UserState to hold an Action of this exact event-args type.
            var callback =
                e.UserState as Action<PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// プロファイル調整（設定値を利用した方式）で入力した値に基づきデバイスリンクプロファイルを作成する処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成用情報</param>
        /// <param name="callback">デバイスリンクプロファイル作成完了／失敗のコールバック</param>
        public void AdjustDeviceLinkProfileByCMYK(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same request wrapper as the grid variant above, calling
            // adjustDeviceLinkProfileByCMYKAsync.
            Logger.Debug("calling AdjustDeviceLinkProfileByCMYK: props=%s", props);

            // The same fixed value 1.
            uint iotId = 1;
            // Key prefix adjustDeviceLinkProfileByCMYK, so its retry state never collides with the
            // grid variant's.
            var key = string.Format("CmsService_adjustDeviceLinkProfileByCMYK_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.adjustDeviceLinkProfileByCMYKAsync(iotId, props, new Action<PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // Called before the branch, so the key is stopped however the call ended.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts with the action stop returned and false; the caller hears
                            // nothing until that attempt completes.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Final failure is reported as Error with a null dictionary.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Status and result are forwarded as received.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">AdjustDeviceLinkProfileByCMYK処理結果</param>
        private void ServiceProxy_adjustDeviceLinkProfileByCMYKCompleted(object sender, PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs e)
        {
            // An as-cast to this method's Action type; a mismatched UserState gives null and the
            // call throws.
            var callback =
                e.UserState as Action<PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// チューブテーブルを参照して、指定したユーザ調整カーブを取得する
        /// </summary>
        /// <param name="props">ユーザ調整カーブ</param>
        /// <param name="callback">取得したユーザ調整カーブ情報</param>
        public void GetSelectUserAdjustmentCurve(
            TalviTec.PPSP.PrintService.PropDict props,
            Action<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // The props dictionary is sent unchanged in the request below; the same start, stop
            // and retry sequence applies.
            Logger.Debug("calling GetSelectUserAdjustmentCurve: props=%s", props);

            // Fixed at 1 like the other device link requests.
            uint iotId = 1;
            // Key prefix getSelectUserAdjustmentCurve plus the current cmdId.
            var key = string.Format("CmsService_getSelectUserAdjustmentCurve_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getSelectUserAdjustmentCurveAsync(iotId, props, new Action<PrintService.getSelectUserAdjustmentCurveCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // The key is stopped before the outcome is examined, on every completion.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Single retry under the same key; returns before the callback.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // After the failure is final the callback receives Error and null, so a
                        // caller must not read curve data from the dictionary then.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // The service's status and curve dictionary go through without checks.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">GetSelectUserAdjustmentCurve処理結果</param>
        private void ServiceProxy_getSelectUserAdjustmentCurveCompleted(
            object sender,
            PrintService.getSelectUserAdjustmentCurveCompletedEventArgs e)
        {
            // UserState must be an Action of this event-args type or the invocation throws.
            var callback =
                e.UserState as Action<PrintService.getSelectUserAdjustmentCurveCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 指定したユーザ調整カーブを合成する
        /// </summary>
        /// <param name="props">ユーザ調整カーブ</param>
        /// <param name="callback">合成したユーザ調整カーブ情報</param>
        public void CompositeUserAdjustmentCurve(
            TalviTec.PPSP.PrintService.PropDict props,
            Action<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Same wrapper around compositeUserAdjustmentCurveAsync; props travels to the service
            // as given.
            Logger.Debug("calling CompositeUserAdjustmentCurve: props=%s", props);

            // The same fixed value 1.
            uint iotId = 1;
            // Key prefix compositeUserAdjustmentCurve plus cmdId.
            var key = string.Format("CmsService_compositeUserAdjustmentCurve_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.compositeUserAdjustmentCurveAsync(iotId, props, new Action<PrintService.compositeUserAdjustmentCurveCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // Stopping comes first, whatever the outcome.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Retries with false under the same key and skips the callback for
                            // this attempt.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // No retry left: Error and a null dictionary.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Status and result are passed through unchanged.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">CompositeUserAdjustmentCurve処理結果</param>
        private void ServiceProxy_compositeUserAdjustmentCurveCompleted(
            object sender,
            PrintService.compositeUserAdjustmentCurveCompletedEventArgs e)
        {
            // Throws unless UserState is an Action of this event-args type.
            var callback =
                e.UserState as Action<PrintService.compositeUserAdjustmentCurveCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// キーカラーを保持して、デバイスリンクプロファイルを作り直す処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成処理用パラメータ</param>
        /// <param name="callback">設定したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void SetKeepPureColor(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same start, stop, retry and callback sequence, around setKeepPureColorAsync.
            Logger.Debug("calling SetKeepPureColor: props=%s", props);

            // Fixed at 1.
            uint iotId = 1;
            // Key prefix setKeepPureColor plus cmdId.
            var key = string.Format("CmsService_setKeepPureColor_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setKeepPureColorAsync(iotId, props, new Action<PrintService.setKeepPureColorCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // Stopped before the result is checked, on every completion.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts once under the same key; the callback waits for that
                            // attempt.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Final failure reported as Error with a null dictionary.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Status and grid dictionary are forwarded as received.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">SetKeepPureColor処理結果</param>
        private void ServiceProxy_setKeepPureColorCompleted(object sender, PrintService.setKeepPureColorCompletedEventArgs e)
        {
            // UserState must hold an Action of this event-args type.
            var callback =
                e.UserState as Action<PrintService.setKeepPureColorCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// デバイスリンクプロファイル再読込処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成処理用パラメータ</param>
        /// <param name="callback">設定したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void ReloadDeviceLinkProfile(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same wrapper, calling reloadDeviceLinkProfileAsync.
            Logger.Debug("calling ReloadDeviceLinkProfile: props=%s", props);

            // The same fixed value 1.
            uint iotId = 1;
            // Key prefix reloadDeviceLinkProfile plus cmdId.
            var key = string.Format("CmsService_reloadDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.reloadDeviceLinkProfileAsync(iotId, props, new Action<PrintService.reloadDeviceLinkProfileCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // stop runs first, whatever the outcome.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // One retry under the unchanged key; no callback for this failure.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Error status and null once no retry remains.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Status and result go to the caller unchanged.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">ReloadDeviceLinkProfile処理結果</param>
        private void ServiceProxy_reloadDeviceLinkProfileCompleted(object sender, PrintService.reloadDeviceLinkProfileCompletedEventArgs e)
        {
            // Throws unless UserState is an Action of this exact event-args type.
            var callback =
                e.UserState as Action<PrintService.reloadDeviceLinkProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// デバイスリンクプロファイル微調整前の状態に戻す処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成処理用パラメータ</param>
        /// <param name="callback">元に戻したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void UndoDeviceLinkProfileModified(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same wrapper around undoDeviceLinkProfileModifiedAsync; any undo state is held by
            // the service, since this method keeps none.
            Logger.Debug("calling UndoDeviceLinkProfileModified: props=%s", props);

            // Fixed at 1.
            uint iotId = 1;
            // Key prefix undoDeviceLinkProfileModified plus cmdId.
            var key = string.Format("CmsService_undoDeviceLinkProfileModified_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.undoDeviceLinkProfileModifiedAsync(iotId, props, new Action<PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // The key is stopped before the outcome is examined.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Retries once with false and returns without calling back.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Error and a null dictionary after the failure is final.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // The service's status and restored grid dictionary are forwarded as is.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">UndoDeviceLinkProfileModified処理結果</param>
        private void ServiceProxy_undoDeviceLinkProfileModifiedCompleted(object sender, PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            // UserState must be an Action of this event-args type, or the invocation throws.
            var callback =
                e.UserState as Action<PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// デバイスリンクプロファイル微調整前の状態に進む処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成処理用パラメータ</param>
        /// <param name="callback">元に戻したデバイスリンクプロファイルによる、グリッド表示用配列取得結果</param>
        public void RedoDeviceLinkProfileModified(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Mirrors UndoDeviceLinkProfileModified, calling redoDeviceLinkProfileModifiedAsync;
            // this method keeps no redo state of its own.
            Logger.Debug("calling RedoDeviceLinkProfileModified: props=%s", props);

            // Fixed at 1.
            uint iotId = 1;
            // Key prefix redoDeviceLinkProfileModified plus cmdId.
            var key = string.Format("CmsService_redoDeviceLinkProfileModified_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.redoDeviceLinkProfileModifiedAsync(iotId, props, new Action<PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // Stopped first on every completion.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // One retry under the same key; the callback waits for its outcome.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Final failure: Error and null.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Status and result are passed through unchanged.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">RedoDeviceLinkProfileModified処理結果</param>
        private void ServiceProxy_redoDeviceLinkProfileModifiedCompleted(object sender, PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            // Throws if UserState is not an Action of this event-args type.
            var callback =
                e.UserState as Action<PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// デバイスリンクプロファイル微調整を終了する処理
        /// </summary>
        /// <param name="props">デバイスリンクプロファイル作成処理用パラメータ</param>
        /// <param name="callback">デバイスリンクプロファイル微調整を終了するによる、グリッド表示用配列取得結果</param>
        public void EndModifierDeviceLinkProfile(
            PrintService.PropDict props,
            Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            // Same wrapper around endModifierDeviceLinkProfileAsync.
            Logger.Debug("calling EndModifierDeviceLinkProfile: props=%s", props);

            // The same fixed value 1.
            uint iotId = 1;
            // Key prefix endModifierDeviceLinkProfile plus cmdId.
            var key = string.Format("CmsService_endModifierDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.endModifierDeviceLinkProfileAsync(iotId, props, new Action<PrintService.endModifierDeviceLinkProfileCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // stop precedes the error check.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Retries once with false under the same key and skips the callback.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Error and a null dictionary when no retry remains.
                        callback(PrintService.CmsResDlpAdjustResult.Error, null);
                        return;
                    }
                    // Status and result are forwarded as received.
                    callback(args.status, args.Result);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EndModifierDeviceLinkProfile処理結果</param>
        private void ServiceProxy_endModifierDeviceLinkProfileCompleted(object sender, PrintService.endModifierDeviceLinkProfileCompletedEventArgs e)
        {
            // UserState must hold an Action of this event-args type.
            var callback =
                e.UserState as Action<PrintService.endModifierDeviceLinkProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// フィードバック画面起動時のリストに表示するチューブ点数を取得します。
        /// </summary>
        /// <param name="paramDict">プロファイル情報</param>
        /// <param name="callback">フィードバックサーバーでのリソース取得結果</param>
        public void GetFeedBackProfileList(
            TalviTec.PPSP.PrintService.PropDict paramDict,
            Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            // Unlike the device link methods, the feedback requests send only the dictionary, with
            // no id value, and call back with the dictionary first and a ResourceResult second.
            Logger.Debug("calling GetFeedBackProfileList: PropDict=%s", paramDict);

            // Key prefix getFeedBackProfileList plus cmdId; the retry reuses this same string.
            var key = string.Format("CmsService_getFeedBackProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getFeedBackProfileListAsync(paramDict, new Action<PrintService.getFeedBackProfileListCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // Stopped before the outcome is examined, as in the other methods.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // One retry under the same key; no callback for this failed attempt.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Failure is reported as a null dictionary with ResourceResult.Error, the
                        // reverse argument order of the device link callbacks.
                        callback(null, PrintService.ResourceResult.Error);
                        return;
                    }

                    // Result dictionary first, then the service's status, neither checked here.
                    callback(args.Result, args.status);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">GetFeedBackProfileList処理結果</param>
        private void ServiceProxy_getFeedBackProfileListCompleted(
            object sender,
            PrintService.getFeedBackProfileListCompletedEventArgs e)
        {
            // Throws unless UserState is an Action of this event-args type.
            var callback =
                e.UserState as Action<PrintService.getFeedBackProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// フィードバック用に現在のデバイスリンクとフィードバックデータの差分でデバイスリンクを作成する処理。
        /// 作成要求で指定した基準点リストは保持して、CMYKデバイスリンクプロファイルを再作成する
        /// </summary>
        /// <param name="infoDict">CMYKデバイスリンクプロファイル作成要求情報</param>
        /// <param name="callback">フィードバックで使用した情報算出でのリソース取得結果</param>
        public void MakeCMYKDeviceLinkProfileFBDifference(
            TalviTec.PPSP.PrintService.PropDict infoDict,
            Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            // Same feedback-style wrapper: no id value, and a callback taking the dictionary then
            // the ResourceResult.
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBDifference: PropDict=%s", infoDict);

            // Key prefix makeCMYKDeviceLinkProfileFBDifference plus cmdId.
            var key = string.Format("CmsService_makeCMYKDeviceLinkProfileFBDifference_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.makeCMYKDeviceLinkProfileFBDifferenceAsync(infoDict, new Action<PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // The key is stopped first, whatever the outcome.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // Retries once with false and returns before the callback.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Null dictionary and ResourceResult.Error after the failure is final.
                        callback(null, PrintService.ResourceResult.Error);
                        return;
                    }

                    // Result then status, passed through unchanged.
                    callback(args.Result, args.status);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">makeCMYKDeviceLinkProfileFBDifference処理結果</param>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBDifferenceCompleted(
            object sender,
            PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs e)
        {
            // UserState must be an Action of this event-args type, or the invocation throws.
            var callback =
                e.UserState as Action<PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Format1及びFormat2用のフィードバック計測データ取得の処理。FeedBack-Serverから
        /// フィードバック計測データを取得する
        /// </summary>
        /// <param name="paramDict">プロファイル情報</param>
        /// <param name="callback">フィードバックサーバーでのリソース取得結果</param>
        public void GetFeedBackInfoData(
            TalviTec.PPSP.PrintService.PropDict paramDict,
            Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            // Same feedback-style wrapper around getFeedBackInfoDataAsync, with the
            // dictionary-first callback order.
            Logger.Debug("calling GetFeedBackInfoData: PropDict=%s", paramDict);

            // Key prefix getFeedBackInfoData plus cmdId.
            var key = string.Format("CmsService_getFeedBackInfoData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getFeedBackInfoDataAsync(paramDict, new Action<PrintService.getFeedBackInfoDataCompletedEventArgs>((args) =>
                {
                    bool canRetry;
                    Action retryMethod;
                    // stop is called on every completion before branching.
                    RetryableServiceProxy.stop(key, out canRetry, out retryMethod);
                    if (args.Error != null)
                    {
                        Logger.Error(args.Error.ToString());
                        if (canRetry)
                        {
                            // リトライは１回のみ
                            Logger.Info("{0} retry(only once)", key);
                            // One retry under the same key; the callback waits for that attempt.
                            RetryableServiceProxy.start(key, retryMethod, false);
                            return;
                        }
                        // Null data and ResourceResult.Error once no retry remains.
                        callback(null, PrintService.ResourceResult.Error);
                        return;
                    }

                    // The measurement dictionary and status go to the caller as received.
                    callback(args.Result, args.status);
                }));
            }, true);
        }

        /// <summary>
        /// サービス層（ServiceBase）が非同期で信号を送信してきた時に、正常な場合のコールバックへ
        /// 転送する
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">getFeedBackInfoData処理結果</param>
        private void ServiceProxy_getFeedBackInfoDataCompleted(
            object sender,
            PrintService.getFeedBackInfoDataCompletedEventArgs e)
        {
            // Throws unless UserState is an Action of this exact event-args type.
            var callback =
                e.UserState as Action<PrintService.getFeedBackInfoDataCompletedEventArgs>;
            callback(e);
        }
    }

}
