/*
 * Wraps scanner-adjust, calibration-attribute and spot-color operations of the print service in
 * callback methods. Each public method runs its asynchronous proxy call through
 * RetryableServiceProxy, under a key built from the operation name and
 * RetryableServiceProxy.cmdId, and starts it with true. When the call completes, the lambda first
 * calls stop on that key, which returns whether a retry is allowed and which action repeats the
 * call. On an error the lambda either restarts that action once with false, or gives the caller an
 * Error result with null data. On success it passes the proxy's result fields on unchanged, and
 * the private Completed handlers unwrap an Action from the event's UserState and invoke it.
 */
using System;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase,ICmsService
    {
        /// <summary>
        /// Calls the continuation stored in UserState with the event arguments; every Completed
        /// handler in this class follows this same two-step pattern.
        /// </summary>
        private void ServiceProxy_getUIChartTypeCompleted(object sender, getUIChartTypeCompletedEventArgs e)
        {
            // UserState must hold an Action of exactly this event-args type: for anything else the
            // as-cast gives null, and the next line then throws NullReferenceException.
            Action<getUIChartTypeCompletedEventArgs> callback = e.UserState as Action<getUIChartTypeCompletedEventArgs>;
            callback(e);
        }

        #region SaveCalibScannerAdjustFile Service Method
        /// <summary>
        /// SaveCalibScannerAdjustFile
        /// 保存radiometry 文件信息到 print service
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveCalibScannerAdjustFile");
            // cmdId is read once, here, so the key is fixed for this request; with cmdId 7, for
            // example, it is "CmsService_saveCalibScannerAdjustFile_7". The completion lambda and
            // any retry reuse this exact string.
            var key = string.Format("CmsService_saveCalibScannerAdjustFile_{0}", RetryableServiceProxy.cmdId);
            // start receives a lambda that issues the proxy request rather than a finished call.
            // The first start passes true; the restart on error below passes false instead.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.saveCalibScannerAdjustFileAsync(props,
                new Action<saveCalibScannerAdjustFileCompletedEventArgs>(e =>
                {
                    // Left unassigned because stop fills both through out parameters.
                    bool retryIfTimeout;
                    Action retry;
                    // stop runs first on every completion, success or failure, so retryIfTimeout
                    // and retry are known before e.Error is examined. Any restart therefore
                    // happens after stop has been called for this key.
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    // Only e.Error decides failure, and e.Result is not read on this path. On
                    // success no status check is made here; the caller interprets the returned
                    // ResourceResult.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // Whether to retry depends only on the flag returned by stop. The
                        // exception logged above is not inspected to make that choice.
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts with false rather than true, then returns, so the caller's
                            // callback is not invoked for this failed attempt.
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // With no retry allowed the caller receives ResourceResult.Error; the
                        // exception detail survives only in the log written above.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // On success the service's ResourceResult reaches the caller unchanged.
                    callback(e.Result);
                })), true);

        }
        private void ServiceProxy_saveCalibScannerAdjustFileCompleted(object sender, saveCalibScannerAdjustFileCompletedEventArgs e)
        {
            // Same unwrapping as above: a UserState of any other type makes callback null, and the
            // call below throws.
            Action<saveCalibScannerAdjustFileCompletedEventArgs> callback = e.UserState as Action<saveCalibScannerAdjustFileCompletedEventArgs>;
            callback(e);
        }
	#endregion


        #region CalcUIScannerAdjustParam Service Method
	    /// <summary>
	    /// スキャナキャリブレーションデータを計算
	    /// </summary>
	    /// <param name="props"></param>
	    /// <param name="callback"></param>
	    public void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult> callback)
	    {
            Logger.Debug("calling CalcUIScannerAdjustParam");
            // Key prefix calcUIScannerAdjustParam plus the current cmdId; for example, cmdId 12
            // gives "CmsService_calcUIScannerAdjustParam_12".
            var key = string.Format("CmsService_calcUIScannerAdjustParam_{0}", RetryableServiceProxy.cmdId);

            // Same start/stop/retry sequence as SaveCalibScannerAdjustFile; only the proxy method
            // and the event-args type differ.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.calcUIScannerAdjustParamAsync(props,
                new Action<calcUIScannerAdjustParamCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    // stop is called before the error check, so the retry decision is taken from
                    // RetryableServiceProxy, not from the exception.
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // A failure with no retry is reported only as ResourceResult.Error; the
                        // caller cannot tell a transport error from a service-side one.
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
                })), true);
	    }
        private void ServiceProxy_calcUIScannerAdjustParamCompleted(object sender, calcUIScannerAdjustParamCompletedEventArgs e)
        {
            // The cast must match calcUIScannerAdjustParamCompletedEventArgs exactly, or callback
            // is null.
            Action<calcUIScannerAdjustParamCompletedEventArgs> callback = e.UserState as Action<calcUIScannerAdjustParamCompletedEventArgs>;
            callback(e);
        }
	#endregion

        #region GetCalScannerAdjustList Service Method
        /// <summary>
        /// capFilePath取得实测学习的过去履历一览
        /// 以PropArray的方式返回结果集合
        /// </summary>
        /// <param name="props">备用</param>
        /// <param name="callback"></param>
        public void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetCalScannerAdjustList");
            // Key prefix getCalScannerAdjustList; the key is built before start so the lambda
            // below captures the same string.
            var key = string.Format("CmsService_getCalScannerAdjustList_{0}", RetryableServiceProxy.cmdId);

            // Unlike the save and calc methods, this callback takes two values: a status and a
            // PropArray of entries.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getCalScannerAdjustListAsync(props, new Action<getCalScannerAdjustListCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // On an unretried error the list is null, so callers must check the
                        // ResourceResult before reading the PropArray.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // Success forwards e.status as the result code and e.Result as the PropArray,
                    // so status and data come from separate event fields.
                    callback(e.status, e.Result);
                })), true);
        }
        private void ServiceProxy_getCalScannerAdjustListCompleted(object sender, getCalScannerAdjustListCompletedEventArgs e)
        {
            // Matches getCalScannerAdjustListCompletedEventArgs; any other UserState type makes
            // callback null.
            Action<getCalScannerAdjustListCompletedEventArgs> callback = e.UserState as Action<getCalScannerAdjustListCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region DelCalScannerAdjust Service Method
	    /// <summary>
	    /// 根据序号删除实测学习资源
	    /// </summary>
	    /// <param name="props"></param>
	    /// <param name="callback"></param>
	    public void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback)
	    {
            Logger.Debug("calling DelCalScannerAdjust");
            // Key prefix delCalScannerAdjust plus cmdId; the lambda, stop and the restart all
            // share this key.
            var key = string.Format("CmsService_delCalScannerAdjust_{0}", RetryableServiceProxy.cmdId);
               
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.delCalScannerAdjustAsync(props,
                new Action<delCalScannerAdjustCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    // stop yields both the retry flag and the repeat action before the outcome is
                    // known.
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // A failed delete with no retry reports ResourceResult.Error, and nothing
                        // here tells the caller whether anything was deleted.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // The service's ResourceResult is passed through; a non-error completion is
                    // not in itself proof of deletion.
                    callback(e.Result);
                })), true);
	    }
        private void ServiceProxy_delCalScannerAdjustCompleted(object sender, delCalScannerAdjustCompletedEventArgs e)
        {
            // Same UserState unwrapping, typed for delCalScannerAdjustCompletedEventArgs.
            Action<delCalScannerAdjustCompletedEventArgs> callback = e.UserState as Action<delCalScannerAdjustCompletedEventArgs>;
            callback(e);
        }

     #endregion

        #region GetCalibScannerAttribute Service Method
	    /// <summary>
        /// 获得副扫校准属性数据
	    /// </summary>
	    /// <param name="callback"></param>
        public void GetCalibScannerAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
	    {
            // This method writes no debug log before building its key, so the only log entries are
            // the error and retry lines below.
            var key = string.Format("CmsService_getCalibScannerAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getCalibScannerAttributeAsync(props,
                new Action<getCalibScannerAttributeCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    // As elsewhere, stop precedes the error check so the retry decision is
                    // available inside the error branch.
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // The attribute PropDict is null on an unretried error; only a non-error
                        // result makes it usable.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // Forwards e.status as the code and e.Result as the attribute PropDict.
                    callback(e.status, e.Result);
                })), true);
	    }
        private void ServiceProxy_getCalibScannerAttributeCompleted(object sender, getCalibScannerAttributeCompletedEventArgs e)
        {
            Action<getCalibScannerAttributeCompletedEventArgs> callback = e.UserState as Action<getCalibScannerAttributeCompletedEventArgs>;
            // Invokes the continuation recovered from UserState with the full event arguments.
            callback(e);
        }

	    #endregion

        #region SetCalScannerAttribute Service Method
	    /// <summary>
		///利用手调或实测学习的副扫校准数据
		///imposition key 
		///surface    key 
	    /// </summary>
        /// <param name="props">
		///imposition key 
		///surface    key 
		///</param>
	    /// <param name="callback"></param>
	    public void SetCalScannerAttribute(PropDict props, Action<ResourceResult> callback)
	    {
            // Key prefix setCalScannerAttribute plus cmdId; like GetCalibScannerAttribute, no
            // debug line is logged first.
            var key = string.Format("CmsService_setCalScannerAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setCalScannerAttributeAsync(props,
                new Action<setCalScannerAttributeCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    // stop runs before the outcome is examined, as in every wrapper here.
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // Failure without a retry gives the caller only ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }

                    // The service's ResourceResult for the set operation is handed to the caller
                    // unchanged.
                    callback(e.Result);
                })
                ), true);
	    }
        private void ServiceProxy_setCalScannerAttributeCompleted(object sender, setCalScannerAttributeCompletedEventArgs e)
        {

             // The as-cast must match setCalScannerAttributeCompletedEventArgs; otherwise the
             // following call throws.
             Action<setCalScannerAttributeCompletedEventArgs> callback = e.UserState as Action<setCalScannerAttributeCompletedEventArgs>;
            callback(e);
        }


	    #endregion

        #region GetSpotColorUserTintListData Service Method
        public void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // The logged text uses the name getSpotColorUserTintList, not the method name, so
            // search logs for that string.
            Logger.Debug("calling getSpotColorUserTintList");
            // Key prefix getSpotColorUserTintListData plus cmdId; the lambda and any retry share
            // it.
            var key = string.Format("CmsService_getSpotColorUserTintListData_{0}", RetryableServiceProxy.cmdId);

            // The argument is named dict rather than props but is forwarded to the proxy in the
            // same way.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getSpotColorUserTintListDataAsync(dict, new Action<getSpotColorUserTintListDataCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // An unretried error returns ResourceResult.Error with a null PropArray.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // Success forwards e.status and e.Result as the code and the list.
                    callback(e.status, e.Result);
                })), true);
        }

        private void ServiceProxy_getSpotColorUserTintListDataCompleted(object sender, getSpotColorUserTintListDataCompletedEventArgs e)
        {
            // Same UserState unwrapping for getSpotColorUserTintListDataCompletedEventArgs.
            Action<getSpotColorUserTintListDataCompletedEventArgs> callback = e.UserState as Action<getSpotColorUserTintListDataCompletedEventArgs>;
            callback(e);
        }
        #endregion
        #region GetReadTintCurveList Service Method
        /// <summary>
        /// 功　　能：当前机器人名下的SpotColor用户实测曲线一览读取
        /// 引数：(in) keyword，无效
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="props">keyword(备用)</param>
        /// <param name="callback"></param>
        public void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            Logger.Debug("calling getReadTintCurveList");
            // Key prefix getReadTintCurveList plus cmdId.
            var key = string.Format("CmsService_getReadTintCurveList_{0}", RetryableServiceProxy.cmdId);

            // This callback takes three values, so both data arguments must be handled by the
            // caller.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getReadTintCurveListAsync(props, new Action<getReadTintCurveListCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // On an unretried error both the PropArray and the PropDict are null.
                        callback(ResourceResult.Error, null, null);
                        return;
                    }
                    // The argument order differs from the event's field names: e.resTintInfo fills
                    // the PropArray slot and e.Result fills the PropDict slot, after e.status.
                    callback(e.status, e.resTintInfo, e.Result);
                })), true);
        }

        private void ServiceProxy_getReadTintCurveListCompleted(object sender, getReadTintCurveListCompletedEventArgs e)
        {
            // Recovers the continuation for getReadTintCurveListCompletedEventArgs from UserState.
            Action<getReadTintCurveListCompletedEventArgs> callback = e.UserState as Action<getReadTintCurveListCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region CreateSpotColorUserTint Service Method
        /// <summary>
        /// 功　　能：当前机器人名下新建SpotColor User tint信息
        /// 引数：(in) bForce，true時表示強制覆盖非false表示不强制覆盖
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {
            // bForce is logged with the call so that forced and non-forced creates can be told
            // apart in the log.
            Logger.Debug("calling createSpotColorUserTint: bForce={0}", bForce);
            var key = string.Format("CmsService_createSpotColorUserTint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.createSpotColorUserTintAsync(bForce, dict, new Action<createSpotColorUserTintCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // With no retry the caller gets ResourceResult.Error and cannot tell from
                        // it whether anything was created.
                        callback(ResourceResult.Error);
                        return;
                    }

                    // The service's ResourceResult for the create is forwarded as is.
                    callback(e.Result);
                })), true);
        }

        private void ServiceProxy_createSpotColorUserTintCompleted(object sender, createSpotColorUserTintCompletedEventArgs e)
        {
            // Same cast-and-invoke pattern, typed for createSpotColorUserTintCompletedEventArgs.
            Action<createSpotColorUserTintCompletedEventArgs> callback = e.UserState as Action<createSpotColorUserTintCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region DeleteSpotColorUserTint Service Method
        /// <summary>
        /// 功　　能：当前机器人名下删除SpotColor User tint信息
        /// 引数：(in) data，paramName必须为resName
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void DeleteSpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // Logs the bForce flag before the key is formed.
            Logger.Debug("calling DeleteSpotColorUserTint: bForce={0}", bForce);
            var key = string.Format("CmsService_deleteSpotColorUserTint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.deleteSpotColorUserTintAsync(bForce, props, new Action<deleteSpotColorUserTintCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // An unretried error reports ResourceResult.Error only.
                        callback(ResourceResult.Error);
                        return;
                    }

                    // The delete result code is passed straight to the caller.
                    callback(e.Result);
                })), true);
        }

        private void ServiceProxy_deleteSpotColorUserTintCompleted(object sender, deleteSpotColorUserTintCompletedEventArgs e)
        {
            // The as-cast must match deleteSpotColorUserTintCompletedEventArgs exactly.
            Action<deleteSpotColorUserTintCompletedEventArgs> callback = e.UserState as Action<deleteSpotColorUserTintCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region CopySpotColorUserTint Service Method
        /// <summary>
        /// 功　　能：当前机器人名下按指定数据复制新建SpotColor User tint信息
        /// 引数：(in) sFrom：コピー元データ名 sTo：コピー先データ名
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void CopySpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // Logs bForce, then builds a key with the copySpotColorUserTint prefix and the current
            // cmdId.
            Logger.Debug("calling CopySpotColorUserTint: bForce={0}", bForce);
            var key = string.Format("CmsService_copySpotColorUserTint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.copySpotColorUserTintAsync(bForce, props, new Action<copySpotColorUserTintCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // Failure without a retry yields ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }

                    // Success forwards the service's ResourceResult for the copy.
                    callback(e.Result);
                })), true);
        }

        private void ServiceProxy_copySpotColorUserTintCompleted(object sender, copySpotColorUserTintCompletedEventArgs e)
        {
            // Same UserState unwrapping, typed for copySpotColorUserTintCompletedEventArgs.
            Action<copySpotColorUserTintCompletedEventArgs> callback = e.UserState as Action<copySpotColorUserTintCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region GetSpotColorAllInfoListData Service Method
        /// <summary>
        /// 功　　能：当前机器人名下SpotColor用户实测曲线一览读取
        /// 引数：(in) keyword，无效
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="dict">無効な文字列に設定可能</param>
        /// <param name="callback"></param>
        public void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpotColorAllInfoListData");
            // Adds iotId = 1 to the caller's dict before sending, so the caller's object is
            // modified. The entry is added once, before start, so a retry resends the same dict
            // with it already present.
            dict.Add<uint>("iotId", 1u);
            // Key prefix getSpotColorAllInfoListData plus cmdId, formed after iotId has been
            // added.
            var key = string.Format("CmsService_getSpotColorAllInfoListData_{0}", RetryableServiceProxy.cmdId);

            // The lambda captures dict by reference, so the request carries whatever dict holds
            // when the call is issued.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getSpotColorAllInfoListDataAsync(dict, new Action<getSpotColorAllInfoListDataCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // An unretried error returns ResourceResult.Error with a null list.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // Forwards e.status and e.Result as the code and the PropArray.
                    callback(e.status, e.Result);
                })), true);
        }

        private void ServiceProxy_getSpotColorAllInfoListDataCompleted(object sender, getSpotColorAllInfoListDataCompletedEventArgs e)
        {
            // Recovers the continuation for getSpotColorAllInfoListDataCompletedEventArgs.
            Action<getSpotColorAllInfoListDataCompletedEventArgs> callback = e.UserState as Action<getSpotColorAllInfoListDataCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region SpotDataInit Service Method
        /// <summary>
        /// 功　　能：SpotColor绘制前调用，机器人名下目标实测曲线数据读入内存
        /// 引数：(in) keyword，无效
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="dict">無効な文字列に設定可能</param>
        /// <param name="callback"></param>
        public void SpotDataInit(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SpotDataInit");
            // Key prefix spotDataInit plus cmdId. According to its summary, the service loads data
            // here that SpotDataEnd releases later, so the caller should call the two in pairs.
            var key = string.Format("CmsService_spotDataInit_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.spotDataInitAsync(dict, new Action<spotDataInitCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retried init reuses the same key and the dict captured by the
                            // lambda.
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // With no retry the caller gets ResourceResult.Error; this method makes no
                        // call to SpotDataEnd in that case.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // The init result is forwarded unchanged.
                    callback(e.Result);
                })), true);

        }
        private void ServiceProxy_spotDataInitCompleted(object sender, spotDataInitCompletedEventArgs e)
        {
            // Same cast-and-invoke pattern, typed for spotDataInitCompletedEventArgs.
            Action<spotDataInitCompletedEventArgs> callback = e.UserState as Action<spotDataInitCompletedEventArgs>;
            callback(e);
        }
        #endregion
        #region SpotDataEnd Service Method
        /// <summary>
        /// 功　　能：机器人名下目标实测曲线绘制分析结束后调用，内存释放
        /// 引数：(in) keyword，无效
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="dict">無効な文字列に設定可能</param>
        /// <param name="callback"></param>
        public void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SpotDataEnd");
            // Key prefix spotDataEnd plus cmdId; this is the counterpart call to SpotDataInit.
            var key = string.Format("CmsService_spotDataEnd_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.spotDataEndAsync(dict, new Action<spotDataEndCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // An unretried failure reports ResourceResult.Error only.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // The service's result for the end call is passed through.
                    callback(e.Result);
                })), true);

        }
        private void ServiceProxy_spotDataEndCompleted(object sender, spotDataEndCompletedEventArgs e)
        {
            // The as-cast must match spotDataEndCompletedEventArgs.
            Action<spotDataEndCompletedEventArgs> callback = e.UserState as Action<spotDataEndCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region DeleteCmsSpotData Service Method
        /// <summary>
        /// 功　　能：CMSSpotData全部削除（イニシャライズ时使用）
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void DeleteCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling DeleteCmsSpotData");
            // Key prefix deleteCmsSpotData plus cmdId; unlike the methods above, the callback
            // takes a CmsResResult rather than a ResourceResult.
            var key = string.Format("CmsService_deleteCmsSpotData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.deleteCmsSpotDataAsync(dict, new Action<deleteCmsSpotDataCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // The failure value is CmsResResult.Error, matching this callback's result
                        // type.
                        callback(CmsResResult.Error);
                        return;
                    }

                    // Success forwards e.Result as a CmsResResult.
                    callback(e.Result);
                })), true);
        }

        private void ServiceProxy_deleteCmsSpotDataCompleted(object sender, deleteCmsSpotDataCompletedEventArgs e)
        {
            // Recovers the continuation for deleteCmsSpotDataCompletedEventArgs from UserState.
            Action<deleteCmsSpotDataCompletedEventArgs> callback = e.UserState as Action<deleteCmsSpotDataCompletedEventArgs>;
            callback(e);
        }
        #endregion
        #region RestoreCmsSpotData Service Method
        /// <summary>
        /// 功　　能：restoreCmsSpotData
        /// returnのcode的取值0是正常               
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void RestoreCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling RestoreCmsSpotData");
            // Key prefix restoreCmsSpotData plus cmdId; like DeleteCmsSpotData, it reports through
            // CmsResResult.
            var key = string.Format("CmsService_restoreCmsSpotData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.restoreCmsSpotDataAsync(dict, new Action<restoreCmsSpotDataCompletedEventArgs>(e =>
                {
                    bool retryIfTimeout;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryIfTimeout, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryIfTimeout)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // An unretried error yields CmsResResult.Error.
                        callback(CmsResResult.Error);
                        return;
                    }

                    // The restore result is passed to the caller unchanged.
                    callback(e.Result);
                })), true);
        }

        private void ServiceProxy_restoreCmsSpotDataCompleted(object sender, restoreCmsSpotDataCompletedEventArgs e)
        {
            // Same UserState unwrapping for restoreCmsSpotDataCompletedEventArgs; a mismatched
            // type makes callback null.
            Action<restoreCmsSpotDataCompletedEventArgs> callback = e.UserState as Action<restoreCmsSpotDataCompletedEventArgs>;
            callback(e);
        }
        #endregion
    }
}
