/*
 * Wraps a remote color-management service behind callback-style methods. Each public method logs
 * the request and hands RetryableServiceProxy.start a key string and a closure. The closure makes
 * the matching asynchronous proxy call and passes the caller's callback along as that call's user
 * state. When the call completes, the paired handler stops the retry under the same key and casts
 * the user state back to the callback type. The callback then gets either an Error status with no
 * result, when the call failed, or the service's own status and result. Argument order differs
 * between methods, so each callback's signature sets its order.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region ICmsService implementation

        #region getCmsSpotGetAllListData
        /// <summary>
        /// Sets iotId to 1 on the request dictionary and queues the fetch through the retry helper.
        /// The callback receives the status first, then a PropArray, which is null when the remote
        /// call failed.
        /// </summary>
        public void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling getCmsSpotGetAllListData");
            // Every request from this method goes out with an iotId entry of 1, added here before
            // the call is queued.
            dict.Set<uint>("iotId", 1);
            // This key string pairs the start here with the stop in the completion handler below.
            // The two must use the same text, so changing one means changing the other.
            RetryableServiceProxy.start("CmsService_getCmsSpotGetAllListData", delegate {
                // The callback travels as the asynchronous call's user state, and that is the only
                // way the completion handler gets hold of it.
                ServiceProxy.getCmsSpotGetAllListDataAsync(dict, callback);
            });
        }
        /// <summary>
        /// Runs when the fetch completes. It first stops the retry under the same key, then
        /// recovers the callback from the user state and reports the outcome.
        /// </summary>
        void ServiceProxy_getCmsSpotGetAllListDataCompleted(object sender, getCmsSpotGetAllListDataCompletedEventArgs e) {
            // The stop comes before any branch, so the retry is ended on both the error path and
            // the success path.
            RetryableServiceProxy.stop("CmsService_getCmsSpotGetAllListData");
            // The type in this cast must exactly match the delegate type passed at the call site,
            // which is the public method's callback parameter.
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            // A failed call shows up as e.Error. Reading e.Result in that case throws under the
            // event-based async pattern, which is why the handler returns early with Error and
            // null.
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // The status is whatever the service reported, so callers should check it rather than
            // take the absence of an exception as success.
            callback(e.status, e.Result);
        }
        #endregion
    
        #region spotPrintValiationChart
        /// <summary>
        /// Uses the same start, call and completion pattern with its own key. The dictionary goes
        /// out as passed, without the iotId entry that the list fetch adds.
        /// </summary>
        public void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling spotPrintValiationChart");
            RetryableServiceProxy.start("CmsService_spotPrintValiationChart", delegate {
                ServiceProxy.spotPrintValiationChartAsync(dict, callback);
            });
        }
        void ServiceProxy_spotPrintValiationChartCompleted(object sender, spotPrintValiationChartCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_spotPrintValiationChart");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region spotPrintColorChart
        /// <summary>
        /// Reports a single CmsResResult instead of a status plus data.
        /// </summary>
        public void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback) {
            Logger.Debug("calling spotPrintColorChart");
            RetryableServiceProxy.start("CmsService_spotPrintColorChart", delegate {
                ServiceProxy.spotPrintColorChartAsync(dict, callback);
            });
        }
        void ServiceProxy_spotPrintColorChartCompleted(object sender, spotPrintColorChartCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_spotPrintColorChart");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                // On failure the callback gets CmsResResult.Error. A call that fails and a service
                // that returns Error therefore look the same to the caller.
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region getCmsSpotSingleData
        /// <summary>
        /// Unlike the list fetch, this sends iotId 1 as a separate proxy argument and leaves the
        /// dictionary as passed.
        /// </summary>
        public void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling getCmsSpotSingleData");
            // Held in a local so the closure below captures it. The value is 1 for every call.
            uint iotId = 1U;
            RetryableServiceProxy.start("CmsService_getCmsSpotSingleData", delegate {
                ServiceProxy.getCmsSpotSingleDataAsync(iotId, dict, callback);
            });
        }
        void ServiceProxy_getCmsSpotSingleDataCompleted(object sender, getCmsSpotSingleDataCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_getCmsSpotSingleData");
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region readColorimetryInfo
        /// <summary>
        /// Uses ResourceResult as the status type, in the order status then dictionary. The
        /// dictionary is null on the error path.
        /// </summary>
        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling read colorimetry info");
            RetryableServiceProxy.start("CmsService_readColorimetryInfo", delegate {
                ServiceProxy.readColorimetryInfoAsync(dict, callback);
            });
        }
        void ServiceProxy_readColorimetryInfoCompleted(object sender, readColorimetryInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_readColorimetryInfo");
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region spotGetCMYKColorInfo
        /// <summary>
        /// Passes paramDict straight through. The callback receives ResourceResult, then a PropDict
        /// that is null when the call failed.
        /// </summary>
        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling SpotGetRGBColorInfo: props=%s", paramDict);
            RetryableServiceProxy.start("CmsService_spotGetCMYKColorInfo", delegate {
                ServiceProxy.spotGetCMYKColorInfoAsync(paramDict, callback);
            });
        }
        void ServiceProxy_spotGetCMYKColorInfoCompleted(object sender, spotGetCMYKColorInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_spotGetCMYKColorInfo");
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region spotEnd
        /// <summary>
        /// Has the same callback contract as the CMYK lookup: ResourceResult first, dictionary
        /// second, and a null dictionary on failure.
        /// </summary>
        public void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling SpotEnd: props=%s", paramDict);
            RetryableServiceProxy.start("CmsService_spotEnd", delegate {
                ServiceProxy.spotEndAsync(paramDict, callback);
            });
        }
        void ServiceProxy_spotEndCompleted(object sender, spotEndCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_spotEnd");
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region beginPageInfo
        /// <summary>
        /// The result dictionary comes first and the status second, the reverse of most methods in
        /// this class.
        /// </summary>
        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback) {
            Logger.Debug("calling BeginPageInfo: props=%s", jobInfoDict);
            // The retry key uses the riv-prefixed proxy operation name, not the public method
            // name, and the handler below stops that same key.
            RetryableServiceProxy.start("CmsService_rivBeginPageInfo", delegate {
                ServiceProxy.rivBeginPageInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_rivBeginPageInfoCompleted(object sender, rivBeginPageInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_rivBeginPageInfo");
            var callback = e.UserState as Action<PropDict, CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result, e.status);
        }
        #endregion
    
        #region endPageInfo
        /// <summary>
        /// Only a CmsResResult comes back, with no data dictionary.
        /// </summary>
        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback) {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);
            RetryableServiceProxy.start("CmsService_endPageInfo", delegate {
                ServiceProxy.endPageInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_endPageInfoCompleted(object sender, endPageInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_endPageInfo");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region collectPageInfo
        /// <summary>
        /// Has the same single-status callback as EndPageInfo, but under its own retry key and
        /// proxy operation.
        /// </summary>
        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback) {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);
            RetryableServiceProxy.start("CmsService_collectPageInfo", delegate {
                ServiceProxy.collectPageInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_collectPageInfoCompleted(object sender, collectPageInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_collectPageInfo");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region getJobPropatyInfo
        /// <summary>
        /// Like the list fetch, adds iotId 1 to the request dictionary before the call is queued.
        /// </summary>
        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);
            jobInfoDict.Set<uint>("iotId", 1);
            RetryableServiceProxy.start("CmsService_getJobPropatyInfo", delegate {
                ServiceProxy.getJobPropatyInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_getJobPropatyInfoCompleted(object sender, getJobPropatyInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_getJobPropatyInfo");
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region getTrcFile
        /// <summary>
        /// Also adds iotId 1 first. The callback gets the status, then the returned PropDict.
        /// </summary>
        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling GetTrcFile: props=%s", jobInfoDict);
            jobInfoDict.Set<uint>("iotId", 1);
            RetryableServiceProxy.start("CmsService_getTrcFile", delegate {
                ServiceProxy.getTrcFileAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_getTrcFileCompleted(object sender, getTrcFileCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_getTrcFile");
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region getProfilePathInfo
        /// <summary>
        /// The key and the proxy call use the riv-prefixed operation name. The callback gets
        /// ResourceResult, then PropDict.
        /// </summary>
        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);
            RetryableServiceProxy.start("CmsService_rivGetProfilePathInfo", delegate {
                ServiceProxy.rivGetProfilePathInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_rivGetProfilePathInfoCompleted(object sender, rivGetProfilePathInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_rivGetProfilePathInfo");
            var callback = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region getBuildMemberListInfo
        /// <summary>
        /// Returns the array first and a ServiceResult second, reversed from the list fetches. The
        /// error path sends null with ServiceResult.Error.
        /// </summary>
        public void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling GetBuildMemberListInfo: props=%s", jobInfoDict);
            RetryableServiceProxy.start("CmsService_getBuildMemberListInfo", delegate {
                ServiceProxy.getBuildMemberListInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_getBuildMemberListInfoCompleted(object sender, getBuildMemberListInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_getBuildMemberListInfo");
            var callback = e.UserState as Action<PropArray, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
                return;
            }
            callback(e.Result, e.status);
        }
        #endregion
    
        #region savePageTrcInfo
        /// <summary>
        /// As with the other page-info calls, only a CmsResResult is reported.
        /// </summary>
        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback) {
            Logger.Debug("calling SavePageTrcInfo: props=%s", jobInfoDict);
            RetryableServiceProxy.start("CmsService_savePageTrcInfo", delegate {
                ServiceProxy.savePageTrcInfoAsync(jobInfoDict, callback);
            });
        }
        void ServiceProxy_savePageTrcInfoCompleted(object sender, savePageTrcInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_savePageTrcInfo");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region readyRivPrint
        /// <summary>
        /// Sends the client ID, the property dictionary and the change-option array together in one
        /// queued call. The callback gets a PropDict and then a CmsResResult.
        /// </summary>
        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback) {
            Logger.Debug("calling ReadyRivPrint: props=%s", readyRivPrintPropertyInfoDict);
            RetryableServiceProxy.start("CmsService_readyRivPrint", delegate {
                ServiceProxy.readyRivPrintAsync(clientID, readyRivPrintPropertyInfoDict, changeOptionArray, callback);
            });
        }
        void ServiceProxy_readyRivPrintCompleted(object sender, readyRivPrintCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_readyRivPrint");
            var callback = e.UserState as Action<PropDict, CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            // These completion args expose the dictionary as Result and the status as result1. So
            // the status is read from result1 here, not from a status property as in most
            // handlers.
            callback(e.Result, e.result1);
        }
        #endregion
    
        #region rivPrint
        /// <summary>
        /// The closure captures clientID and jobId and sends them unchanged to the print call.
        /// </summary>
        public void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback) {
            Logger.Debug("calling RivPrint: jobId=%d", jobId);
            RetryableServiceProxy.start("CmsService_rivPrint", delegate {
                ServiceProxy.rivPrintAsync(clientID, jobId, callback);
            });
        }
        void ServiceProxy_rivPrintCompleted(object sender, rivPrintCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_rivPrint");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region rivCancelPrintJob
        /// <summary>
        /// Cancels by jobId alone, with no client ID. The outcome reaches the callback as one
        /// CmsResResult.
        /// </summary>
        public void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback) {
            Logger.Debug("calling CancelRasterImageViewerPrintJob: jobId=%d", jobId);
            RetryableServiceProxy.start("CmsService_rivCancelPrintJob", delegate {
                ServiceProxy.rivCancelPrintJobAsync(jobId, callback);
            });
        }
        void ServiceProxy_rivCancelPrintJobCompleted(object sender, rivCancelPrintJobCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_rivCancelPrintJob");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region rivDeletePrintJob
        /// <summary>
        /// Has the same shape as the cancel call but its own retry key, so stopping a delete never
        /// uses the cancel key.
        /// </summary>
        public void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback) {
            Logger.Debug("calling RivDeletePrintJob: jobId=%d", jobId);
            RetryableServiceProxy.start("CmsService_rivDeletePrintJob", delegate {
                ServiceProxy.rivDeletePrintJobAsync(jobId, callback);
            });
        }
        void ServiceProxy_rivDeletePrintJobCompleted(object sender, rivDeletePrintJobCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_rivDeletePrintJob");
            var callback = e.UserState as Action<CmsResResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(global::TalviTec.PPSP.PrintService.CmsResResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region getRivOutputPageNumber
        /// <summary>
        /// Calls the proxy directly, without RetryableServiceProxy and without a debug log. For
        /// that reason its completion handler has no stop call.
        /// </summary>
        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback) {
            ServiceProxy.getRivOutputPageNumberAsync(inData, callback);
        }
        void ServiceProxy_getRivOutputPageNumberCompleted(object sender, getRivOutputPageNumberCompletedEventArgs e) {
            var callback = e.UserState as Action<PropDict, ResourceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ResourceResult.Error);
                return;
            }
            // As in ReadyRivPrint, the status comes from result1 and the dictionary from Result,
            // and the dictionary is passed first.
            callback(e.Result, e.result1);
        }
        #endregion
    
        #region getColorSubstListData
        /// <summary>
        /// The callback receives ResourceResult and a PropArray, which is null when the call
        /// failed.
        /// </summary>
        public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback) {
            Logger.Debug("calling getColorSubstListData");
            RetryableServiceProxy.start("CmsService_getColorSubstListData", delegate {
                ServiceProxy.getColorSubstListDataAsync(dict, callback);
            });
        }
        void ServiceProxy_getColorSubstListDataCompleted(object sender, getColorSubstListDataCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_getColorSubstListData");
            var callback = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error, null);
                return;
            }
            callback(e.status, e.Result);
        }
        #endregion
    
        #region deleteColorSubstData
        /// <summary>
        /// Only a ResourceResult comes back. It is Error when the call itself failed.
        /// </summary>
        public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback) {
            Logger.Debug("calling deleteColorSubstData");
            RetryableServiceProxy.start("CmsService_deleteColorSubstData", delegate {
                ServiceProxy.deleteColorSubstDataAsync(dict, callback);
            });
        }
        void ServiceProxy_deleteColorSubstDataCompleted(object sender, deleteColorSubstDataCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_deleteColorSubstData");
            var callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region copyColorSubstData
        /// <summary>
        /// Uses the same single-status callback as the delete, under its own retry key.
        /// </summary>
        public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback) {
            Logger.Debug("calling copyColorSubstData");
            RetryableServiceProxy.start("CmsService_copyColorSubstData", delegate {
                ServiceProxy.copyColorSubstDataAsync(dict, callback);
            });
        }
        void ServiceProxy_copyColorSubstDataCompleted(object sender, copyColorSubstDataCompletedEventArgs e) {
            RetryableServiceProxy.stop("CmsService_copyColorSubstData");
            var callback = e.UserState as Action<ResourceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ResourceResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion
    
        #region importColorSubstProfile
        /// <summary>
        /// Queues the profile import under its own retry key, passing the callback as user state
        /// like the other methods.
        /// </summary>
        public void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback) {
            Logger.Debug("calling ImportColorSubstProfile");
            RetryableServiceProxy.start("CmsService_importColorSubstProfile", delegate {
                ServiceProxy.importColorSubstProfileAsync(dict, callback);
            });
        }
        #endregion

        #endregion
    }
}
