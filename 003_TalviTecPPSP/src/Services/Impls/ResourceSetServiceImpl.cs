/*
 * Sends resource-set requests to the PrintService proxy and turns each asynchronous reply into one
 * call of the caller's callback. Each public method wraps its proxy call in a task and starts it
 * through RetryableServiceProxy under a key made for that operation. The proxy call carries a
 * reply lambda as its user state, and the Completed handler wired in the constructor takes that
 * lambda out and runs it. The lambda first calls stop with the same key, then restarts the task
 * when stop reports retry, reports a failure shaped for that callback, or passes the server's
 * reply through.
 */
#region

using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;


#endregion

namespace TalviTec.PPSP.Services.Impls
{
    public class ResourceSetServiceImpl : ServiceBase, IResourceSetService
    {
        private TalviTec.PPSP.Services.Mocks.ResourceSetServiceMock _mock;

        private TalviTec.PPSP.Services.Mocks.ResourceSetServiceMock Mock
        {
            get { return _mock ?? (_mock = (new TalviTec.PPSP.Services.Mocks.ResourceSetServiceMock())); }
        }
              /// <summary>
        /// Constructor
        /// </summary>
        public ResourceSetServiceImpl()
        {
            // The reply lambdas run only through these handlers, which unwrap the Action stored as
            // each call's user state. The subscriptions therefore have to be in place before any
            // public method issues a proxy call, or replies would reach no lambda and the caller's
            // callback would not run.
            ServiceProxy.GetResourceSetListCompleted += ServiceProxy_GetResourceSetListCompleted;
            ServiceProxy.SetResourceSetCompleted += ServiceProxy_SetResourceSetCompleted;
            ServiceProxy.EditResourceSetCompleted += new EventHandler<EditResourceSetCompletedEventArgs>(ServiceProxy_EditResourceSetCompleted);
            ServiceProxy.ResourceSetDeleteCompleted += new EventHandler<ResourceSetDeleteCompletedEventArgs>(ServiceProxy_ResourceSetDeleteCompleted);
            ServiceProxy.ResourceSetCopyCompleted += new EventHandler<ResourceSetCopyCompletedEventArgs>(ServiceProxy_ResourceSetCopyCompleted);
            ServiceProxy.CancelResourceSetCopyCompleted += new EventHandler<CancelResourceSetCopyCompletedEventArgs>(ServiceProxy_CancelResourceSetCopyCompleted);
        }
               /// <summary>
        /// GetResourceSetList
        /// </summary>
        /// <param name="callback"></param>
        public void GetResourceSetList(Action<PropDict, bool> callback)
        {
            Logger.Debug("calling GetResourceSetList");
            // The key combines the operation name with RetryableServiceProxy.cmdId; with a cmdId
            // of 7 it reads ResourceSetService_GetResourceSetList_7. The reply lambda captures
            // this same string for stop and for any restart, which ties them to this start.
            var key = string.Format("ResourceSetService_GetResourceSetList_{0}", RetryableServiceProxy.cmdId);
            // The whole proxy call is passed as an Action so it can be run again unchanged. The
            // first start passes true, while the restart passes false.
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetResourceSetListAsync(new Action<PrintService.GetResourceSetListCompletedEventArgs>((e =>
                {
                    bool retry = false;
                    Action task = null;
                    // Stop runs before the error check, so the key is closed on success and
                    // failure alike. Its out task is the Action started above, which the retry
                    // branch reuses.
                    RetryableServiceProxy.stop(key, out retry, out task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // Whether to try again depends only on the flag stop returns. On retry
                        // this attempt returns without calling the callback, so the caller hears
                        // only from the later attempt, whose reply comes back through this same
                        // lambda.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }
                        // A final failure gives an empty PropDict with false, so callers have to
                        // rely on the flag rather than on whether the dictionary is empty.
                        var result = new PrintService.PropDict();
                        callback(result, false);
                        return;
                    }
                    // On success the server's PropDict is passed through unchanged, paired with
                    // true.
                    callback(e.Result, true);
                })));
            }, true);
        }

        /// <summary>
        /// ServiceProxy GetResourceSetList Completed Event
        /// </summary>
        private void ServiceProxy_GetResourceSetListCompleted(object sender, PrintService.GetResourceSetListCompletedEventArgs e)
        {
            // The user state is the reply lambda that GetResourceSetList handed to
            // GetResourceSetListAsync. Invoking it with these event args runs the stop, retry and
            // callback steps on the reply.
            var callback = e.UserState as Action<PrintService.GetResourceSetListCompletedEventArgs>;
            callback(e);
        }
         /// <summary>
        /// SetResourceSet
        /// </summary>
        /// <param name="props"></param>
        /// <param name="result"></param>
        public void SetResourceSet(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetResourceSet");
            var key = string.Format("ResourceSetService_SetResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The task lambda captures props, so a restart resends exactly the same
                // dictionary.
                ServiceProxy.SetResourceSetAsync(props, new Action<PrintService.SetResourceSetCompletedEventArgs>((e =>
                {
                    bool retry = false;
                    Action task = null;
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
                        var setResult = new PrintService.PropDict();
                        // This callback has no success flag, so a final failure is reported in
                        // the reply's own keys: bResult false and nDetail 52 (Error).
                        setResult.Add("bResult", false);
                        setResult.Add("nDetail", 52);
                        result(setResult);
                        return;
                    }
                    // Only the failure path builds its PropDict locally; on success the server's
                    // dictionary reaches the caller as is.
                    result(e.Result);
                })));
            }, true);
        }

        /// <summary>
        /// ServiceProxy SetResourceSet Completed Event
        /// </summary>
        private void ServiceProxy_SetResourceSetCompleted(object sender, PrintService.SetResourceSetCompletedEventArgs e)
        {
            // The user state is the reply lambda passed by SetResourceSet, so the completion runs
            // its stop, retry and result handling.
            var callback = e.UserState as Action<PrintService.SetResourceSetCompletedEventArgs>;
            callback(e);
        }
          /// <summary>
        /// EditResourceSet
        /// </summary>
        /// <param name="recSrcSet"></param>
        /// <param name="recDistSet"></param>
        /// <param name="bForce"></param>
        /// <param name="result"></param>
        public void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling EditResourceSet");
            var key = string.Format("ResourceSetService_EditResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The task captures recSrcSet, recDistSet and bForce, so a retried call sends the
                // same pair of sets and the same force flag.
                ServiceProxy.EditResourceSetAsync(recSrcSet, recDistSet, bForce, new Action<PrintService.EditResourceSetCompletedEventArgs>((e =>
                {
                    bool retry = false;
                    Action task = null;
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
                        var setResult = new PrintService.PropDict();
                        // A final failure yields bResult false and nDetail 52 (Error), as a
                        // refusal would.
                        setResult.Add("bResult", false);
                        setResult.Add("nDetail", 52);
                        result(setResult);
                        return;
                    }
                    // On success the server's PropDict is handed to result without change.
                    result(e.Result);
                })));
            }, true);
        }

        /// <summary>
        /// ServiceProxy EditResourceSet Completed Event
        /// </summary>
        private void ServiceProxy_EditResourceSetCompleted(object sender, PrintService.EditResourceSetCompletedEventArgs e)
        {
            // The user state is the reply lambda from EditResourceSet, and invoking it finishes
            // that call.
            var callback = e.UserState as Action<PrintService.EditResourceSetCompletedEventArgs>;
            callback(e);
        }
          /// <summary>
        /// ResourceSetDelete
        /// </summary>
        /// <param name="select"></param>
        /// <param name="bForce"></param>
        /// <param name="result"></param>
        public void ResourceSetDelete(string select, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling ResourceSetDelete");
            var key = string.Format("ResourceSetService_ResourceSetDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The task captures select and bForce, so a restart repeats the same delete
                // request.
                ServiceProxy.ResourceSetDeleteAsync(select, bForce, new Action<PrintService.ResourceSetDeleteCompletedEventArgs>((e =>
                {
                    bool retry = false;
                    Action task = null;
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
                        var setResult = new PrintService.PropDict();
                        // A final failure yields bResult false and nDetail 52 (Error), as a
                        // refusal would.
                        setResult.Add("bResult", false);
                        setResult.Add("nDetail", 52);
                        result(setResult);
                        return;
                    }
                    // The server's PropDict goes to result unchanged when no error occurred.
                    result(e.Result);
                })));
            }, true);
        }    
        /// <summary>
        /// ServiceProxy ResourceSetDelete Completed Event
        /// </summary>
        private void ServiceProxy_ResourceSetDeleteCompleted(object sender, PrintService.ResourceSetDeleteCompletedEventArgs e)
        {
            // The user state is the reply lambda passed by ResourceSetDelete; running it closes
            // the key and delivers the result.
            var callback = e.UserState as Action<PrintService.ResourceSetDeleteCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// ResourceSetCopy
        /// </summary>
        /// <param name="strSrcSet"></param>
        /// <param name="strDistSet"></param>
        /// <param name="bForce"></param>
        /// <param name="result"></param>
        public void ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            Logger.Debug("calling ResourceSetCopy");
            var key = string.Format("ResourceSetService_ResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The task captures both set names and bForce, so a retried copy names the same
                // source and destination.
                ServiceProxy.ResourceSetCopyAsync(strSrcSet, strDistSet, bForce, new Action<PrintService.ResourceSetCopyCompletedEventArgs>((e =>
                {
                    bool retry = false;
                    Action task = null;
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
                        var setResult = new PrintService.PropDict();
                        // A final failure yields bResult false and nDetail 52 (Error), with no
                        // ticket, as a refusal would.
                        setResult.Add("bResult", false);
                        setResult.Add("nDetail", 52);
                        // The u suffix stores TicketId as a boxed uint. A reader that unboxes it
                        // as uint succeeds, while unboxing it to int or long would throw
                        // InvalidCastException.
                        setResult.Add("TicketId", 0u);
                        result(setResult);
                        return;
                    }
                    // On success the server's PropDict, with whatever ticket it carries, reaches
                    // result unchanged.
                    result(e.Result);
                })));
            }, true);

        }
        /// <summary>
        /// ServiceProxy ResourceSetCopy Completed Event
        /// </summary>
        private void ServiceProxy_ResourceSetCopyCompleted(object sender, PrintService.ResourceSetCopyCompletedEventArgs e)
        {
            // The user state is the reply lambda from ResourceSetCopy; invoking it performs that
            // call's stop and retry steps.
            var callback = e.UserState as Action<PrintService.ResourceSetCopyCompletedEventArgs>;
            callback(e);
        }


                /// <summary>
        /// CancelResourceSetCopy
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling CancelResourceSetCopy");
            var key = string.Format("ResourceSetService_CancelResourceSetCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The task captures props, so a restart sends the same cancel request.
                ServiceProxy.CancelResourceSetCopyAsync(props, new Action<PrintService.CancelResourceSetCopyCompletedEventArgs>((e =>
                {
                    bool retry = false;
                    Action task = null;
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
                        var setResult = new PrintService.PropDict();
                        // This callback has a status, so the caller gets ServiceResult.Error
                        // alongside an empty PropDict.
                        callback(setResult, PrintService.ServiceResult.Error);
                        return;
                    }
                    // Unlike the other operations, success passes e.props and e.status rather than
                    // e.Result, so the status the caller sees here comes from the reply.
                    // ServiceResult.Error is produced locally only on the final error path above.
                    callback(e.props, e.status);
                })));
            }, true);
        }

        /// <summary>
        /// ServiceProxy CancelResourceSetCopy Completed Event
        /// </summary>
        private void ServiceProxy_CancelResourceSetCopyCompleted(object sender, PrintService.CancelResourceSetCopyCompletedEventArgs e)
        {
            // The user state is the reply lambda from CancelResourceSetCopy, and invoking it hands
            // props and status to the caller.
            var callback = e.UserState as Action<PrintService.CancelResourceSetCopyCompletedEventArgs>;
            callback(e);
        }

    }
}
