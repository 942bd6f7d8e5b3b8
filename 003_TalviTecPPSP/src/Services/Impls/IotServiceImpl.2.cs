/*
 * Sends printer engine requests to a remote print service and hands each reply back through a
 * callback that the caller supplies. Each public method starts a retryable call under a fixed key
 * and passes the callback as the call's user state. The matching completion handler, which the
 * constructor subscribes, stops the retry under the same key, takes the callback back out of the
 * user state and invokes it. The callback gets the service's result, or a failure value when the
 * call reports an error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public class IotServiceImpl : ServiceBase, IIotService
    {

        /// <summary>
        /// Created on the first read of Mock and reused on every later read.
        /// </summary>
        private IotServiceMock _mock;

        private IotServiceMock Mock { get { return _mock ?? (_mock = new IotServiceMock()); } }
		
		/// <summary>
		/// Each public method depends on its handler being subscribed here, because the handler is
		/// the only place that stops the retry and invokes the callback.
		/// </summary>
		public IotServiceImpl() {
			
            ServiceProxy.GetIotCommInfoCompleted 	+= new EventHandler<GetIotCommInfoCompletedEventArgs>(ServiceProxy_GetIotCommInfoCompleted);
            ServiceProxy.OperateIotCommCompleted 	+= new EventHandler<OperateIotCommCompletedEventArgs>(ServiceProxy_OperateIotCommCompleted);
            ServiceProxy.SetIotCommInfoCompleted 	+= new EventHandler<SetIotCommInfoCompletedEventArgs>(ServiceProxy_SetIotCommInfoCompleted);
            ServiceProxy.NotifyIotCommASYNCCompleted 	+= new EventHandler<NotifyIotCommASYNCCompletedEventArgs>(ServiceProxy_NotifyIotCommASYNCCompleted);
            ServiceProxy.StartPrintCompleted 	+= new EventHandler<StartPrintCompletedEventArgs>(ServiceProxy_StartPrintCompleted);
            ServiceProxy.stopIotJobProcessingCompleted 	+= new EventHandler<stopIotJobProcessingCompletedEventArgs>(ServiceProxy_stopIotJobProcessingCompleted);
            ServiceProxy.resumeIotJobProcessingCompleted 	+= new EventHandler<resumeIotJobProcessingCompletedEventArgs>(ServiceProxy_resumeIotJobProcessingCompleted);
		}
#region GetIotCommInfo2
        public void GetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling GetIotCommInfo");
            // The key must match the string passed to stop in
            // ServiceProxy_GetIotCommInfoCompleted, or that retry is never stopped. The callback
            // goes in as user state so that the handler can recover it without any field on this
            // class.
            RetryableServiceProxy.start("IotServce_GetIotCommInfo", () => 
				ServiceProxy.GetIotCommInfoAsync(iot_Id, reqCode, reqData, callback)
			);

		}
		
		private void ServiceProxy_GetIotCommInfoCompleted(object sender, GetIotCommInfoCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("IotServce_GetIotCommInfo");
            // The cast returns the delegate given to GetIotCommInfoAsync. It is null only if the
            // user state held something other than an Action<PropDict>.
            var callback = e.UserState as Action<PropDict>;
            // Error is checked before Result, because reading Result on a failed generated async
            // call throws instead of returning a value.
            if (e.Error != null)
            {
                // On failure, the caller receives a new dictionary holding only "bResult" set to
                // false, not the service's own reply.
                PropDict propDict = new PropDict();
                propDict.Add("bResult", false);
                callback(propDict);
                return;
            }

            callback(e.Result);
		}

#endregion
#region OperateIotComm1
        public void OperateIotComm(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling OperateIotComm");
            // Uses its own key, "IotServce_OperateIotComm", so this retry is tracked apart from
            // the other operations.
            RetryableServiceProxy.start("IotServce_OperateIotComm", () =>
                ServiceProxy.OperateIotCommAsync(iot_Id, reqCode, reqData, callback)
            );

		}
		
		private void ServiceProxy_OperateIotCommCompleted(object sender, OperateIotCommCompletedEventArgs e)
		{
            // Stops the retry before the callback runs, so even a callback that throws leaves the
            // retry stopped.
            RetryableServiceProxy.stop("IotServce_OperateIotComm");
            var callback = e.UserState as Action<PropDict>;

            if (e.Error != null)
            {
                PropDict propDict = new PropDict();
                propDict.Add("bResult", false);
                callback(propDict);
                return;
            }

            callback(e.Result);
		}

#endregion
#region SetIotCommInfo2
        public void SetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling SetIotCommInfo");
            // Follows the same pattern as GetIotCommInfo: the key is passed again to stop, and the
            // callback travels as user state.
            RetryableServiceProxy.start("IotServce_SetIotCommInfo", () =>
                ServiceProxy.SetIotCommInfoAsync(iot_Id, reqCode, reqData, callback)
            );

		}
		
		private void ServiceProxy_SetIotCommInfoCompleted(object sender, SetIotCommInfoCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("IotServce_SetIotCommInfo");
            var callback = e.UserState as Action<PropDict>;

            if (e.Error != null)
            {
                PropDict propDict = new PropDict();
                propDict.Add("bResult", false);
                callback(propDict);
                return;
            }

            callback(e.Result);
		}

#endregion
#region NotifyIotCommASYNC1
        public void NotifyIotCommASYNC(uint iot_Id, PropDict reqCode, Action<PropDict> callback)
        {
            Logger.Debug("calling NotifyIotCommASYNC");
            // Unlike the get, set and operate calls, this request carries no reqData, only the
            // printer id and reqCode.
            RetryableServiceProxy.start("IotServce_NotifyIotCommASYNC", () =>
                ServiceProxy.NotifyIotCommASYNCAsync(iot_Id, reqCode, callback)
            );

		}
		
		private void ServiceProxy_NotifyIotCommASYNCCompleted(object sender, NotifyIotCommASYNCCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("IotServce_NotifyIotCommASYNC");
            var callback = e.UserState as Action<PropDict>;

            // Reports failure the same way as the other PropDict calls, with "bResult" false.
            if (e.Error != null)
            {
                PropDict propDict = new PropDict();
                propDict.Add("bResult", false);
                callback(propDict);
                return;
            }

            callback(e.Result);
		}

#endregion
#region StartPrint1
        public void StartPrint(uint iot_Id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling StartPrint");
            // The callback type is Action<ServiceResult>, so the completion handler must cast to
            // that type rather than to Action<PropDict>.
            RetryableServiceProxy.start("IotServce_StartPrint", () =>
                ServiceProxy.StartPrintAsync(iot_Id, callback)
            );

		}
		
		private void ServiceProxy_StartPrintCompleted(object sender, StartPrintCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("IotServce_StartPrint");
            var callback = e.UserState as Action<ServiceResult>;

            if (e.Error != null)
            {
                // For ServiceResult calls, ServiceResult.Error stands in for the failed reply
                // instead of a dictionary.
                callback(ServiceResult.Error);
                return;
            }

            callback(e.Result);
		}

#endregion
#region stopIotJobProcessing1
        /// <summary>
        /// Takes no printer id, so the request goes out with only the callback as user state.
        /// </summary>
        public void stopIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling stopIotJobProcessing");
            RetryableServiceProxy.start("IotServce_stopIotJobProcessing", () =>
                ServiceProxy.stopIotJobProcessingAsync(callback)
            );

		}
		
		private void ServiceProxy_stopIotJobProcessingCompleted(object sender, stopIotJobProcessingCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("IotServce_stopIotJobProcessing");
            var callback = e.UserState as Action<ServiceResult>;

            if (e.Error != null)
            {
                // Any error from the service reaches the caller as ServiceResult.Error, with no
                // detail about the cause.
                callback(ServiceResult.Error);
                return;
            }

            callback(e.Result);
		}

#endregion
#region resumeIotJobProcessing1
        public void resumeIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling resumeIotJobProcessing");
            RetryableServiceProxy.start("IotServce_resumeIotJobProcessing", () =>
                ServiceProxy.resumeIotJobProcessingAsync(callback)
            );

		}
		
		private void ServiceProxy_resumeIotJobProcessingCompleted(object sender, resumeIotJobProcessingCompletedEventArgs e)
		{
            // Stopping under the same key used in resumeIotJobProcessing ends that retry.
            RetryableServiceProxy.stop("IotServce_resumeIotJobProcessing");
            var callback = e.UserState as Action<ServiceResult>;

            if (e.Error != null)
            {
                callback(ServiceResult.Error);
                return;
            }

            // Result is read only on success, after the Error check has ruled out a failed call.
            callback(e.Result);
		}

#endregion
	}
}
