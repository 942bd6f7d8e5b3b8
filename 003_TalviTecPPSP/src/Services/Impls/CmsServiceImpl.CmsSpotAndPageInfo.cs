/*
 * Sends CMS spot, palette, colorimetry and page-information requests to the remote service through
 * ServiceBase.ServiceProxy and reports each outcome to a caller-supplied callback. Every public
 * method builds a string key from an operation name and RetryableServiceProxy.cmdId, starts the
 * async proxy call under that key, and in the completion stops the key to learn whether one more
 * attempt is allowed. A transport error either restarts the stored retryer or ends with an Error
 * value and null payload; a completion without error forwards the service's status and result.
 * Each private Completed handler only unwraps an action from UserState and runs it.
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
        /// CmsSpot Data の作成処理
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling createCmsSpotData");

            // The iot identifier is fixed at 1 and goes to the proxy as its own argument beside
            // the dictionary; the palette, list and simulation methods below instead write it into
            // the dictionary under "iotId".
            uint iotId = 1u;

            // The key joins the operation name with RetryableServiceProxy.cmdId as read at this
            // moment, and both lambdas capture this one string, so the stop in the completion and
            // any restart use the same entry. Example: with cmdId 7 the key is
            // "CmsService_createCmsSpotData_7".
            string key = string.Format("CmsService_createCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            // The first start passes true as the last argument; the restart in the error branch
            // passes false instead.
            RetryableServiceProxy.start(key, () =>
            {
                // The caller's callback is reached only from inside this completion action, never
                // directly from CreateCmsSpotData.
                ServiceBase.ServiceProxy.createCmsSpotDataAsync(iotId, dict, new Action<createCmsSpotDataCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    // stop runs on every completion, success or failure, and fills retryable and
                    // retryer; only the error branch reads them.
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    // Only e.Error decides failure; a completion without error forwards e.Result
                    // as it is, even when that CmsResResult itself reports an error.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When retryable is set, the retryer is restarted under the same key, and
                        // the caller's callback is not called for this failed attempt.
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // With no retry allowed, the caller receives CmsResResult.Error and
                            // the exception is only logged.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_createCmsSpotDataCompleted(object sender, createCmsSpotDataCompletedEventArgs e)
        {
            // The as cast gives null when UserState is not an
            // Action<createCmsSpotDataCompletedEventArgs>, and the call on the next line then
            // throws NullReferenceException.
            Action<createCmsSpotDataCompletedEventArgs> callback = e.UserState as Action<createCmsSpotDataCompletedEventArgs>;
            // The event args pass through unchanged, so the action tests the same Error and Result
            // fields shown above.
            callback(e);
        }

        /// <summary>
        /// CmsSpot Data の更新処理
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling updateCmsSpotData");

            // Same fixed iot identifier 1 as CreateCmsSpotData, passed beside the dictionary
            // rather than inside it.
            uint iotId = 1u;

            // The operation name keeps this key apart from the create key under the same cmdId,
            // e.g. "CmsService_updateCmsSpotData_7" versus "CmsService_createCmsSpotData_7".
            string key = string.Format("CmsService_updateCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.updateCmsSpotDataAsync(iotId, dict, new Action<updateCmsSpotDataCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    // stop must come before the error check because it supplies the retryable flag
                    // and retryer that the branch below depends on.
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the key captured above; no new cmdId is read for
                            // the retry.
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // The caller sees Error only after the retry decision came back
                            // negative.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_updateCmsSpotDataCompleted(object sender, updateCmsSpotDataCompletedEventArgs e)
        {
            // Same unwrap-and-invoke step as the other Completed handlers, typed for
            // updateCmsSpotDataCompletedEventArgs.
            Action<updateCmsSpotDataCompletedEventArgs> callback = e.UserState as Action<updateCmsSpotDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// PaletteData の作成処理
        /// </summary>
        /// <param name="dict">Palette Data</param>
        /// <param name="callback">コールバックメソッド</param>
        public void CreatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling createPaletteData");
            // Writes iotId = 1 into the passed dictionary object itself, since
            // createPaletteDataAsync takes no separate identifier argument; any earlier "iotId"
            // entry the caller set gets this value.
            dict.Set<uint>("iotId", 1u);

            string key = string.Format("CmsService_createPaletteData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The closure captures the dict variable, not a copy of its contents, so the
                // request sends the dictionary as it stands when the call is made.
                ServiceBase.ServiceProxy.createPaletteDataAsync(dict, new Action<createPaletteDataCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // A final failure yields CmsResResult.Error; the palette dictionary is
                            // not handed back.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_createPaletteDataCompleted(object sender, createPaletteDataCompletedEventArgs e)
        {
            // Unwraps the createPaletteData completion action from UserState; a mismatched
            // UserState type leads to a NullReferenceException on the next line.
            Action<createPaletteDataCompletedEventArgs> callback = e.UserState as Action<createPaletteDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// PaletteData の更新処理
        /// </summary>
        /// <param name="dict">Palette Data</param>
        /// <param name="callback">コールバックメソッド</param>
        public void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling updatePaletteData");
            // As in CreatePaletteData, the identifier 1 travels inside the dictionary under
            // "iotId", not as a separate argument.
            dict.Set<uint>("iotId", 1u);

            string key = string.Format("CmsService_updatePaletteData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The update reads the same dictionary keys as the create path plus the iotId
                // written above.
                ServiceBase.ServiceProxy.updatePaletteDataAsync(dict, new Action<updatePaletteDataCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry is logged at Info with the key, which includes the cmdId,
                            // before the restart.
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // Non-retryable failure ends with CmsResResult.Error.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_updatePaletteDataCompleted(object sender, updatePaletteDataCompletedEventArgs e)
        {
            // Same unwrap-and-invoke pattern, typed for updatePaletteDataCompletedEventArgs.
            Action<updatePaletteDataCompletedEventArgs> callback = e.UserState as Action<updatePaletteDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// CmsSpot全リスト取得
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getCmsSpotGetAllListData");

            // The list query also carries the fixed identifier 1 inside the dictionary under
            // "iotId".
            dict.Set<uint>("iotId", 1u);

            string key = string.Format("CmsService_getCmsSpotGetAllListData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.getCmsSpotGetAllListDataAsync(dict, new Action<getCmsSpotGetAllListDataCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // The PropArray is null on a final failure, so the callback must check
                            // the ServiceResult before touching the array.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status comes from e.status and data from e.Result, so a call without
                        // transport error can still report a non-success ServiceResult with
                        // whatever array the service returned.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getCmsSpotGetAllListDataCompleted(object sender, getCmsSpotGetAllListDataCompletedEventArgs e)
        {
            // Unwraps the list-query action from UserState and passes the event args through.
            Action<getCmsSpotGetAllListDataCompletedEventArgs> callback = e.UserState as Action<getCmsSpotGetAllListDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 2COLORプレスシュミレーションスポット取得
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getTwoColorPressSimulationSpot");

            // The identifier 1 is stored under "iotId" in the dictionary before the request.
            dict.Set<uint>("iotId", 1u);

            string key = string.Format("CmsService_getTwoColorPressSimulationSpot_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.getTwoColorPressSimulationSpotAsync(dict, new Action<getTwoColorPressSimulationSpotCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // This method reports through ResourceResult rather than
                            // ServiceResult; failure gives ResourceResult.Error and a null
                            // PropDict.
                            callback.Invoke(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The service-supplied status is passed first, the result dictionary
                        // second.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getTwoColorPressSimulationSpotCompleted(object sender, getTwoColorPressSimulationSpotCompletedEventArgs e)
        {
            // Same unwrap step, typed for getTwoColorPressSimulationSpotCompletedEventArgs.
            Action<getTwoColorPressSimulationSpotCompletedEventArgs> callback = e.UserState as Action<getTwoColorPressSimulationSpotCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// スポット印刷校正チャートの射影
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling spotPrintValiationChart");

            // No iotId is added here; the dictionary goes to the service exactly as the caller
            // built it.
            string key = string.Format("CmsService_spotPrintValiationChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request carries only the dictionary and the completion action.
                ServiceBase.ServiceProxy.spotPrintValiationChartAsync(dict, new Action<spotPrintValiationChartCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // A final failure gives ServiceResult.Error and a null PropArray.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // e.status and e.Result are forwarded in that order, matching
                        // Action<ServiceResult, PropArray>.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_spotPrintValiationChartCompleted(object sender, spotPrintValiationChartCompletedEventArgs e)
        {
            Action<spotPrintValiationChartCompletedEventArgs> callback = e.UserState as Action<spotPrintValiationChartCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// スポット印刷PaletteData作成のときの射影
        /// </summary>
        /// <param name="dict">Palette Data</param>
        /// <param name="callback">コールバックメソッド</param>
        public void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling spotPrintColorChart");

            // Like SpotPrintValiationChart, the dictionary is sent without an added iotId.
            string key = string.Format("CmsService_spotPrintColorChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.spotPrintColorChartAsync(dict, new Action<spotPrintColorChartCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // Only the single CmsResResult reaches the caller; no data comes back
                            // on either path.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // On success the callback receives e.Result, which is the CmsResResult
                        // itself, not a status field.
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_spotPrintColorChartCompleted(object sender, spotPrintColorChartCompletedEventArgs e)
        {
            Action<spotPrintColorChartCompletedEventArgs> callback = e.UserState as Action<spotPrintColorChartCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// CmsSpot取得
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getCmsSpotSingleData");

            // The identifier 1 is passed beside the dictionary, as in CreateCmsSpotData and
            // UpdateCmsSpotData, not stored in it.
            uint iotId = 1u;

            string key = string.Format("CmsService_getCmsSpotSingleData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // iotId and dict are both captured by the closure, so the call made inside start
                // sends the same two values.
                ServiceBase.ServiceProxy.getCmsSpotSingleDataAsync(iotId, dict, new Action<getCmsSpotSingleDataCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // A final failure gives ServiceResult.Error with a null PropDict.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status is taken from e.status; the spot dictionary from e.Result.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getCmsSpotSingleDataCompleted(object sender, getCmsSpotSingleDataCompletedEventArgs e)
        {
            Action<getCmsSpotSingleDataCompletedEventArgs> callback = e.UserState as Action<getCmsSpotSingleDataCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 射影ウィンドウ表示時に測色値、⊿Ｅ、基準色、色域面積を取得
        /// </summary>
        /// <param name="dict">CmsSpot属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getCmsSpotSingleData");

            // The key name "getDeltaE" matches the proxy operation, not the text of the debug
            // message above.
            string key = string.Format("CmsService_getDeltaE_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.getDeltaEAsync(dict, new Action<getDeltaECompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // On final failure the callback gets ResourceResult.Error and a null
                            // dictionary.
                            callback.Invoke(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status here comes from e.result1, not e.status, so this event args
                        // type exposes its status under a different field name than the other
                        // operations.
                        callback.Invoke(e.result1, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getDeltaECompleted(object sender, getDeltaECompletedEventArgs e)
        {
            // Unwraps the action for getDeltaECompletedEventArgs; the cast is type-checked, giving
            // null on mismatch.
            Action<getDeltaECompletedEventArgs> callback = e.UserState as Action<getDeltaECompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 各測色Ｉｆからの色測定値を取得
        /// </summary>
        /// <param name="dict">ColorMeasurementDevなど属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling read colorimetry info");

            // The dictionary is forwarded without any added entries.
            string key = string.Format("CmsService_readColorimetryInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.readColorimetryInfoAsync(dict, new Action<readColorimetryInfoCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // Final failure gives ResourceResult.Error and a null PropDict.
                            callback.Invoke(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // A call without transport error passes the service's status and result
                        // dictionary as received.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_readColorimetryInfoCompleted(object sender, readColorimetryInfoCompletedEventArgs e)
        {
            // Same unwrap-and-invoke step, typed for readColorimetryInfoCompletedEventArgs.
            Action<readColorimetryInfoCompletedEventArgs> callback = e.UserState as Action<readColorimetryInfoCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// カラーパレット取得
        /// </summary>
        /// <param name="callback">コールバックメソッド</param>
        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling SpotGetRGBColorInfo: props=%s", paramDict);

            // The key uses "spotGetCMYKColorInfo", matching the proxy operation called below.
            string key = string.Format("CmsService_spotGetCMYKColorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // paramDict is sent without added entries.
                ServiceBase.ServiceProxy.spotGetCMYKColorInfoAsync(paramDict, new Action<spotGetCMYKColorInfoCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // Final failure gives ResourceResult.Error and a null dictionary.
                            callback.Invoke(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status first, result dictionary second, as the Action<ResourceResult,
                        // PropDict> signature expects.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_spotGetCMYKColorInfoCompleted(object sender, spotGetCMYKColorInfoCompletedEventArgs e)
        {
            Action<spotGetCMYKColorInfoCompletedEventArgs> callback = e.UserState as Action<spotGetCMYKColorInfoCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// カラー取得終了処理
        /// </summary>
        /// <param name="callback">コールバックメソッド</param>
        public void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling SpotEnd: props=%s", paramDict);

            // The key is built the same way as in the other methods, from the operation name and
            // the current cmdId.
            string key = string.Format("CmsService_spotEnd_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.spotEndAsync(paramDict, new Action<spotEndCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // The caller sees ResourceResult.Error and null only after the retry
                            // decision was negative.
                            callback.Invoke(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // On success the service status and result dictionary are forwarded
                        // unchanged.
                        callback.Invoke(e.status, e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_spotEndCompleted(object sender, spotEndCompletedEventArgs e)
        {
            Action<spotEndCompletedEventArgs> callback = e.UserState as Action<spotEndCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ページ解析（ＲＩＶ）開始処理
        /// </summary>
        /// <param name="jobInfoDict">ジョブ属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            Logger.Debug("calling BeginPageInfo: props=%s", jobInfoDict);

            // The key uses the proxy operation name "rivBeginPageInfo", not the public method
            // name, so the retry entry and the Info log line show that name.
            string key = string.Format("CmsService_rivBeginPageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.rivBeginPageInfoAsync(jobInfoDict, new Action<rivBeginPageInfoCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // The argument order is reversed here compared with the other methods:
                            // the PropDict comes first (null on failure) and the CmsResResult
                            // second.
                            callback.Invoke(null, CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result is the page-information dictionary and e.status the
                        // CmsResResult, matching Action<PropDict, CmsResResult>.
                        callback.Invoke(e.Result, e.status);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_rivBeginPageInfoCompleted(object sender, rivBeginPageInfoCompletedEventArgs e)
        {
            // Same unwrap-and-invoke step, typed for rivBeginPageInfoCompletedEventArgs.
            Action<rivBeginPageInfoCompletedEventArgs> callback = e.UserState as Action<rivBeginPageInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ページ解析（ＲＩＶ）終了処理
        /// </summary>
        /// <param name="jobInfoDict">ジョブ属性辞書</param>
        /// <param name="callback">コールバックメソッド</param>
        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);

            // The key uses "endPageInfo", matching the proxy operation called below.
            string key = string.Format("CmsService_endPageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.endPageInfoAsync(jobInfoDict, new Action<endPageInfoCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // Final failure reports only CmsResResult.Error.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // Success forwards e.Result, which is itself the CmsResResult.
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_endPageInfoCompleted(object sender, endPageInfoCompletedEventArgs e)
        {
            Action<endPageInfoCompletedEventArgs> callback = e.UserState as Action<endPageInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// RIVデバイスから情報の回収
        /// </summary>
        /// <param name="jobInfoDict">ジョブ属性辞書</param>
        /// <param name="callback">コールバック関数</param>
        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);

            // The key uses "collectPageInfo", so its retry entry is separate from EndPageInfo's
            // even under the same cmdId.
            string key = string.Format("CmsService_collectPageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceBase.ServiceProxy.collectPageInfoAsync(jobInfoDict, new Action<collectPageInfoCompletedEventArgs>((e) =>
                {
                    bool retryable; Action retryer;
                    RetryableServiceProxy.stop(key, out retryable, out retryer);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryer, false);
                        }
                        else
                        {
                            // A non-retryable failure ends with CmsResResult.Error as the only
                            // value.
                            callback.Invoke(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // The service's CmsResResult from e.Result is passed straight to the
                        // caller.
                        callback.Invoke(e.Result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_collectPageInfoCompleted(object sender, collectPageInfoCompletedEventArgs e)
        {
            // The as cast gives null if UserState is not an
            // Action<collectPageInfoCompletedEventArgs>.
            Action<collectPageInfoCompletedEventArgs> callback = e.UserState as Action<collectPageInfoCompletedEventArgs>;

            // Invoking the unwrapped action hands the event args to the completion logic that
            // decides between retry and reporting.
            callback(e);
        }

        #endregion
    }
}
