/*
 * Sends the device's error-list request and its three error resets through the shared
 * ServiceProxy, each wrapped in RetryableServiceProxy under its own fixed key, so the call is
 * resent on a timer until a reply arrives. The caller's callback travels as the async user state
 * and comes back in the matching completed event. That handler first stops the retry timer for its
 * key, then hands the callback either the device's result or ServiceResult.Error when the call
 * failed. The constructor must attach the handlers before any request goes out, or replies would
 * reach no callback.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using System.Diagnostics;

using TalviTec.PPSP.Services.Impls;

using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Impls
{
	public class ErrorServiceImpl : ServiceBase, IErrorService
	{
		public ErrorServiceImpl()
		{
			ServiceProxy.requestErrorListCompleted += new EventHandler<requestErrorListCompletedEventArgs>(ServiceProxy_requestErrorListCompleted);
			ServiceProxy.resetDeviceErrorCompleted += new EventHandler<resetDeviceErrorCompletedEventArgs>(ServiceProxy_resetDeviceErrorCompleted);
			ServiceProxy.resetTaskErrorCompleted += new EventHandler<resetTaskErrorCompletedEventArgs>(ServiceProxy_resetTaskErrorCompleted);
			ServiceProxy.resetAllErrorCompleted += new EventHandler<resetAllErrorCompletedEventArgs>(ServiceProxy_resetAllErrorCompleted);
		}

		public void RequestErrorList(uint iotId, System.Action<ServiceResult> callback)
		{
			Logger.Debug("calling requestErrorListAsync");
			RetryableServiceProxy.start("ErrorService_requestErrorList",
			() => ServiceProxy.requestErrorListAsync(iotId, callback));
		}

		/// <summary>
		/// Stopping before the callback ends the resends as soon as any reply arrives, success or
		/// failure. A non-null e.Error is logged and reported only as ServiceResult.Error, so
		/// callers see no exception details.
		/// </summary>
		void ServiceProxy_requestErrorListCompleted(object sender, requestErrorListCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("ErrorService_requestErrorList");

			var callback = e.UserState as System.Action<ServiceResult>;

			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				callback(ServiceResult.Error);
			}
			else
			{
				callback(e.Result);
			}
		}

		/// <summary>
		/// The lambda captures errAry and the callback and sends them unchanged on every resend; a
		/// second call before a reply replaces the pending timer for this key.
		/// </summary>
		public void ResetDeviceError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
		{
			Logger.Debug("calling resetDeviceErrorAsync");
			RetryableServiceProxy.start("ErrorService_resetDeviceError",
			() => ServiceProxy.resetDeviceErrorAsync(iotId, errAry, callback));
		}

		void ServiceProxy_resetDeviceErrorCompleted(object sender, resetDeviceErrorCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("ErrorService_resetDeviceError");

			var callback = e.UserState as System.Action<ServiceResult>;

			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				callback(ServiceResult.Error);
			}
			else
			{
				callback(e.Result);
			}
		}

		public void ResetTaskError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
		{
			Logger.Debug("calling resetTaskErrorAsync");
			RetryableServiceProxy.start("ErrorService_resetTaskError",
			() => ServiceProxy.resetTaskErrorAsync(iotId, errAry, callback));
		}

		void ServiceProxy_resetTaskErrorCompleted(object sender, resetTaskErrorCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("ErrorService_resetTaskError");

			var callback = e.UserState as System.Action<ServiceResult>;

			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				callback(ServiceResult.Error);
			}
			else
			{
				callback(e.Result);
			}
		}

		public void ResetAllError(uint iotId, PropArray errAry, System.Action<ServiceResult> callback)
		{
			Logger.Debug("calling resetAllErrorAsync");
			RetryableServiceProxy.start("ErrorService_resetAllError",
			() => ServiceProxy.resetAllErrorAsync(iotId, errAry, callback));
		}

		void ServiceProxy_resetAllErrorCompleted(object sender, resetAllErrorCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("ErrorService_resetAllError");
			var callback = e.UserState as System.Action<ServiceResult>;

			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				callback(ServiceResult.Error);
			}
			else
			{
				callback(e.Result);
			}
		}
	}
}
