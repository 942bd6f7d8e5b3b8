/*
 * Forwards colour substitution and profile chart requests to the print server and hands each
 * server answer back to the caller's delegate. Each public method registers a named entry with
 * RetryableServiceProxy whose action starts the matching asynchronous WCF call, passing the
 * caller's callback as that call's user state. The paired Completed handler stops the entry under
 * the same key, takes the callback back out of e.UserState and invokes it once. On failure the
 * handler logs and passes ResourceResult.Error, with null data where the callback has a second
 * argument; otherwise it passes the server's status and result. Each start and stop pair must
 * therefore use the identical key string.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {

        #region Other

        /// <summary>
        /// importColorSubstProfileCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_importColorSubstProfileCompleted(object sender, importColorSubstProfileCompletedEventArgs e)
        {
            // The entry is stopped before the outcome is inspected, so it ends on both success and
            // failure; the key must match the one this operation was started with.
            RetryableServiceProxy.stop("CmsService_importColorSubstProfile");

            // The callback comes back as the async call's user state, so the delegate passed when
            // the call was made must be exactly Action<ResourceResult>.
            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            // A transport or service fault arrives in e.Error, and e.Result is not read on this
            // path because the generated Result property throws when Error is set.
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                // The server's own ResourceResult is passed through unchanged, so a failure
                // reported by the server reaches the caller as that value rather than as
                // ResourceResult.Error.
                callback(e.Result);
            }
        }

        #endregion

        #region ExportColorSubstData

        /// <summary>
        /// ExportColorSubstProfile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportColorSubstProfile");

            // RetryableServiceProxy runs this lambda to issue the request; the callback is
            // captured and sent as user state so the completion handler can recover it.
            RetryableServiceProxy.start("CmsService_exportColorSubstProfile", () =>
            {
                ServiceProxy.exportColorSubstProfileAsync(props, callback);
            });
        }

        /// <summary>
        /// exportColorSubstProfileCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_exportColorSubstProfileCompleted(object sender, exportColorSubstProfileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_exportColorSubstProfile");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }


        #endregion

        #region CreateColorSubstData
        /// <summary>
        /// CreateColorSubstData
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback">callback handler</param>
        public void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling createColorSubstData");

            // The key must equal the one stopped in ServiceProxy_createColorSubstDataCompleted.
            RetryableServiceProxy.start("CmsService_createColorSubstData", () =>
            {
                ServiceProxy.createColorSubstDataAsync(dict, callback);
            });
        }

        /// <summary>
        /// createColorSubstDataCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_createColorSubstDataCompleted(object sender, createColorSubstDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_createColorSubstData");

            Action<ResourceResult> callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion

        #region GetColorSubstLoadData
        /// <summary>
        /// GetColorSubstLoadData
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback">callback handler</param>
        public void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getColorSubstLoadData");

            // This operation returns a status and a PropArray, so its callback takes two arguments
            // instead of one.
            RetryableServiceProxy.start("CmsService_getColorSubstLoadData", () =>
            {
                ServiceProxy.getColorSubstLoadDataAsync(dict, callback);
            });
        }

        /// <summary>
        /// getColorSubstLoadDataCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_getColorSubstLoadDataCompleted(object sender, getColorSubstLoadDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getColorSubstLoadData");

            // The cast uses the two-argument delegate type given to GetColorSubstLoadData, which
            // is what was stored as user state.
            Action<ResourceResult, PropArray> callback = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure the caller gets ResourceResult.Error with a null array, so the result
                // must be checked before the data is used.
                callback(ResourceResult.Error, null);
            }
            else
            {
                // e.status carries the server's result code separately from e.Result, the data
                // payload, and both are forwarded.
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region PrintOutputProfileChart
        /// <summary>
        /// PrintOutputProfileChart
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback">callback handler</param>
        public void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling PrintOutputProfileChart");

            // This key is stopped in ServiceProxy_printOutputProfileChartCompleted.
            RetryableServiceProxy.start("CmsService_printOutputProfileChart", () =>
            {
                ServiceProxy.printOutputProfileChartAsync(props, callback);
            });
        }

        /// <summary>
        /// printOutputProfileChartCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_printOutputProfileChartCompleted(object sender, printOutputProfileChartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_printOutputProfileChart");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // The dictionary is null on failure, so only the status tells the caller whether
                // the call went through.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region GetCMSChartFileName
        /// <summary>
        /// GetCMSChartFileName
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback">callback handler</param>
        public void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMSChartFileName");

            // The three chart operations share the callback shape Action<ResourceResult, PropDict>
            // and the same error convention.
            RetryableServiceProxy.start("CmsService_getCMSChartFileName", () =>
            {
                ServiceProxy.getCMSChartFileNameAsync(props, callback);
            });
        }

        /// <summary>
        /// getCMSChartFileNameCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_getCMSChartFileNameCompleted(object sender, getCMSChartFileNameCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCMSChartFileName");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }
        #endregion

        #region PrintDeviceLinkChart
        /// <summary>
        /// PrintDeviceLinkChart
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback">callback handler</param>
        public void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling PrintDeviceLinkChart");

            // This key is stopped in ServiceProxy_printDeviceLinkChartCompleted.
            RetryableServiceProxy.start("CmsService_printDeviceLinkChart", () =>
            {
                ServiceProxy.printDeviceLinkChartAsync(props, callback);
            });
        }

        /// <summary>
        /// printDeviceLinkChartCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void ServiceProxy_printDeviceLinkChartCompleted(object sender, printDeviceLinkChartCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_printDeviceLinkChart");

            Action<ResourceResult, PropDict> callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Same convention as the other chart handlers: Error with a null dictionary on
                // failure, otherwise the server status and data.
                callback(ResourceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }
        #endregion
    }
}
