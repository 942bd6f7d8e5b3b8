using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public class ErrorServiceImpl : ServiceBase, IErrorService
    {
        #region IErrorService メンバー
        /// <summary>
        /// Each completed event is wired once here; the handlers pass every completion to the
        /// lambda carried in UserState, so no per-call subscription is needed.
        /// </summary>
        public ErrorServiceImpl()
        {
            ServiceProxy.requestErrorListCompleted += new EventHandler<requestErrorListCompletedEventArgs>(ServiceProxy_requestErrorListCompleted);
            ServiceProxy.resetDeviceErrorCompleted += new EventHandler<resetDeviceErrorCompletedEventArgs>(ServiceProxy_resetDeviceErrorCompleted);
            ServiceProxy.resetTaskErrorCompleted += new EventHandler<resetTaskErrorCompletedEventArgs>(ServiceProxy_resetTaskErrorCompleted);
            ServiceProxy.resetAllErrorCompleted += new EventHandler<resetAllErrorCompletedEventArgs>(ServiceProxy_resetAllErrorCompleted);
        }

        /// <summary>
        /// Requests the error list for one iotId. The callback is reached once, with the server
        /// result or with ServiceResult.Error after one retry has also failed.
        /// </summary>
        public void RequestErrorList(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling requestErrorListAsync");
            var key = String.Format("ErrorService_requestErrorList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.requestErrorListAsync(iotId,
                    new Action<requestErrorListCompletedEventArgs>(e =>
                    {
                        bool retry;
                        Action task;
                        // Releases the key before the result is looked at, so a retry can start
                        // again under the same key.
                        RetryableServiceProxy.stop(key, out retry, out task);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // false forbids any further retry, which keeps it at one extra
                                // attempt.
                                RetryableServiceProxy.start(key, task, false);
                                return;
                            }
                            // Callers cannot tell a transport failure from an error the server
                            // reports itself; both come back as ServiceResult.Error.
                            callback(ServiceResult.Error);
                            return;
                        }
                        callback(e.Result);
                    }));
            }); 
        }

        private void ServiceProxy_requestErrorListCompleted(object sender, requestErrorListCompletedEventArgs e)
        {
            // A call started without an Action of this args type as user state makes func null,
            // and func(e) then throws.
            var func = e.UserState as Action<requestErrorListCompletedEventArgs>;
            func(e);
        }

        /// <summary>
        /// Same single-retry pattern as RequestErrorList; errAry is sent again unchanged on the
        /// retry.
        /// </summary>
        public void ResetDeviceError(uint iotId, PropArray errAry, Action<ServiceResult> callback)
        {
            Logger.Debug("calling resetDeviceErrorAsync");
            var key = String.Format("ErrorService_resetDeviceError_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resetDeviceErrorAsync(iotId, errAry,
                    new Action<resetDeviceErrorCompletedEventArgs>(e =>
                    {
                        bool retry;
                        Action task;
                        RetryableServiceProxy.stop(key, out retry, out task);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, task, false);
                                return;
                            }
                            callback(ServiceResult.Error);
                            return;
                        }
                        callback(e.Result);
                    }));
            });
        }

        private void ServiceProxy_resetDeviceErrorCompleted(object sender, resetDeviceErrorCompletedEventArgs e)
        {
            var func = e.UserState as Action<resetDeviceErrorCompletedEventArgs>;
            func(e);
        }

        /// <summary>
        /// Same single-retry pattern; the retry reuses the iotId and errAry that were captured.
        /// </summary>
        public void ResetTaskError(uint iotId, PropArray errAry, Action<ServiceResult> callback)
        {
            Logger.Debug("calling resetTaskErrorAsync");
            var key = String.Format("ErrorService_resetTaskError_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resetTaskErrorAsync(iotId, errAry,
                    new Action<resetTaskErrorCompletedEventArgs>(e =>
                    {
                        bool retry;
                        Action task;
                        RetryableServiceProxy.stop(key, out retry, out task);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, task, false);
                                return;
                            }
                            callback(ServiceResult.Error);
                            return;
                        }
                        callback(e.Result);
                    }));
            });
        }

        private void ServiceProxy_resetTaskErrorCompleted(object sender, resetTaskErrorCompletedEventArgs e)
        {
            var func = e.UserState as Action<resetTaskErrorCompletedEventArgs>;
            func(e);
        }

        /// <summary>
        /// Same single-retry pattern; the callback sees only the final outcome.
        /// </summary>
        public void ResetAllError(uint iotId, PropArray errAry, Action<ServiceResult> callback)
        {
            Logger.Debug("calling resetAllErrorAsync");
            var key = String.Format("ErrorService_resetAllError_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.resetAllErrorAsync(iotId, errAry,
                    new Action<resetAllErrorCompletedEventArgs>(e =>
                    {
                        bool retry;
                        Action task;
                        RetryableServiceProxy.stop(key, out retry, out task);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, task, false);
                                return;
                            }
                            callback(ServiceResult.Error);
                            return;
                        }
                        callback(e.Result);
                    }));
            });
        }
        
        private void ServiceProxy_resetAllErrorCompleted(object sender, resetAllErrorCompletedEventArgs e)
        {
            var func = e.UserState as Action<resetAllErrorCompletedEventArgs>;
            func(e);
        }

        #endregion
    }
}
