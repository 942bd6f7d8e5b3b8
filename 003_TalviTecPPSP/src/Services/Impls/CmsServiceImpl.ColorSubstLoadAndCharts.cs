/*
 * Forwards four color-management requests to the shared ServiceProxy, each run under
 * RetryableServiceProxy: color substitution load data, output profile chart printing, CMS chart
 * file name lookup and device link chart printing. Each public method builds a key from a fixed
 * command name and RetryableServiceProxy.cmdId, starts the proxy call under that key, and passes a
 * completion lambda to the async call. When a reply arrives, the lambda stops the key and may
 * retry once on error. Otherwise it hands the callback the server's status and result, or
 * ResourceResult.Error with null. The private Completed handlers take that lambda back out of the
 * event's UserState and invoke it.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region ICmsService メンバー

        public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getColorSubstLoadData");
            // Both closures capture this key, which is read once here, so stop and any restart use
            // the same key even if cmdId changes before the reply.
            var key = String.Format("CmsService_getColorSubstLoadData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getColorSubstLoadDataAsync(dict,
                    new Action<getColorSubstLoadDataCompletedEventArgs>(e=>
                    {
                        bool retry;
                        Action task;
                        // Stop runs before the error check, so the pending entry is cleared on
                        // success and failure alike, and it reports whether a retry remains and
                        // which task to rerun.
                        RetryableServiceProxy.stop(key, out retry, out task);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarting with the returned task resends the same request; the
                                // false argument and the log message mark this as the single
                                // retry.
                                RetryableServiceProxy.start(key, task, false);
                                return;
                            }
                            // With ResourceResult.Error the payload is null, so callers must not
                            // read it.
                            callback(ResourceResult.Error, null);
                            return;
                        }
                        // On success the server's own status is passed through unchanged, so
                        // callers still need to check it.
                        callback(e.status, e.Result);
                    }));
            });
        }

        private void ServiceProxy_getColorSubstLoadDataCompleted(object sender, getColorSubstLoadDataCompletedEventArgs e)
        {
            // UserState must be the Action given to getColorSubstLoadDataAsync; any other object
            // leaves func null and the call throws.
            var func = e.UserState as Action<getColorSubstLoadDataCompletedEventArgs>;
            func(e);
        }

        public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling PrintOutputProfileChart");
            // Same flow as GetColorSubstLoadData, under its own command name so its retry entry
            // stays separate.
            var key = String.Format("CmsService_printOutputProfileChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.printOutputProfileChartAsync(props,
                    new Action<printOutputProfileChartCompletedEventArgs>(e=>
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
                            callback(ResourceResult.Error, null);
                            return;
                        }
                        callback(e.status, e.Result);
                    }));
            });
        }

        private void ServiceProxy_printOutputProfileChartCompleted(object sender, printOutputProfileChartCompletedEventArgs e)
        {
            var func = e.UserState as Action<printOutputProfileChartCompletedEventArgs>;
            func(e);
        }

        public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMSChartFileName");
            // Same retry flow; on error the callback gets ResourceResult.Error and a null PropDict
            // instead of a file name.
            var key = String.Format("CmsService_getCMSChartFileName_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getCMSChartFileNameAsync(props,
                    new Action<getCMSChartFileNameCompletedEventArgs>(e => 
                    {
                        bool retry;
                        Action task;
                        RetryableServiceProxy.stop(key, out retry, out task);

                        if (e.Error != null )
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, task, false);
                                return;
                            }
                            callback(ResourceResult.Error, null);
                            return;
                        }
                        callback(e.status, e.Result);
                    }));
            });
        }

        private void ServiceProxy_getCMSChartFileNameCompleted(object sender, getCMSChartFileNameCompletedEventArgs e)
        {
            var func = e.UserState as Action<getCMSChartFileNameCompletedEventArgs>;
            func(e);
        }

        public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling PrintDeviceLinkChart");
            // Same flow again; the four methods differ only in the command name and the proxy
            // call.
            var key = String.Format("CmsService_printDeviceLinkChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.printDeviceLinkChartAsync(props,
                    new Action<printDeviceLinkChartCompletedEventArgs>(e=>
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
                            callback(ResourceResult.Error, null);
                            return;
                        }
                        callback(e.status, e.Result);
                    }));
            });
        }

        private void ServiceProxy_printDeviceLinkChartCompleted(object sender, printDeviceLinkChartCompletedEventArgs e)
        {
            // As with the other handlers, UserState must be this method's completion lambda.
            var func = e.UserState as Action<printDeviceLinkChartCompletedEventArgs>;
            func(e);
        }
        #endregion
    }
}
