using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// IoT機器との通信のサービス実装
    /// </summary>
    public class IotServiceImpl : ServiceBase, IIotService
    {
        #region コンストラクタ
        /// <summary>
        /// Iotサービスモデルのコンストラクタ。
        /// </summary>
        public IotServiceImpl()
        {
            // Each completed event is routed to a handler that only unpacks the Action stored in
            // UserState. All per-call logic lives in the lambdas built in the public methods, so
            // these subscriptions must exist before any request is sent.
            ServiceProxy.GetIotCommInfoCompleted += ServiceProxy_GetIotCommInfoCompleted;
            ServiceProxy.OperateIotCommCompleted += ServiceProxy_OperateIotCommCompleted;
            ServiceProxy.SetIotCommInfoCompleted += ServiceProxy_SetIotCommInfoCompleted;
            ServiceProxy.NotifyIotCommASYNCCompleted += ServiceProxy_NotifyIotCommASYNCCompleted;
            ServiceProxy.releaseNotifyIotCommASYNCCompleted += ServiceProxy_releaseNotifyIotCommASYNCCompleted;
            ServiceProxy.StartPrintCompleted += ServiceProxy_StartPrintCompleted; //LLD1
            ServiceProxy.stopIotJobProcessingCompleted += ServiceProxy_stopIotJobProcessingCompleted; //LLD3
            ServiceProxy.resumeIotJobProcessingCompleted += ServiceProxy_resumeIotJobProcessingCompleted; //LLD3
            ServiceProxy.saveTextFileCompleted += ServiceProxy_saveTextFileCompleted; //LLD4
            ServiceProxy.getConsumeExchangedHistoryCompleted += ServiceProxy_getConsumeExchangedHistoryCompleted; //LLD4
            ServiceProxy.editConsumeExchangedCommentCompleted += ServiceProxy_editConsumeExchangedCommentCompleted; //LLD4
        }
        #endregion コンストラクタ

        #region フィールド
        private IotServiceMock _mock; 
        IotServiceMock Mock
        {
            get{return _mock ?? (_mock = new IotServiceMock());}
        }
        #endregion

        #region 機器情報取得
        /// <summary>
        /// IoT機器との通信情報を取得する。
        /// </summary>
        /// <param name="iot_Id">IoTデバイスID</param>
        /// <param name="reqCode">機器に依頼する情報（処理の識別子）</param>
        /// <param name="reqData">機器に依頼する情報（処理の内容）</param>
        /// <param name="callback">データ取得したか否か、フラグを渡すコールバック</param>
        public void GetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling GetIotCommInfo");

            // cmdId is read once, when the request is made. The lambdas capture this key, so the
            // stop and the resend below use the same key as the first start.
            var key = string.Format("IotServce_GetIotCommInfo_{0}", RetryableServiceProxy.cmdId);
            // The first attempt is started with true and the resend with false. The log text calls
            // the resend the only retry. The Action passed as the last argument travels to the
            // completed event as UserState.
            RetryableServiceProxy.start(key, () => ServiceProxy.GetIotCommInfoAsync(iot_Id, reqCode, reqData,
                                     new Action<GetIotCommInfoCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropDict> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // stop is called before the error check, so the key is
                                         // released on success and on failure alike. fRetry and
                                         // retry come back from it and decide whether a resend
                                         // happens.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // The resend reuses the same key and the same
                                                 // closure, and passes false. It returns without
                                                 // calling callback, so the caller hears only the
                                                 // outcome of the last attempt.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             PropDict result = new PropDict();
                                             // On final failure the caller gets a new PropDict
                                             // whose only entry is bResult set to false, not the
                                             // service's own result. A caller should check bResult
                                             // rather than assume other keys are there.
                                             result.Add("bResult", false);
                                             callback(result);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;GetIotCommInfoCompletedEventArgs&gt; passed to
        /// GetIotCommInfoAsync. With any other object the as-cast yields null and the call below
        /// throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_GetIotCommInfoCompleted(Object sender, GetIotCommInfoCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<GetIotCommInfoCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion 機器情報取得

        #region 要求送信
        /// <summary>
        /// IoT機器との通信情報を送出する。
        /// </summary>
        /// <param name="iot_Id">IoTデバイスID</param>
        /// <param name="reqCode">機器に依頼する情報（処理の識別子）</param>
        /// <param name="reqData">機器に依頼する情報（処理の内容）</param>
        /// <param name="callback">送信したか否か、フラグを渡すコールバック</param>
        public void OperateIotComm(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling OperateIotComm");

            // The key is fixed at call time and shared by the first attempt and the resend, as in
            // GetIotCommInfo.
            var key = string.Format("IotServce_OperateIotComm_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.OperateIotCommAsync(iot_Id, reqCode, reqData,
                                     new Action<TalviTec.PPSP.PrintService.OperateIotCommCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropDict> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // The key is released before the result is inspected,
                                         // whether or not an error occurred.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // This is the single resend, started with false. It
                                                 // returns without notifying the caller.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             PropDict result = new PropDict();
                                             // After the resend is used up, failure is reported as
                                             // a PropDict holding only bResult = false.
                                             result.Add("bResult", false);
                                             callback(result);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;OperateIotCommCompletedEventArgs&gt; given to
        /// OperateIotCommAsync, or the cast gives null and the invocation throws.
        /// </summary>
        private void ServiceProxy_OperateIotCommCompleted(Object sender, OperateIotCommCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<OperateIotCommCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion 要求送信

        #region 通信情報設定
        /// <summary>
        /// IoT機器との通信情報を設定する。
        /// </summary>
        /// <param name="iot_Id">IoTデバイスID</param>
        /// <param name="reqCode">機器に依頼する情報（処理の識別子）</param>
        /// <param name="reqData">機器に依頼する情報（処理の内容）</param>
        /// <param name="callback">設定したか否か、フラグを渡すコールバック</param>
        public void SetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling SetIotCommInfo");

            // This is the same one-resend pattern, keyed by operation name plus cmdId read now.
            var key = string.Format("IotServce_SetIotCommInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.SetIotCommInfoAsync(iot_Id, reqCode, reqData,
                                     new Action<SetIotCommInfoCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropDict> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // stop runs first on both paths so the key does not stay
                                         // registered.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // The resend is started with false and the caller is
                                                 // not called back yet.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             PropDict result = new PropDict();
                                             // The final failure is a PropDict with bResult =
                                             // false only.
                                             result.Add("bResult", false);
                                             callback(result);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;SetIotCommInfoCompletedEventArgs&gt; from
        /// SetIotCommInfoAsync, or callback is null and throws.
        /// </summary>
        private void ServiceProxy_SetIotCommInfoCompleted(Object sender, SetIotCommInfoCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<SetIotCommInfoCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion 通信情報設定

        #region IoT機器監視
        /// <summary>
        /// IoT機器から情報の常時通知を要求する
        /// </summary>
        /// <param name="iot_Id">IoTデバイスID</param>
        /// <param name="reqCode">機器に依頼する情報（処理の識別子）</param>
        /// <param name="callback">設定したか否か、フラグを渡すコールバック</param>
        public void NotifyIotCommASYNC(uint iot_Id, PropDict reqCode, Action<PropDict> callback)
        {
            Logger.Debug("calling NotifyIotCommASYNC");

            // The key captures cmdId at request time. The resend reuses it.
            var key = string.Format("IotServce_NotifyIotCommASYNC_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.NotifyIotCommASYNCAsync(iot_Id, reqCode, 
                                     new Action<NotifyIotCommASYNCCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropDict> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // stop is called before the error check, so both outcomes
                                         // release the key.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // The single resend is started with false. The
                                                 // caller is notified only after it completes.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             PropDict result = new PropDict();
                                             // A failed registration returns a PropDict holding
                                             // only bResult = false.
                                             result.Add("bResult", false);
                                             callback(result);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;NotifyIotCommASYNCCompletedEventArgs&gt; from
        /// NotifyIotCommASYNCAsync, or the cast yields null and this throws.
        /// </summary>
        private void ServiceProxy_NotifyIotCommASYNCCompleted(Object sender, NotifyIotCommASYNCCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<NotifyIotCommASYNCCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion IoT機器監視

        #region 常時通知終了
        /// <summary>
        /// 情報の常時通知を解除を要求する
        /// </summary>
        /// <param name="iot_Id">IoTデバイスID</param>
        /// <param name="reqData">機器に依頼する情報（処理の内容）</param>
        /// <param name="callback">送信したか否か、フラグを渡すコールバック</param>
        public void releaseNotifyIotCommASYNC(uint iot_Id, PropDict reqData, Action<ServiceResult> callback)
        {
            Logger.Debug("calling releaseNotifyIotCommASYNC");

            // The key is fixed now and shared with the resend.
            var key = string.Format("IotServce_releaseNotifyIotCommASYNC_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.releaseNotifyIotCommASYNCAsync(iot_Id, reqData, 
                                     new Action<releaseNotifyIotCommASYNCCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // The key is released before the error is examined.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // This is the one resend, started with false, with
                                                 // no callback yet.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             callback(ServiceResult.Error);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;releaseNotifyIotCommASYNCCompletedEventArgs&gt;, or
        /// callback is null and the call throws.
        /// </summary>
        private void ServiceProxy_releaseNotifyIotCommASYNCCompleted(Object sender, releaseNotifyIotCommASYNCCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<releaseNotifyIotCommASYNCCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion 常時通知終了

        #region LLD1追加_印刷開始
        // <summary>
        /// 印刷を開始(IotServiceの開始の時に開始処理を呼び出します)
        /// </summary>
        /// <param name="iot_Id">IoTデバイスID</param>
        /// <param name="callback">印刷開始結果を渡すコールバック</param>
        public void StartPrint(uint iot_Id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling StartPrint");

            // The key captures cmdId at call time. The resend below uses the same key.
            var key = string.Format("IotServce_StartPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.StartPrintAsync(iot_Id, 
                                     new Action<StartPrintCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // stop runs on both success and error before anything
                                         // else.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // This is the single resend, started with false. The
                                                 // caller waits for its result.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             callback(ServiceResult.Error);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;StartPrintCompletedEventArgs&gt; from StartPrintAsync,
        /// or the cast gives null and this throws.
        /// </summary>
        private void ServiceProxy_StartPrintCompleted(Object sender, StartPrintCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<StartPrintCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion

        #region LLD3追加_印刷ジョブ開始/再開
        // <summary>
        /// IOT機器上に溜まっているジョブを停止させる
        /// </summary>
        /// <param name="callback">送信したか否か、フラグを渡すコールバック</param>
        public void stopIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling stopIotJobProcessing");

            // This call takes no device id, so the key differs between calls only by cmdId.
            var key = string.Format("IotServce_stopIotJobProcessing_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.stopIotJobProcessingAsync(
                                    new Action<stopIotJobProcessingCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // The key is released before the error check on both
                                         // paths.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // The one resend is started with false and the
                                                 // caller is not called back yet.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             callback(ServiceResult.Error);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;stopIotJobProcessingCompletedEventArgs&gt;, or callback
        /// is null and throws.
        /// </summary>
        private void ServiceProxy_stopIotJobProcessingCompleted(Object sender, stopIotJobProcessingCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<stopIotJobProcessingCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion LLD3追加_印刷ジョブ開始/再開
        #region LLD3追加_印刷ジョブ開始/再開
        // <summary>
        /// IOT機器上に溜まっているジョブを開始（再開）させる
        /// </summary>
        /// <param name="callback">送信したか否か、フラグを渡すコールバック</param>
        public void resumeIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling resumeIotJobProcessing");

            // As with stop, there is no device id here. The key holds only the name and cmdId read
            // now.
            var key = string.Format("IotServce_resumeIotJobProcessing_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.resumeIotJobProcessingAsync(
                                    new Action<resumeIotJobProcessingCompletedEventArgs>(e =>
                                     {
                                         //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                         //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                         //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                         bool fRetry;
                                         Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                         // stop is called first so the key is cleared whatever the
                                         // outcome.
                                         RetryableServiceProxy.stop(key, out fRetry, out retry);
                                         if (e.Error != null)
                                         {
                                             Logger.Error(e.Error.ToString());
                                             if (fRetry)
                                             {
                                                 Logger.Info("{0} retry(only once)", key);
                                                 // This is the single resend, started with false.
                                                 RetryableServiceProxy.start(key, retry, false);
                                                 return;
                                             }
                                             //再送処理終了時は、失敗を呼び出し元に返す
                                             callback(ServiceResult.Error);
                                             return;
                                         }
                                         else //非同期呼び出し正常終了時
                                         {
                                             //再送処理終了
                                             callback(e.Result);
                                         }
                                     })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;resumeIotJobProcessingCompletedEventArgs&gt;, or the
        /// cast yields null and this throws.
        /// </summary>
        private void ServiceProxy_resumeIotJobProcessingCompleted(Object sender, resumeIotJobProcessingCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<resumeIotJobProcessingCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion LLD3追加_印刷ジョブ開始/再開
        #region LLD4追加
        #region 通信情報保存関連
        // <summary>
        /// IotServiceの通信情報の保存処理
        /// </summary>
        /// <param name="props">保存値</param>
        public void SaveTextFile(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling saveTextFile");

            // The key is fixed at call time and reused by the resend.
            var key = string.Format("IotServce_SaveTextFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.saveTextFileAsync(props,
                                    new Action<saveTextFileCompletedEventArgs>(e =>
                                    {
                                        //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                        //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                        //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                        bool fRetry;
                                        Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                        // The key is released before the error is checked.
                                        RetryableServiceProxy.stop(key, out fRetry, out retry);
                                        if (e.Error != null)
                                        {
                                            Logger.Error(e.Error.ToString());
                                            if (fRetry)
                                            {
                                                Logger.Info("{0} retry(only once)", key);
                                                // The one resend is started with false. The caller
                                                // is notified after it ends.
                                                RetryableServiceProxy.start(key, retry, false);
                                                return;
                                            }
                                            //再送処理終了時は、失敗を呼び出し元に返す
                                            callback(null, ServiceResult.Error);
                                            return;
                                        }
                                        else //非同期呼び出し正常終了時
                                        {
                                            //再送処理終了
                                            callback(e.props, e.status);
                                        }
                                    })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;saveTextFileCompletedEventArgs&gt;, or callback is null
        /// and throws.
        /// </summary>
        private void ServiceProxy_saveTextFileCompleted(Object sender, saveTextFileCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<saveTextFileCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        // <summary>
        /// IotServiceの消費印刷枚数・交換部品数の履歴取得処理
        /// </summary>
        /// <param name="callback">履歴と処理結果を渡すコールバック</param>
        public void GetConsumeExchangedHistory(PropDict props, Action<PropArray,ServiceResult> callback)
        {
            Logger.Debug("calling getConsumeExchangedHistory");

            // The key captures cmdId now. The resend shares it.
            var key = string.Format("IotServce_GetConsumeExchangedHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.getConsumeExchangedHistoryAsync(props,
                                    new Action<getConsumeExchangedHistoryCompletedEventArgs>(e =>
                                    {
                                        //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                        //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                        //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropArray, TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                        bool fRetry;
                                        Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                        // stop runs first on both paths.
                                        RetryableServiceProxy.stop(key, out fRetry, out retry);
                                        if (e.Error != null)
                                        {
                                            Logger.Error(e.Error.ToString());
                                            if (fRetry)
                                            {
                                                Logger.Info("{0} retry(only once)", key);
                                                // This is the single resend, started with false.
                                                RetryableServiceProxy.start(key, retry, false);
                                                return;
                                            }
                                            //再送処理終了時は、失敗を呼び出し元に返す
                                            callback(null, ServiceResult.Error);
                                            return;
                                        }
                                        else //非同期呼び出し正常終了時
                                        {
                                            //再送処理終了
                                            callback(e.Result, e.status);
                                        }
                                    })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;getConsumeExchangedHistoryCompletedEventArgs&gt;, or the
        /// cast yields null and this throws.
        /// </summary>
        private void ServiceProxy_getConsumeExchangedHistoryCompleted(Object sender, getConsumeExchangedHistoryCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<getConsumeExchangedHistoryCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        // <summary>
        /// IotServiceの消費印刷枚数・交換部品数の履歴へのコメント編集処理
        /// </summary>
        /// <param name="callback">編集結果と処理結果を渡すコールバック</param>
        public void EditConsumeExchangedComment(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling editConsumeExchangedComment");

            // The key is fixed at call time and reused by the one resend.
            var key = string.Format("IotServce_EditConsumeExchangedComment_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.editConsumeExchangedCommentAsync(props,
                                    new Action<editConsumeExchangedCommentCompletedEventArgs>(e =>
                                    {
                                        //C#4.0を採用しているため、callback(PropDict result)型をasyncメソッドの引数に渡すのが難しいので、
                                        //object型を渡し、コールバック処理で型を判定して使用するようにしている。
                                        //callbackの正体は、Type:System.Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ServiceResult> のクロージャ
                                        bool fRetry;
                                        Action retry; //クロージャを用意すれば、再送処理を重複して記述する必要がなくなる
                                        // The key is released before the error check.
                                        RetryableServiceProxy.stop(key, out fRetry, out retry);
                                        if (e.Error != null)
                                        {
                                            Logger.Error(e.Error.ToString());
                                            if (fRetry)
                                            {
                                                Logger.Info("{0} retry(only once)", key);
                                                // The resend is started with false. The caller is
                                                // not notified yet.
                                                RetryableServiceProxy.start(key, retry, false);
                                                return;
                                            }
                                            //再送処理終了時は、失敗を呼び出し元に返す
                                            callback(null, ServiceResult.Error);
                                            return;
                                        }
                                        else //非同期呼び出し正常終了時
                                        {
                                            //再送処理終了
                                            callback(e.props, e.status);
                                        }
                                    })), true);
        }
        /// <summary>
        /// UserState must be the Action&lt;editConsumeExchangedCommentCompletedEventArgs&gt;, or
        /// callback is null and the call throws.
        /// </summary>
        private void ServiceProxy_editConsumeExchangedCommentCompleted(Object sender, editConsumeExchangedCommentCompletedEventArgs e)
        {
            //コールバック関数を括りだして実行
            var callback = e.UserState as Action<editConsumeExchangedCommentCompletedEventArgs>;	//型判定(実行時にのみ判明するよう)
            callback(e); //コールバック処理本体
        }
        #endregion 通信情報保存関連
        #endregion LLD4追加
    }
}
