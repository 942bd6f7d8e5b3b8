/*
 * Provides a callback-style API over an event-based asynchronous service proxy and retries a call
 * when it fails with an error. The constructor subscribes a handler to each Completed event of
 * ServiceProxy. Each public method builds a command key and gives RetryableServiceProxy a start
 * action, which calls the proxy's Async method with a lambda as the call's user state. When the
 * call completes, the matching handler casts that user state back and runs the lambda. The lambda
 * calls stop with the same key, then either restarts the returned retry action or passes the error
 * or result to the caller's callback.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// Backing field for Mock; it stays null until the property is first read.
        /// </summary>
        private GeneralServiceMock _mock;
        private GeneralServiceMock Mock
        {
            // Lazy creation: the first read builds a GeneralServiceMock and stores it through the
            // assignment inside the ?? expression, and later reads return that same instance.
            get { return _mock ?? (_mock = new GeneralServiceMock()); }
        }

        /// <summary>
        /// Subscribes one handler per proxy Completed event. The public methods never call their
        /// callbacks directly; they depend on these handlers to run the lambda they passed as user
        /// state. If a subscription is missing, that operation's callback is never reached.
        /// </summary>
        public GeneralServiceImpl()
        {
            // Each handler follows one pattern: it casts e.UserState to the Action type for its
            // event args and invokes it. Every Async call raising one of these events must
            // therefore pass a matching Action as its user state.
            ServiceProxy.deleteAllPlatformResponseInfoCompleted += ServiceProxy_deleteAllPlatformResponseInfoCompleted;
            ServiceProxy.getVersionInfoCompleted += ServiceProxy_getVersionInfoCompleted;
            ServiceProxy.getAllPlatformInfoCompleted += ServiceProxy_getAllPlatformInfoCompleted;
            ServiceProxy.getPlatformInfoCompleted += ServiceProxy_getPlatformInfoCompleted;
            ServiceProxy.writeClientLogCompleted += ServiceProxy_writeClientLogCompleted;
            ServiceProxy.addConsoleLogCompleted += ServiceProxy_addConsoleLogCompleted;
            ServiceProxy.logonCompleted += ServiceProxy_logonCompleted;
            ServiceProxy.autoLogonCompleted += ServiceProxy_autoLogonCompleted;
            ServiceProxy.logoffCompleted += ServiceProxy_logoffCompleted;
            ServiceProxy.addUserCompleted += ServiceProxy_addUserCompleted;
            ServiceProxy.editUserCompleted += ServiceProxy_editUserCompleted;
            ServiceProxy.removeUserCompleted += ServiceProxy_removeUserCompleted;
            ServiceProxy.changeUserPasswordCompleted += ServiceProxy_changeUserPasswordCompleted;
            ServiceProxy.getUserListCompleted += ServiceProxy_getUserListCompleted;
            ServiceProxy.setUserGroupCompleted += ServiceProxy_setUserGroupCompleted;
            ServiceProxy.removeUserGroupCompleted += ServiceProxy_removeUserGroupCompleted;
            // The event and handler names differ here (getGroupListCompleted and
            // ServiceProxy_getUserGroupListCompleted), so a search by one name will not find the
            // other.
            ServiceProxy.getGroupListCompleted += ServiceProxy_getUserGroupListCompleted;
            ServiceProxy.exitUICompleted += ServiceProxy_exitUICompleted;
            ServiceProxy.restartServiceCompleted += ServiceProxy_restartServiceCompleted;
            ServiceProxy.restartServerCompleted += ServiceProxy_restartServerCompleted;
            ServiceProxy.shutdownServerCompleted += ServiceProxy_shutdownServerCompleted;
            ServiceProxy.collectUnitConfigCompleted += ServiceProxy_collectUnitConfigCompleted;
            ServiceProxy.changeUnitConfigCompleted += ServiceProxy_changeUnitConfigCompleted;
            ServiceProxy.setUnitSearchHostCompleted += ServiceProxy_setUnitSearchHostCompleted;
            ServiceProxy.removeUnitSearchHostCompleted += ServiceProxy_removeUnitSearchHostCompleted;
            ServiceProxy.getUnitSearchHostListCompleted += ServiceProxy_getUnitSearchHostListCompleted;
            ServiceProxy.sendReplyMessageCompleted += ServiceProxy_sendReplyMessageCompleted;
            ServiceProxy.getReplyMessageListCompleted += ServiceProxy_getReplyMessageListCompleted;
            ServiceProxy.getExistingConsoleLogEventsCompleted += ServiceProxy_getExistingConsoleLogEventsCompleted;
            ServiceProxy.saveConsoleLogCompleted += ServiceProxy_saveConsoleLogCompleted;
            ServiceProxy.sendErrorReplyCompleted += ServiceProxy_sendErrorReplyCompleted;
            ServiceProxy.getGatewayStatusCompleted += ServiceProxy_getGatewayStatusCompleted;
            ServiceProxy.getWorkingFolderSettingsInfoCompleted += ServiceProxy_getWorkingFolderSettingsInfoCompleted;
            ServiceProxy.setWorkingFolderSettingsInfoCompleted += ServiceProxy_setWorkingFolderSettingsInfoCompleted;
            ServiceProxy.getAuthenticationInfoCompleted += ServiceProxy_getAuthenticationInfoCompleted;
            ServiceProxy.setAuthenticationInfoCompleted += ServiceProxy_setAuthenticationInfoCompleted;
            ServiceProxy.getPrinterAddressInfoCompleted += ServiceProxy_getPrinterAddressInfoCompleted;
            ServiceProxy.setPrinterAddressInfoCompleted += ServiceProxy_setPrinterAddressInfoCompleted;
            ServiceProxy.getDfeSettingsInfoCompleted += ServiceProxy_getDfeSettingsInfoCompleted;
            ServiceProxy.setDfeSettingsInfoCompleted += ServiceProxy_setDfeSettingsInfoCompleted;
            ServiceProxy.getDfeNetworkSettingsInfoCompleted += ServiceProxy_getDfeNetworkSettingsInfoCompleted;
            ServiceProxy.setDfeNetworkSettingsInfoCompleted += ServiceProxy_setDfeNetworkSettingsInfoCompleted;
            ServiceProxy.getJdfNetworkSettingsInfoCompleted += ServiceProxy_getJdfNetworkSettingsInfoCompleted;
            ServiceProxy.setJdfNetworkSettingsInfoCompleted += ServiceProxy_setJdfNetworkSettingsInfoCompleted;
            ServiceProxy.getFtpSettingsInfoCompleted += ServiceProxy_getFtpSettingsInfoCompleted;
            ServiceProxy.setFtpSettingsInfoCompleted += ServiceProxy_setFtpSettingsInfoCompleted;
            ServiceProxy.getLprSettingsInfoCompleted += ServiceProxy_getLprSettingsInfoCompleted;
            ServiceProxy.setLprSettingsInfoCompleted += ServiceProxy_setLprSettingsInfoCompleted;
            ServiceProxy.getSnmpSettingsInfoCompleted += ServiceProxy_getSnmpSettingsInfoCompleted;
            ServiceProxy.setSnmpSettingsInfoCompleted += ServiceProxy_setSnmpSettingsInfoCompleted;
            ServiceProxy.getIppSettingsInfoCompleted += ServiceProxy_getIppSettingsInfoCompleted;
            ServiceProxy.setIppSettingsInfoCompleted += ServiceProxy_setIppSettingsInfoCompleted;
            ServiceProxy.getBonjourSettingsInfoCompleted += ServiceProxy_getBonjourSettingsInfoCompleted;
            ServiceProxy.setBonjourSettingsInfoCompleted += ServiceProxy_setBonjourSettingsInfoCompleted;
            ServiceProxy.getIpdsSettingsInfoCompleted += ServiceProxy_getIpdsSettingsInfoCompleted;
            ServiceProxy.setIpdsSettingsInfoCompleted += ServiceProxy_setIpdsSettingsInfoCompleted;
            ServiceProxy.addIpdsSettingsInfoCompleted += ServiceProxy_addIpdsSettingsInfoCompleted;
            ServiceProxy.editIpdsSettingsInfoCompleted += ServiceProxy_editIpdsSettingsInfoCompleted;
            ServiceProxy.deleteIpdsSettingsInfoCompleted += ServiceProxy_deleteIpdsSettingsInfoCompleted;
            ServiceProxy.getJobLogSettingInfoCompleted += ServiceProxy_getJobLogSettingInfoCompleted;
            ServiceProxy.getDefaultJobLogSettingInfoCompleted += ServiceProxy_getDefaultJobLogSettingInfoCompleted;
            ServiceProxy.setJobLogSettingInfoCompleted += ServiceProxy_setJobLogSettingInfoCompleted;
            ServiceProxy.getScreenSettingsInfoCompleted += ServiceProxy_getScreenSettingsInfoCompleted;
            ServiceProxy.getDefaultScreenSettingsInfoCompleted += ServiceProxy_getDefaultScreenSettingsInfoCompleted;
            ServiceProxy.setScreenSettingsInfoCompleted += ServiceProxy_setScreenSettingsInfoCompleted;
            ServiceProxy.getJobSettingInfoCompleted += ServiceProxy_getJobSettingInfoCompleted;
            ServiceProxy.getDefaultJobSettingInfoCompleted += ServiceProxy_getDefaultJobSettingInfoCompleted;
            ServiceProxy.setJobSettingInfoCompleted += ServiceProxy_setJobSettingInfoCompleted;
            ServiceProxy.getPrinterPreferenceInfoCompleted += ServiceProxy_getPrinterPreferenceInfoCompleted;
            ServiceProxy.getDefaultPrinterPreferenceInfoCompleted += ServiceProxy_getDefaultPrinterPreferenceInfoCompleted;
            ServiceProxy.setPrinterPreferenceInfoCompleted += ServiceProxy_setPrinterPreferenceInfoCompleted;
            ServiceProxy.getMailServerInfoCompleted += ServiceProxy_getMailServerInfoCompleted;
            ServiceProxy.setMailServerInfoCompleted += ServiceProxy_setMailServerInfoCompleted;
            ServiceProxy.getSendMailInfoCompleted += ServiceProxy_getSendMailInfoCompleted;
            ServiceProxy.getDefaultSendMailInfoCompleted += ServiceProxy_getDefaultSendMailInfoCompleted;
            ServiceProxy.setSendMailInfoCompleted += ServiceProxy_setSendMailInfoCompleted;
            ServiceProxy.getReceiveMailInfoCompleted += ServiceProxy_getReceiveMailInfoCompleted;
            ServiceProxy.getDefaultReceiveMailInfoCompleted += ServiceProxy_getDefaultReceiveMailInfoCompleted;
            ServiceProxy.setReceiveMailInfoCompleted += ServiceProxy_setReceiveMailInfoCompleted;
            ServiceProxy.getScanSettingsInfoCompleted += ServiceProxy_getScanSettingsInfoCompleted;
            ServiceProxy.getDefaultScanSettingsInfoCompleted += ServiceProxy_getDefaultScanSettingsInfoCompleted;
            ServiceProxy.setScanSettingsInfoCompleted += ServiceProxy_setScanSettingsInfoCompleted;
            ServiceProxy.getLogonModeSettingsInfoCompleted += ServiceProxy_getLogonModeSettingsInfoCompleted;
            ServiceProxy.setLogonModeSettingsInfoCompleted += ServiceProxy_setLogonModeSettingsInfoCompleted;
            ServiceProxy.getServerCommunicationSettingsInfoCompleted += ServiceProxy_getServerCommunicationSettingsInfoCompleted;
            ServiceProxy.setServerCommunicationSettingsInfoCompleted += ServiceProxy_setServerCommunicationSettingsInfoCompleted;
            ServiceProxy.getAppleTalkSettingsInfoCompleted += ServiceProxy_getAppleTalkSettingsInfoCompleted;
            ServiceProxy.setAppleTalkSettingsInfoCompleted += ServiceProxy_setAppleTalkSettingsInfoCompleted;
            ServiceProxy.getInkEstimationSettingsInfoCompleted += ServiceProxy_getInkEstimationSettingsInfoCompleted;
            ServiceProxy.getDefaultInkEstimationSettingsInfoCompleted += ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted;
            ServiceProxy.setInkEstimationSettingsInfoCompleted += ServiceProxy_setInkEstimationSettingsInfoCompleted;
            ServiceProxy.getMultiJobProcessModeCompleted += ServiceProxy_getMultiJobProcessModeCompleted;
            // Handler names on this line and the next start with an uppercase G, unlike the
            // neighbouring handlers. They must be referred to with that exact casing.
            ServiceProxy.getDefaultInfoCompleted += ServiceProxy_GetDefaultInfoCompleted;
            ServiceProxy.getUserInfoCompleted += ServiceProxy_GetUserInfoCompleted;
            ServiceProxy.setUserInfoCompleted += ServiceProxy_setUserInfoCompleted;
            ServiceProxy.getPatliteListCompleted += ServiceProxy_getPatliteListCompleted;
            ServiceProxy.addPatliteCompleted += ServiceProxy_addPatliteCompleted;
            ServiceProxy.editPatliteCompleted += ServiceProxy_editPatliteCompleted;
            ServiceProxy.removePatliteCompleted += ServiceProxy_removePatliteCompleted;
            ServiceProxy.removeForceCompleted += ServiceProxy_removeForceCompleted;
            ServiceProxy.notifyJobErrorRequestCompleted += ServiceProxy_notifyJobErrorRequestCompleted;
        }

        #region IGeneralService Members

        /// <summary>
        /// Reports only a ServiceResult; on success it is taken directly from e.Result. On an error
        /// with no retry available, ServiceResult.Error is passed instead.
        /// </summary>
        public void DeleteAllPlatformResponseInfo(Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteAllPlatformResponseInfo");
            // The key joins a fixed operation prefix with RetryableServiceProxy.cmdId; with a
            // cmdId of 7 it reads "GeneralService_DeleteAllPlatformResponseInfo_7". The same
            // string is used for start, stop and any restart, which links them to one command.
            var commandKey = string.Format("GeneralService_DeleteAllPlatformResponseInfo_{0}", RetryableServiceProxy.cmdId);

            // The initial start passes true as its last argument, while the retry below passes
            // false. The proxy call runs only inside this action, not at the point of the method
            // call.
            RetryableServiceProxy.start(commandKey, () =>
            {
                // The lambda is the call's user state;
                // ServiceProxy_deleteAllPlatformResponseInfoCompleted casts it back and invokes it
                // with the completion args.
                ServiceProxy.deleteAllPlatformResponseInfoAsync(new Action<deleteAllPlatformResponseInfoCompletedEventArgs>(e =>
                {
                    var shouldRetry = false;
                    Action retry;

                    // stop runs before the error check, so the command is ended under its key on
                    // success too. The two out values say whether a restart is allowed and which
                    // action to restart.
                    RetryableServiceProxy.stop(commandKey, out shouldRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When a retry is allowed, the caller's callback is not called on this
                        // path. Whether it is called later depends on the restarted action
                        // completing.
                        if (shouldRetry)
                        {
                            Logger.Info("{0} retry(only once)", commandKey);
                            // Restarts under the same key with false as the last argument, not the
                            // true used for the first start.
                            RetryableServiceProxy.start(commandKey, retry, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        // Success path: the server's result is passed on unchanged, even if it is
                        // itself an error status from the server.
                        callback(e.Result);
                    }

                }));
            }, true);
        }

        /// <summary>
        /// Runs the per-call lambda stored in UserState. If the user state is not an Action of this
        /// exact type, the as-cast yields null and the invocation throws.
        /// </summary>
        private void ServiceProxy_deleteAllPlatformResponseInfoCompleted(object sender, deleteAllPlatformResponseInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<deleteAllPlatformResponseInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends propDict to the server. The caller receives the status and returned properties, or
        /// ServiceResult.Error with a null PropDict when the call fails and no retry is made.
        /// </summary>
        public void GetVersionInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getVersionInfo");
            // The key follows the same pattern as the other methods, for example
            // "GeneralService_getVersionInfo_" followed by the current cmdId.
            var commandKey = string.Format("GeneralService_getVersionInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(commandKey,()=>{
            // propDict is captured by the start action, so a restart sends the same dictionary
            // instance again.
            ServiceProxy.getVersionInfoAsync(propDict, new Action<getVersionInfoCompletedEventArgs>(e =>
            {
                var shouldRetry = false;
                Action retry;

                // Pairs with the start above through commandKey; shouldRetry and retry come only
                // from RetryableServiceProxy.
                RetryableServiceProxy.stop(commandKey, out shouldRetry, out retry);

                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    if (shouldRetry)
                    {
                        Logger.Info("{0} retry(only once)", commandKey);
                        // The restart reuses commandKey, so the next completion's stop call refers
                        // to the same command.
                        RetryableServiceProxy.start(commandKey, retry, false);
                    }
                    else callback(ServiceResult.Error, null);
                }
                else
                {
                    // The status and properties come from separate fields of the completion args,
                    // e.status and e.props, rather than from e.Result.
                    callback(e.status, e.props);
                }
            
            }));
            },true);
        }

        /// <summary>
        /// Completion handler for getVersionInfo; it casts the lambda stored in UserState back and
        /// runs it with the args.
        /// </summary>
        private void ServiceProxy_getVersionInfoCompleted(object sender, getVersionInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getVersionInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The same retry flow as GetVersionInfo, but the returned PropDict is read from e.Result
        /// and the status from e.status.
        /// </summary>
        public void GetAllPlatformInfo(PropDict paramDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getAllPlatformInfo");
            var commandKey = string.Format("GeneralService_getAllPlatformInfo_{0}", RetryableServiceProxy.cmdId);
            
            RetryableServiceProxy.start(commandKey, () =>
            {
                // paramDict is captured by the start action, so a restart sends the same instance.
                ServiceProxy.getAllPlatformInfoAsync(paramDict, new Action<getAllPlatformInfoCompletedEventArgs>(e =>
                {
                    var shouldRetry = false;
                    Action retry;

                    // stop ends the command before the outcome is examined, so both branches below
                    // see the same retry decision.
                    RetryableServiceProxy.stop(commandKey, out shouldRetry, out retry);

                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                        if (shouldRetry)
                        {
                            Logger.Info("{0} retry(only once)", commandKey);
                            // A restart under the same key with false as the last argument. The
                            // callback waits for that attempt instead of receiving the error now.
                            RetryableServiceProxy.start(commandKey, retry, false);
                        }
                        else callback(ServiceResult.Error,null);
                }
                else
                {
                        // Callers get a null PropDict only on the error path above. Here e.Result
                        // is passed as returned.
                        callback(e.status,e.Result);
                }
            }
                    ));
            },true);
        }

        /// <summary>
        /// Completion handler for getAllPlatformInfo; it relies on the user state being an Action
        /// of getAllPlatformInfoCompletedEventArgs, as passed in GetAllPlatformInfo.
        /// </summary>
        private void ServiceProxy_getAllPlatformInfoCompleted(object sender, getAllPlatformInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getAllPlatformInfoCompletedEventArgs>;
            callback(e);
        }
        #endregion
    }


}
