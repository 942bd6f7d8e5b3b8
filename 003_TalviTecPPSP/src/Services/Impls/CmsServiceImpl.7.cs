/*
 * Forwards each colour-management request to the print service proxy and turns its asynchronous
 * completion back into a plain callback. Every operation is a pair of methods. The public method
 * hands the proxy call to RetryableServiceProxy.start under an operation key and passes the
 * caller's callback as the call's user state. The private completed handler calls stop with the
 * same key, recovers the callback from e.UserState and invokes it once. On a fault the handler
 * logs the exception and reports an Error code with null data; otherwise it forwards the service's
 * result codes and data unchanged.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region ICmsService メンバ
        /// <summary>
        /// Returns at once without a result. The callback travels as the async call's user state,
        /// so it comes back in e.UserState and is invoked only from the completed handler below.
        /// </summary>
        public void EndCalibPlaten(
            PropDict props,
            Action<CmsResResult> callback)
        {
            // The proxy call is wrapped in a lambda rather than made here, so start decides when
            // it runs. The key string is repeated verbatim in the handler's stop call, and the two
            // must be changed together.
            RetryableServiceProxy.start("CmsService_endCalibPlaten", () =>
            {
                ServiceProxy.endCalibPlatenAsync(props, callback);
            });
        }

        /// <summary>
        /// Handles completion of endCalibPlaten. stop is called before the callback, so it happens
        /// whatever the callback does afterwards, including throwing.
        /// </summary>
        private void ServiceProxy_endCalibPlatenCompleted(
            object sender,
            endCalibPlatenCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_endCalibPlaten");

            // The cast uses as. If the user state is not an Action<CmsResResult>, including when
            // EndCalibPlaten was given a null callback, cb is null and the call below throws
            // NullReferenceException.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            // Error is checked before Result is read because generated completed-event arguments
            // throw from Result when the call failed.
            if (e.Error != null)
            {
                // The full exception text, with stack trace, goes to the log. The caller learns
                // only CmsResResult.Error, so the detail is kept nowhere else.
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Same request shape as EndCalibPlaten. The lambda captures the props reference itself
        /// rather than a copy.
        /// </summary>
        public void SaveUICalibScanAdjustFile(
            PropDict props,
            Action<CmsResResult> callback)
        {
            RetryableServiceProxy.start("CmsService_saveUICalibScanAdjustFile", () =>
            {
                ServiceProxy.saveUICalibScanAdjustFileAsync(props, callback);
            });
        }

        /// <summary>
        /// This group of scan operations reports CmsResResult. The scanner and attribute operations
        /// further down use ResourceResult, and the error value sent in each handler must match
        /// that callback's enum.
        /// </summary>
        private void ServiceProxy_saveUICalibScanAdjustFileCompleted(
            object sender,
            saveUICalibScanAdjustFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_saveUICalibScanAdjustFile");

            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// The callback takes only a result code. Whatever the calculation produces on the service
        /// side is not handed back through this wrapper.
        /// </summary>
        public void CalcUIScanAdjustParam(
            PropDict props,
            Action<CmsResResult> callback)
        {
            RetryableServiceProxy.start("CmsService_calcUIScanAdjustParam", () =>
            {
                ServiceProxy.calcUIScanAdjustParamAsync(props, callback);
            });
        }

        private void ServiceProxy_calcUIScanAdjustParamCompleted(
            object sender,
            calcUIScanAdjustParamCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calcUIScanAdjustParam");

            // The delegate type named here must be exactly the one CalcUIScanAdjustParam passed
            // in. Any other Action type leaves cb null.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Unlike the save and calc operations, the callback receives two values: a status code and
        /// an attribute dictionary.
        /// </summary>
        public void GetCalibScanAttribute(
            PropDict props,
            Action<ResourceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_getCalibScanAttribute", () =>
            {
                ServiceProxy.getCalibScanAttributeAsync(props, callback);
            });
        }

        private void ServiceProxy_getCalibScanAttributeCompleted(
            object sender,
            getCalibScanAttributeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCalibScanAttribute");

            // The two-argument Action type here has to match the callback type
            // GetCalibScanAttribute accepts, or the as cast yields null.
            Action<ResourceResult, PropDict> cb = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure the dictionary argument is null, so callers must check the status
                // before touching it.
                cb(ResourceResult.Error, null);
            }
            else
            {
                // On success the status comes from e.status, a separate output of the service
                // call, and the dictionary comes from e.Result. A call that completed without a
                // fault can still carry a non-success status.
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// Only a ResourceResult comes back for this call, taken from e.Result, with no separate
        /// status output.
        /// </summary>
        public void SetCalScanAdjustAttribute(
            PropDict props,
            Action<ResourceResult> callback)
        {
            RetryableServiceProxy.start("CmsService_setCalScanAdjustAttribute", () =>
            {
                ServiceProxy.setCalScanAdjustAttributeAsync(props, callback);
            });
        }

        private void ServiceProxy_setCalScanAdjustAttributeCompleted(
            object sender,
            setCalScanAdjustAttributeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_setCalScanAdjustAttribute");

            // Single-argument ResourceResult callback, matching the type SetCalScanAdjustAttribute
            // accepts.
            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Same two-value shape as GetCalibScanAttribute: a status plus a PropDict of attributes.
        /// </summary>
        public void GetCalTargetAttribute(
            PropDict props,
            Action<ResourceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_getCalTargetAttribute", () =>
            {
                ServiceProxy.getCalTargetAttributeAsync(props, callback);
            });
        }


        /// <summary>
        /// Reports Error with a null dictionary on failure; otherwise it reports e.status and
        /// e.Result in that order.
        /// </summary>
        private void ServiceProxy_getCalTargetAttributeCompleted(
            object sender,
            getCalTargetAttributeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCalTargetAttribute");

            Action<ResourceResult, PropDict> cb = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error, null);
            }
            else
            {
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// The chart type data comes back as a PropDict together with a status. The start and stop
        /// keys pair the same way as the other operations.
        /// </summary>
        public void GetUIChartType(
            PropDict props,
            Action<ResourceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_getUIChartType", () =>
            {
                ServiceProxy.getUIChartTypeAsync(props, callback);
            });
        }


        private void ServiceProxy_getUIChartTypeCompleted(
            object sender,
            getUIChartTypeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getUIChartType");

            // Action<ResourceResult, PropDict> must match the callback GetUIChartType passed as
            // user state.
            Action<ResourceResult, PropDict> cb = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error, null);
            }
            else
            {
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// Writes a debug line before the call is handed to start. The result enum is
        /// ResourceResult here, unlike the CmsResResult used by the scan-adjust save above.
        /// </summary>
        public void SaveCalibScannerAdjustFile(
            PropDict props,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveCalibScannerAdjustFile");
            RetryableServiceProxy.start("CmsService_saveCalibScannerAdjustFile", () =>
            {
                ServiceProxy.saveCalibScannerAdjustFileAsync(props, callback);
            });
        }
        private void ServiceProxy_saveCalibScannerAdjustFileCompleted(
            object sender,
            saveCalibScannerAdjustFileCompletedEventArgs e)
        {
            // stop uses the identical key string given to start in SaveCalibScannerAdjustFile.
            RetryableServiceProxy.stop("CmsService_saveCalibScannerAdjustFile");

            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Like SaveCalibScannerAdjustFile, this logs first and returns only a ResourceResult code
        /// to the caller.
        /// </summary>
        public void CalcUIScannerAdjustParam(
            PropDict props,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling CalcUIScannerAdjustParam");
            RetryableServiceProxy.start("CmsService_calcUIScannerAdjustParam", () =>
            {
                ServiceProxy.calcUIScannerAdjustParamAsync(props, callback);
            });
        }

        private void ServiceProxy_calcUIScannerAdjustParamCompleted(
            object sender,
            calcUIScannerAdjustParamCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_calcUIScannerAdjustParam");

            // The as cast needs an Action<ResourceResult>. A CmsResResult callback would leave cb
            // null.
            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Returns a list as a PropArray together with a status code.
        /// </summary>
        public void GetCalScannerAdjustList(
            PropDict props,
            Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetCalScannerAdjustList");
            RetryableServiceProxy.start("CmsService_getCalScannerAdjustList", () =>
            {
                ServiceProxy.getCalScannerAdjustListAsync(props, callback);
            });
        }

        private void ServiceProxy_getCalScannerAdjustListCompleted(
            object sender,
            getCalScannerAdjustListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCalScannerAdjustList");

            Action<ResourceResult, PropArray> cb = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure the array argument is null rather than empty, so callers need a null
                // check before iterating.
                cb(ResourceResult.Error, null);
            }
            else
            {
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// props is passed through unchanged to the service, and only a result code comes back.
        /// </summary>
        public void DelCalScannerAdjust(
            PropDict props,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling DelCalScannerAdjust");
            RetryableServiceProxy.start("CmsService_delCalScannerAdjust", () =>
            {
                ServiceProxy.delCalScannerAdjustAsync(props, callback);
            });
        }

        private void ServiceProxy_delCalScannerAdjustCompleted(
            object sender,
            delCalScannerAdjustCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_delCalScannerAdjust");

            // Success forwards e.Result; there is no status output for this call.
            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Two-value callback: status from e.status and the attribute dictionary from e.Result.
        /// </summary>
        public void GetCalibScannerAttribute(
            PropDict props,
            Action<ResourceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("CmsService_getCalibScannerAttribute", () =>
            {
                ServiceProxy.getCalibScannerAttributeAsync(props, callback);
            });
        }

        private void ServiceProxy_getCalibScannerAttributeCompleted(
            object sender,
            getCalibScannerAttributeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getCalibScannerAttribute");

            // The delegate type must match GetCalibScannerAttribute's callback parameter exactly.
            Action<ResourceResult, PropDict> cb = e.UserState as Action<ResourceResult, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error, null);
            }
            else
            {
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// Single-code callback, taken from e.Result.
        /// </summary>
        public void SetCalScannerAttribute(
            PropDict props,
            Action<ResourceResult> callback)
        {
            RetryableServiceProxy.start("CmsService_setCalScannerAttribute", () =>
            {
                ServiceProxy.setCalScannerAttributeAsync(props, callback);
            });
        }

        private void ServiceProxy_setCalScannerAttributeCompleted(
            object sender,
            setCalScannerAttributeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_setCalScannerAttribute");

            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// The debug text and the retry key differ in spelling; only the key has to match the one
        /// passed to stop.
        /// </summary>
        public void GetSpotColorUserTintListData(
            PropDict dict,
            Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpotColorUserTintList");
            RetryableServiceProxy.start("CmsService_getSpotColorUserTintListData", () =>
            {
                ServiceProxy.getSpotColorUserTintListDataAsync(dict, callback);
            });
        }

        private void ServiceProxy_getSpotColorUserTintListDataCompleted(
            object sender,
            getSpotColorUserTintListDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getSpotColorUserTintListData");

            // On success the spot colour tint list arrives in e.Result as a PropArray alongside
            // e.status.
            Action<ResourceResult, PropArray> cb = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error, null);
            }
            else
            {
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// The only operation here with three callback values: status, a PropArray and a PropDict.
        /// </summary>
        public void GetReadTintCurveList(
            PropDict props,
            Action<ResourceResult, PropArray, PropDict> callback)
        {
            Logger.Debug("calling getReadTintCurveList");
            RetryableServiceProxy.start("CmsService_getReadTintCurveList", () =>
            {
                ServiceProxy.getReadTintCurveListAsync(props, callback);
            });
        }

        private void ServiceProxy_getReadTintCurveListCompleted(
            object sender,
            getReadTintCurveListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getReadTintCurveList");

            // The delegate type carries all three values and must equal the callback type given to
            // GetReadTintCurveList.
            Action<ResourceResult, PropArray, PropDict> cb = e.UserState as Action<ResourceResult, PropArray, PropDict>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // Both data values are null together on failure, so one null check covers them.
                cb(ResourceResult.Error, null, null);
            }
            else
            {
                // The PropArray comes from e.resTintInfo, an extra output of the service call, and
                // the PropDict from e.Result.
                cb(e.status, e.resTintInfo, e.Result);
            }
        }

        /// <summary>
        /// bForce goes to the service as its own argument ahead of dict, and it is not placed in
        /// the dictionary.
        /// </summary>
        public void CreateSpotColorUserTint(
            bool bForce,
            PropDict dict,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling createSpotColorUserTint: bForce=%d", bForce);
            RetryableServiceProxy.start("CmsService_createSpotColorUserTint", () =>
            {
                ServiceProxy.createSpotColorUserTintAsync(bForce, dict, callback);
            });
        }

        private void ServiceProxy_createSpotColorUserTintCompleted(
            object sender,
            createSpotColorUserTintCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_createSpotColorUserTint");

            // Only a ResourceResult comes back for the create; no identifier or data is returned
            // here.
            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Same bForce-then-props argument order as CreateSpotColorUserTint.
        /// </summary>
        public void DeleteSpotColorUserTint(
            bool bForce,
            PropDict props,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSpotColorUserTint: bForce=%d", bForce);
            RetryableServiceProxy.start("CmsService_deleteSpotColorUserTint", () =>
            {
                ServiceProxy.deleteSpotColorUserTintAsync(bForce, props, callback);
            });
        }

        private void ServiceProxy_deleteSpotColorUserTintCompleted(
            object sender,
            deleteSpotColorUserTintCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_deleteSpotColorUserTint");

            // Reports Error on a fault, otherwise forwards e.Result unchanged.
            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Passes bForce and props through to the copy call in the same order as the create and
        /// delete calls.
        /// </summary>
        public void CopySpotColorUserTint(
            bool bForce,
            PropDict props,
            Action<ResourceResult> callback)
        {
            Logger.Debug("calling CopySpotColorUserTint: bForce=%d", bForce);
            RetryableServiceProxy.start("CmsService_copySpotColorUserTint", () =>
            {
                ServiceProxy.copySpotColorUserTintAsync(bForce, props, callback);
            });
        }

        private void ServiceProxy_copySpotColorUserTintCompleted(
            object sender,
            copySpotColorUserTintCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_copySpotColorUserTint");

            Action<ResourceResult> cb = e.UserState as Action<ResourceResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Adds a fixed iotId to the caller's dictionary before the request is handed to start.
        /// </summary>
        public void GetSpotColorAllInfoListData(
            PropDict dict,
            Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpotColorAllInfoListData");
            // The entry is written into the caller's own PropDict, not a copy. The dictionary
            // still holds iotId after the call, and a reused dictionary already carries the key
            // the next time it is passed in.
            dict.Add("iotId", (uint)1);    // 固定値1
            RetryableServiceProxy.start("CmsService_getSpotColorAllInfoListData", () =>
            {
                ServiceProxy.getSpotColorAllInfoListDataAsync(dict, callback);
            });
        }

        private void ServiceProxy_getSpotColorAllInfoListDataCompleted(
            object sender,
            getSpotColorAllInfoListDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_getSpotColorAllInfoListData");

            // The list comes back as a PropArray with a status, and it is null on failure.
            Action<ResourceResult, PropArray> cb = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(ResourceResult.Error, null);
            }
            else
            {
                cb(e.status, e.Result);
            }
        }

        /// <summary>
        /// The spot data operations from here on report CmsResResult rather than ResourceResult.
        /// </summary>
        public void DeleteCmsSpotData(
            PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling DeleteCmsSpotData");
            RetryableServiceProxy.start("CmsService_deleteCmsSpotData", () =>
            {
                ServiceProxy.deleteCmsSpotDataAsync(dict, callback);
            });
        }

        private void ServiceProxy_deleteCmsSpotDataCompleted(
            object sender,
            deleteCmsSpotDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_deleteCmsSpotData");

            // The callback must be an Action<CmsResResult>; an Action<ResourceResult> would leave
            // cb null here.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// dict is passed through unchanged, and the callback gets a single CmsResResult.
        /// </summary>
        public void RestoreCmsSpotData(
            PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling RestoreCmsSpotData");
            RetryableServiceProxy.start("CmsService_restoreCmsSpotData", () =>
            {
                ServiceProxy.restoreCmsSpotDataAsync(dict, callback);
            });
        }

        private void ServiceProxy_restoreCmsSpotDataCompleted(
            object sender,
            restoreCmsSpotDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_restoreCmsSpotData");

            // Same error mapping as the delete handler: log the exception, then report
            // CmsResResult.Error.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Unlike GetSpotColorAllInfoListData, iotId goes as a separate argument, so the caller's
        /// dict is not modified.
        /// </summary>
        public void CreateCmsSpotData(
            PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling createCmsSpotData");
            // The lambda captures this local, so the value 1 is what every invocation of the call
            // sends.
            uint iotId = (uint)1; // 固定値1
            RetryableServiceProxy.start("CmsService_createCmsSpotData", () =>
            {
                ServiceProxy.createCmsSpotDataAsync(iotId, dict, callback);
            });
        }

        private void ServiceProxy_createCmsSpotDataCompleted(
            object sender,
            createCmsSpotDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_createCmsSpotData");

            // Only the result code reaches the caller; nothing created is returned through this
            // handler.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Same fixed iotId argument as CreateCmsSpotData, again leaving dict untouched.
        /// </summary>
        public void UpdateCmsSpotData(
            PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling updateCmsSpotData");
            uint iotId = (uint)1; // 固定値1
            RetryableServiceProxy.start("CmsService_updateCmsSpotData", () =>
            {
                ServiceProxy.updateCmsSpotDataAsync(iotId, dict, callback);
            });
        }

        private void ServiceProxy_updateCmsSpotDataCompleted(
            object sender,
            updateCmsSpotDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_updateCmsSpotData");

            // The CmsResResult callback gets Error on a fault or e.Result otherwise.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// The palette calls put iotId inside the dictionary rather than passing it as an argument.
        /// </summary>
        public void CreatePaletteData(
            PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling createPaletteData");
            // This uses Set where GetSpotColorAllInfoListData uses Add. The value lands in the
            // caller's dict and stays there after the call.
            dict.Set("iotId", (uint)1); // 固定値1
            RetryableServiceProxy.start("CmsService_createPaletteData", () =>
            {
                ServiceProxy.createPaletteDataAsync(dict, callback);
            });
        }

        private void ServiceProxy_createPaletteDataCompleted(
            object sender,
            createPaletteDataCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("CmsService_createPaletteData");

            // The callback receives a single CmsResResult and no palette data.
            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }

        /// <summary>
        /// Same dictionary-borne iotId as CreatePaletteData, written into the caller's dict before
        /// the call is started.
        /// </summary>
        public void UpdatePaletteData(
            PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling updatePaletteData");
            dict.Set("iotId", (uint)1); // 固定値1
            RetryableServiceProxy.start("CmsService_updatePaletteData", () =>
            {
                ServiceProxy.updatePaletteDataAsync(dict, callback);
            });
        }

        private void ServiceProxy_updatePaletteDataCompleted(
            object sender,
            updatePaletteDataCompletedEventArgs e)
        {
            // The key must stay identical to the one UpdatePaletteData passes to start.
            RetryableServiceProxy.stop("CmsService_updatePaletteData");

            Action<CmsResResult> cb = e.UserState as Action<CmsResResult>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                cb(CmsResResult.Error);
            }
            else
            {
                cb(e.Result);
            }
        }
        #endregion
    }
}
