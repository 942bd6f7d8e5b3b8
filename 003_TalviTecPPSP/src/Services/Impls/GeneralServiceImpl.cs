/*
 * Wraps each print-server operation of the generated proxy in a two-step asynchronous exchange. A
 * public method logs, registers a named request with RetryableServiceProxy.start and issues the
 * proxy's Async call, passing the caller's callback along as user state. A private handler for the
 * matching Completed event calls RetryableServiceProxy.stop with the same key string, recovers the
 * callback by casting e.UserState and reports either ServiceResult.Error with null or zero
 * placeholders, or the server's status and payload. All handlers are attached once in the
 * constructor, so every Async call has to receive a delegate of exactly the type its handler casts
 * to. Only the license list is answered by a lazily built GeneralServiceMock, and console-log
 * saving is issued without retry tracking.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Security;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls {
    /// <summary>
    /// Implements IGeneralService on top of ServiceBase, whose ServiceProxy, RetryableServiceProxy
    /// and Logger it uses throughout. Beyond the mock it keeps no per-request state: each in-flight
    /// request carries its callback inside the proxy call's user state and is tracked only by its
    /// key string.
    /// </summary>
    public class GeneralServiceImpl : ServiceBase, IGeneralService {
        /// <summary>
        /// Backing field for Mock; it stays null until GetLicenseList first reads the property.
        /// </summary>
        private GeneralServiceMock _mock;

        private GeneralServiceMock Mock {
            get {
                // The ?? assignment creates the mock on the first read, stores it and returns it.
                // Every later read returns that same stored instance, so only one mock exists per
                // GeneralServiceImpl.
                return this._mock ?? (this._mock = new GeneralServiceMock());
            }
        }

        /// <summary>
        /// Subscribes exactly one handler to each Completed event of ServiceProxy. Without a
        /// subscription the matching public method would still send its request, but the caller's
        /// callback would never run and this class would never call stop for that request's key.
        /// </summary>
        public GeneralServiceImpl()
            : base() {
            // Each subscription pairs an event with the handler that casts UserState to the
            // delegate type its public method passes. Adding a new operation needs the public
            // method, the handler and a line in this list.
            ServiceProxy.getPlatformInfoCompleted += new EventHandler<getPlatformInfoCompletedEventArgs>(this.ServiceProxy_getPlatformInfoCompleted);
            ServiceProxy.writeClientLogCompleted += new EventHandler<writeClientLogCompletedEventArgs>(this.ServiceProxy_writeClientLogCompleted);
            // Logon and autoLogon have separate events and handlers, although both deliver a
            // ServiceResult and a uint logon level.
            ServiceProxy.logonCompleted += new EventHandler<logonCompletedEventArgs>(this.ServiceProxy_logonCompleted);
            ServiceProxy.autoLogonCompleted += new EventHandler<autoLogonCompletedEventArgs>(this.ServiceProxy_autoLogonCompleted);
            ServiceProxy.logoffCompleted += new EventHandler<logoffCompletedEventArgs>(this.ServiceProxy_logoffCompleted);
            ServiceProxy.addUserCompleted += new EventHandler<addUserCompletedEventArgs>(this.ServiceProxy_addUserCompleted);
            ServiceProxy.editUserCompleted += new EventHandler<editUserCompletedEventArgs>(this.ServiceProxy_editUserCompleted);
            ServiceProxy.removeUserCompleted += new EventHandler<removeUserCompletedEventArgs>(this.ServiceProxy_removeUserCompleted);
            ServiceProxy.changeUserPasswordCompleted += new EventHandler<changeUserPasswordCompletedEventArgs>(this.ServiceProxy_changeUserPasswordCompleted);
            ServiceProxy.getUserListCompleted += new EventHandler<getUserListCompletedEventArgs>(this.ServiceProxy_getUserListCompleted);
            ServiceProxy.exitUICompleted += new EventHandler<exitUICompletedEventArgs>(this.ServiceProxy_exitUICompleted);
            ServiceProxy.restartServiceCompleted += new EventHandler<restartServiceCompletedEventArgs>(this.ServiceProxy_restartServiceCompleted);
            ServiceProxy.restartServerCompleted += new EventHandler<restartServerCompletedEventArgs>(this.ServiceProxy_restartServerCompleted);
            ServiceProxy.shutdownServerCompleted += new EventHandler<shutdownServerCompletedEventArgs>(this.ServiceProxy_shutdownServerCompleted);
            ServiceProxy.collectUnitConfigCompleted += new EventHandler<collectUnitConfigCompletedEventArgs>(this.ServiceProxy_collectUnitConfigCompleted);
            ServiceProxy.changeUnitConfigCompleted += new EventHandler<changeUnitConfigCompletedEventArgs>(this.ServiceProxy_changeUnitConfigCompleted);
            ServiceProxy.setUnitSearchHostCompleted += new EventHandler<setUnitSearchHostCompletedEventArgs>(this.ServiceProxy_setUnitSearchHostCompleted);
            ServiceProxy.removeUnitSearchHostCompleted += new EventHandler<removeUnitSearchHostCompletedEventArgs>(this.ServiceProxy_removeUnitSearchHostCompleted);
            ServiceProxy.getUnitSearchHostListCompleted += new EventHandler<getUnitSearchHostListCompletedEventArgs>(this.ServiceProxy_getUnitSearchHostListCompleted);
            ServiceProxy.sendReplyMessageCompleted += new EventHandler<sendReplyMessageCompletedEventArgs>(this.ServiceProxy_sendReplyMessageCompleted);
            ServiceProxy.getReplyMessageListCompleted += new EventHandler<getReplyMessageListCompletedEventArgs>(this.ServiceProxy_getReplyMessageListCompleted);
            ServiceProxy.getExistingConsoleLogEventsCompleted += new EventHandler<getExistingConsoleLogEventsCompletedEventArgs>(this.ServiceProxy_getExistingConsoleLogEventsCompleted);
            ServiceProxy.saveConsoleLogCompleted += new EventHandler<saveConsoleLogCompletedEventArgs>(this.ServiceProxy_saveConsoleLogCompleted);
            ServiceProxy.sendErrorReplyCompleted += new EventHandler<sendErrorReplyCompletedEventArgs>(this.ServiceProxy_sendErrorReplyCompleted);
            ServiceProxy.getGatewayStatusCompleted += new EventHandler<getGatewayStatusCompletedEventArgs>(this.ServiceProxy_getGatewayStatusCompleted);
            ServiceProxy.getWorkingFolderSettingsInfoCompleted += new EventHandler<getWorkingFolderSettingsInfoCompletedEventArgs>(this.ServiceProxy_getWorkingFolderSettingsInfoCompleted);
            ServiceProxy.setWorkingFolderSettingsInfoCompleted += new EventHandler<setWorkingFolderSettingsInfoCompletedEventArgs>(this.ServiceProxy_setWorkingFolderSettingsInfoCompleted);
            ServiceProxy.getAuthenticationInfoCompleted += new EventHandler<getAuthenticationInfoCompletedEventArgs>(this.ServiceProxy_getAuthenticationInfoCompleted);
            ServiceProxy.setAuthenticationInfoCompleted += new EventHandler<setAuthenticationInfoCompletedEventArgs>(this.ServiceProxy_setAuthenticationInfoCompleted);
            ServiceProxy.getPrinterAddressInfoCompleted += new EventHandler<getPrinterAddressInfoCompletedEventArgs>(this.ServiceProxy_getPrinterAddressInfoCompleted);
            ServiceProxy.setPrinterAddressInfoCompleted += new EventHandler<setPrinterAddressInfoCompletedEventArgs>(this.ServiceProxy_setPrinterAddressInfoCompleted);
            ServiceProxy.getDfeSettingsInfoCompleted += new EventHandler<getDfeSettingsInfoCompletedEventArgs>(this.ServiceProxy_getDfeSettingsInfoCompleted);
            ServiceProxy.setDfeSettingsInfoCompleted += new EventHandler<setDfeSettingsInfoCompletedEventArgs>(this.ServiceProxy_setDfeSettingsInfoCompleted);
            ServiceProxy.getDfeNetworkSettingsInfoCompleted += new EventHandler<getDfeNetworkSettingsInfoCompletedEventArgs>(this.ServiceProxy_getDfeNetworkSettingsInfoCompleted);
            ServiceProxy.setDfeNetworkSettingsInfoCompleted += new EventHandler<setDfeNetworkSettingsInfoCompletedEventArgs>(this.ServiceProxy_setDfeNetworkSettingsInfoCompleted);
            ServiceProxy.getJdfNetworkSettingsInfoCompleted += new EventHandler<getJdfNetworkSettingsInfoCompletedEventArgs>(this.ServiceProxy_getJdfNetworkSettingsInfoCompleted);
            ServiceProxy.setJdfNetworkSettingsInfoCompleted += new EventHandler<setJdfNetworkSettingsInfoCompletedEventArgs>(this.ServiceProxy_setJdfNetworkSettingsInfoCompleted);
            ServiceProxy.getFtpSettingsInfoCompleted += new EventHandler<getFtpSettingsInfoCompletedEventArgs>(this.ServiceProxy_getFtpSettingsInfoCompleted);
            ServiceProxy.setFtpSettingsInfoCompleted += new EventHandler<setFtpSettingsInfoCompletedEventArgs>(this.ServiceProxy_setFtpSettingsInfoCompleted);
            ServiceProxy.getLprSettingsInfoCompleted += new EventHandler<getLprSettingsInfoCompletedEventArgs>(this.ServiceProxy_getLprSettingsInfoCompleted);
            ServiceProxy.setLprSettingsInfoCompleted += new EventHandler<setLprSettingsInfoCompletedEventArgs>(this.ServiceProxy_setLprSettingsInfoCompleted);
            ServiceProxy.getIppSettingsInfoCompleted += new EventHandler<getIppSettingsInfoCompletedEventArgs>(this.ServiceProxy_getIppSettingsInfoCompleted);
            ServiceProxy.setIppSettingsInfoCompleted += new EventHandler<setIppSettingsInfoCompletedEventArgs>(this.ServiceProxy_setIppSettingsInfoCompleted);
            ServiceProxy.getBonjourSettingsInfoCompleted += new EventHandler<getBonjourSettingsInfoCompletedEventArgs>(this.ServiceProxy_getBonjourSettingsInfoCompleted);
            ServiceProxy.setBonjourSettingsInfoCompleted += new EventHandler<setBonjourSettingsInfoCompletedEventArgs>(this.ServiceProxy_setBonjourSettingsInfoCompleted);
            ServiceProxy.getJobLogSettingInfoCompleted += new EventHandler<getJobLogSettingInfoCompletedEventArgs>(this.ServiceProxy_getJobLogSettingInfoCompleted);
            ServiceProxy.setJobLogSettingInfoCompleted += new EventHandler<setJobLogSettingInfoCompletedEventArgs>(this.ServiceProxy_setJobLogSettingInfoCompleted);
            ServiceProxy.getScreenSettingsInfoCompleted += new EventHandler<getScreenSettingsInfoCompletedEventArgs>(this.ServiceProxy_getScreenSettingsInfoCompleted);
            ServiceProxy.getDefaultScreenSettingsInfoCompleted += new EventHandler<getDefaultScreenSettingsInfoCompletedEventArgs>(this.ServiceProxy_getDefaultScreenSettingsInfoCompleted);
            ServiceProxy.setScreenSettingsInfoCompleted += new EventHandler<setScreenSettingsInfoCompletedEventArgs>(this.ServiceProxy_setScreenSettingsInfoCompleted);
            ServiceProxy.getJobSettingInfoCompleted += new EventHandler<getJobSettingInfoCompletedEventArgs>(this.ServiceProxy_getJobSettingInfoCompleted);
            ServiceProxy.getDefaultJobSettingInfoCompleted += new EventHandler<getDefaultJobSettingInfoCompletedEventArgs>(this.ServiceProxy_getDefaultJobSettingInfoCompleted);
            ServiceProxy.setJobSettingInfoCompleted += new EventHandler<setJobSettingInfoCompletedEventArgs>(this.ServiceProxy_setJobSettingInfoCompleted);
            ServiceProxy.getPrinterPreferenceInfoCompleted += new EventHandler<getPrinterPreferenceInfoCompletedEventArgs>(this.ServiceProxy_getPrinterPreferenceInfoCompleted);
            ServiceProxy.getDefaultPrinterPreferenceInfoCompleted += new EventHandler<getDefaultPrinterPreferenceInfoCompletedEventArgs>(this.ServiceProxy_getDefaultPrinterPreferenceInfoCompleted);
            ServiceProxy.setPrinterPreferenceInfoCompleted += new EventHandler<setPrinterPreferenceInfoCompletedEventArgs>(this.ServiceProxy_setPrinterPreferenceInfoCompleted);
            ServiceProxy.getMailServerInfoCompleted += new EventHandler<getMailServerInfoCompletedEventArgs>(this.ServiceProxy_getMailServerInfoCompleted);
            ServiceProxy.setMailServerInfoCompleted += new EventHandler<setMailServerInfoCompletedEventArgs>(this.ServiceProxy_setMailServerInfoCompleted);
            ServiceProxy.getSendMailInfoCompleted += new EventHandler<getSendMailInfoCompletedEventArgs>(this.ServiceProxy_getSendMailInfoCompleted);
            ServiceProxy.getDefaultSendMailInfoCompleted += new EventHandler<getDefaultSendMailInfoCompletedEventArgs>(this.ServiceProxy_getDefaultSendMailInfoCompleted);
            ServiceProxy.setSendMailInfoCompleted += new EventHandler<setSendMailInfoCompletedEventArgs>(this.ServiceProxy_setSendMailInfoCompleted);
            ServiceProxy.getReceiveMailInfoCompleted += new EventHandler<getReceiveMailInfoCompletedEventArgs>(this.ServiceProxy_getReceiveMailInfoCompleted);
            ServiceProxy.getDefaultReceiveMailInfoCompleted += new EventHandler<getDefaultReceiveMailInfoCompletedEventArgs>(this.ServiceProxy_getDefaultReceiveMailInfoCompleted);
            ServiceProxy.setReceiveMailInfoCompleted += new EventHandler<setReceiveMailInfoCompletedEventArgs>(this.ServiceProxy_setReceiveMailInfoCompleted);
            ServiceProxy.getScanSettingsInfoCompleted += new EventHandler<getScanSettingsInfoCompletedEventArgs>(this.ServiceProxy_getScanSettingsInfoCompleted);
            ServiceProxy.getDefaultScanSettingsInfoCompleted += new EventHandler<getDefaultScanSettingsInfoCompletedEventArgs>(this.ServiceProxy_getDefaultScanSettingsInfoCompleted);
            ServiceProxy.setScanSettingsInfoCompleted += new EventHandler<setScanSettingsInfoCompletedEventArgs>(this.ServiceProxy_setScanSettingsInfoCompleted);
            ServiceProxy.getLogonModeSettingsInfoCompleted += new EventHandler<getLogonModeSettingsInfoCompletedEventArgs>(this.ServiceProxy_getLogonModeSettingsInfoCompleted);
            ServiceProxy.setLogonModeSettingsInfoCompleted += new EventHandler<setLogonModeSettingsInfoCompletedEventArgs>(this.ServiceProxy_setLogonModeSettingsInfoCompleted);
            ServiceProxy.getServerCommunicationSettingsInfoCompleted += new EventHandler<getServerCommunicationSettingsInfoCompletedEventArgs>(this.ServiceProxy_getServerCommunicationSettingsInfoCompleted);
            ServiceProxy.setServerCommunicationSettingsInfoCompleted += new EventHandler<setServerCommunicationSettingsInfoCompletedEventArgs>(this.ServiceProxy_setServerCommunicationSettingsInfoCompleted);
            ServiceProxy.getAppleTalkSettingsInfoCompleted += new EventHandler<getAppleTalkSettingsInfoCompletedEventArgs>(this.ServiceProxy_getAppleTalkSettingsInfoCompleted);
            ServiceProxy.setAppleTalkSettingsInfoCompleted += new EventHandler<setAppleTalkSettingsInfoCompletedEventArgs>(this.ServiceProxy_setAppleTalkSettingsInfoCompleted);
            ServiceProxy.getInkEstimationSettingsInfoCompleted += new EventHandler<getInkEstimationSettingsInfoCompletedEventArgs>(this.ServiceProxy_getInkEstimationSettingsInfoCompleted);
            ServiceProxy.getDefaultInkEstimationSettingsInfoCompleted += new EventHandler<getDefaultInkEstimationSettingsInfoCompletedEventArgs>(this.ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted);
            ServiceProxy.setInkEstimationSettingsInfoCompleted += new EventHandler<setInkEstimationSettingsInfoCompletedEventArgs>(this.ServiceProxy_setInkEstimationSettingsInfoCompleted);
            // The handlers for getDefaultInfo and getUserInfo are named with a capital G after
            // ServiceProxy_, unlike the rest, so a search for the lowercase handler name will not
            // find them.
            ServiceProxy.getDefaultInfoCompleted += new EventHandler<getDefaultInfoCompletedEventArgs>(this.ServiceProxy_GetDefaultInfoCompleted);
            ServiceProxy.getUserInfoCompleted += new EventHandler<getUserInfoCompletedEventArgs>(this.ServiceProxy_GetUserInfoCompleted);
            ServiceProxy.setUserInfoCompleted += new EventHandler<setUserInfoCompletedEventArgs>(this.ServiceProxy_setUserInfoCompleted);
            ServiceProxy.getPatliteListCompleted += new EventHandler<getPatliteListCompletedEventArgs>(this.ServiceProxy_getPatliteListCompleted);
            ServiceProxy.addPatliteCompleted += new EventHandler<addPatliteCompletedEventArgs>(this.ServiceProxy_addPatliteCompleted);
            ServiceProxy.editPatliteCompleted += new EventHandler<editPatliteCompletedEventArgs>(this.ServiceProxy_editPatliteCompleted);
            ServiceProxy.removePatliteCompleted += new EventHandler<removePatliteCompletedEventArgs>(this.ServiceProxy_removePatliteCompleted);
            // The removeForce event belongs to the public method RemoveFileForce; the operation
            // and method names do not match.
            ServiceProxy.removeForceCompleted += new EventHandler<removeForceCompletedEventArgs>(this.ServiceProxy_removeForceCompleted);
            // This handler pairs with the public method notifyJobErrorRequest, which keeps the
            // proxy's lowercase spelling.
            ServiceProxy.notifyJobErrorRequestCompleted += new EventHandler<notifyJobErrorRequestCompletedEventArgs>(this.ServiceProxy_notifyJobErrorRequestCompleted);
        }

        /// <summary>
        /// Sends the client type and asks for a property dictionary. Its callback takes the
        /// ServiceResult first and the PropDict second.
        /// </summary>
        public void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling getPlatformInfo");
            // The lambda handed to start is what actually issues the request. The callback is not
            // stored in this class; it travels as the proxy call's user state and comes back on
            // the Completed event.
            RetryableServiceProxy.start("GeneralService_getPlatformInfo", () => {
                ServiceProxy.getPlatformInfoAsync(clientType, callback);
            });
        }

        /// <summary>
        /// Stops tracking under the same key that start used, then reads the callback back out of
        /// UserState. If the caller passed a null callback, invoking it below throws a
        /// NullReferenceException on the completion path instead of at the call site.
        /// </summary>
        private void ServiceProxy_getPlatformInfoCompleted(object sender, getPlatformInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getPlatformInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            // When the call failed, no result fields of e are read and the PropDict is reported as
            // null. This handler writes no error log, while most other handlers in the class log
            // e.Error first.
            if (e.Error != null) {
                callback(ServiceResult.Error, null);
            }
            else {
                // On success e.status carries the outcome and e.Result the dictionary, in the
                // callback's order: status first, payload second.
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Answered entirely by the mock, with no proxy call, no retry key and no completion
        /// handler. Whatever GeneralServiceMock.GetLicenseList does decides if and when callback
        /// runs.
        /// </summary>
        public void GetLicenseList(Action<ServiceResult, PropArray> callback) {
            this.Mock.GetLicenseList(callback);
        }

        /// <summary>
        /// A fire-and-forget log write that gives the caller no result. The level, user and text
        /// reach the proxy exactly as given.
        /// </summary>
        public void WriteClientLog(ServerLoggingLevel level, string user, string text) {
            // Fills the user-state slot with an Action<ServiceResult>. The completion handler for
            // this operation never reads UserState, so this delegate is never invoked.
            Action<ServiceResult> dummyCallback = (ServiceResult result) => {
            };
            RetryableServiceProxy.start("GeneralService_writeClientLog", () => {
                ServiceProxy.writeClientLogAsync(level, user, text, dummyCallback);
            });
        }

        /// <summary>
        /// Only stops retry tracking. Errors in e are neither logged nor reported, because this
        /// operation has no caller callback.
        /// </summary>
        private void ServiceProxy_writeClientLogCompleted(object sender, writeClientLogCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_writeClientLog");
        }

        /// <summary>
        /// Logs the user name but never the password. The password goes through
        /// BasicEncryption.Encode before it reaches the proxy, and the callback receives a
        /// ServiceResult and a uint logon level.
        /// </summary>
        public void Logon(string username, string password, Action<ServiceResult, uint> callback) {
            Logger.Debug("calling logon: user={0}", username);
            RetryableServiceProxy.start("GeneralService_logon", () => {
                // Encode is called inside the lambda, so it runs each time the lambda runs, always
                // on the same captured password string.
                ServiceProxy.logonAsync(username, BasicEncryption.Encode(password), callback);
            });
        }

        /// <summary>
        /// Unlike the getters, the first callback argument comes from e.Result, and the level comes
        /// from the separate e.logonLevel field.
        /// </summary>
        private void ServiceProxy_logonCompleted(object sender, logonCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_logon");
            Action<ServiceResult, uint> callback = e.UserState as Action<ServiceResult, uint>;
            // A failed logon reports level 0 together with ServiceResult.Error. A caller that
            // looks only at the level cannot tell failure from a level-0 success; the
            // ServiceResult has to be checked.
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, 0);
            }
            else {
                callback(e.Result, e.logonLevel);
            }
        }

        /// <summary>
        /// Same callback shape as Logon, but only the user name is sent, with no password or
        /// encoding step. It writes the same debug text as Logon, so the log alone does not tell
        /// the two apart; the retry keys differ.
        /// </summary>
        public void AutoLogon(string username, Action<ServiceResult, uint> callback) {
            Logger.Debug("calling logon: user={0}", username);
            RetryableServiceProxy.start("GeneralService_autoLogon", () => {
                ServiceProxy.autoLogonAsync(username, callback);
            });
        }

        /// <summary>
        /// Mirrors the logon handler under the key GeneralService_autoLogon. On failure it reports
        /// level 0 with Error; otherwise it passes e.Result and e.logonLevel.
        /// </summary>
        private void ServiceProxy_autoLogonCompleted(object sender, autoLogonCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_autoLogon");
            Action<ServiceResult, uint> callback = e.UserState as Action<ServiceResult, uint>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, 0);
            }
            else {
                callback(e.Result, e.logonLevel);
            }
        }

        /// <summary>
        /// Takes nothing but the callback, which receives only a ServiceResult.
        /// </summary>
        public void Logoff(Action<ServiceResult> callback) {
            Logger.Debug("calling logoff");
            RetryableServiceProxy.start("GeneralService_logoff", () => {
                ServiceProxy.logoffAsync(callback);
            });
        }

        /// <summary>
        /// Logs the exception's ToString text, which includes its type, message and stack trace,
        /// before reporting Error. On success the ServiceResult in e.Result is passed through
        /// unchanged.
        /// </summary>
        private void ServiceProxy_logoffCompleted(object sender, logoffCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_logoff");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Sends the new account's name, the encoded password, the uint auth value and the comment.
        /// Auth and comment are forwarded as given, with no range or empty check here.
        /// </summary>
        public void AddUser(string username, string password, uint auth, string comment, Action<ServiceResult> callback) {
            Logger.Debug("calling addUser");
            RetryableServiceProxy.start("GeneralService_addUser", () => {
                ServiceProxy.addUserAsync(username, BasicEncryption.Encode(password), auth, comment, callback);
            });
        }

        /// <summary>
        /// Single-result handler: Error on failure, otherwise e.Result as the status, under the key
        /// GeneralService_addUser.
        /// </summary>
        private void ServiceProxy_addUserCompleted(object sender, addUserCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_addUser");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Same argument list and encoding as AddUser. The password argument is always encoded and
        /// sent along with auth and comment, whichever of them the caller means to change.
        /// </summary>
        public void EditUser(string username, string password, uint auth, string comment, Action<ServiceResult> callback) {
            Logger.Debug("calling editUser");
            RetryableServiceProxy.start("GeneralService_editUser", () => {
                ServiceProxy.editUserAsync(username, BasicEncryption.Encode(password), auth, comment, callback);
            });
        }

        /// <summary>
        /// Uses its own key GeneralService_editUser, so an edit and an add in flight at the same
        /// time are tracked under different strings.
        /// </summary>
        private void ServiceProxy_editUserCompleted(object sender, editUserCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_editUser");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Identifies the account by its name alone.
        /// </summary>
        public void RemoveUser(string username, Action<ServiceResult> callback) {
            Logger.Debug("calling removeUser");
            RetryableServiceProxy.start("GeneralService_removeUser", () => {
                ServiceProxy.removeUserAsync(username, callback);
            });
        }

        /// <summary>
        /// Two RemoveUser calls overlapping in time start the same key GeneralService_removeUser,
        /// and the first completion to arrive calls stop for it.
        /// </summary>
        private void ServiceProxy_removeUserCompleted(object sender, removeUserCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_removeUser");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Encodes the old and new passwords separately, each with BasicEncryption.Encode. The old
        /// one is sent before the new one, in the order of this method's parameters.
        /// </summary>
        public void ChangeUserPassword(string username, string oldPassword, string newPassword, string comment, Action<ServiceResult> callback) {
            Logger.Debug("calling changeUserPassword");
            RetryableServiceProxy.start("GeneralService_changeUserPassword", () => {
                ServiceProxy.changeUserPasswordAsync(username, BasicEncryption.Encode(oldPassword), BasicEncryption.Encode(newPassword), comment, callback);
            });
        }

        /// <summary>
        /// Reports only a ServiceResult. A rejected old password can reach the caller only through
        /// whatever value the server puts in e.Result.
        /// </summary>
        private void ServiceProxy_changeUserPasswordCompleted(object sender, changeUserPasswordCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_changeUserPassword");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// This callback takes the PropArray first and the ServiceResult second, the reverse of
        /// GetPlatformInfo's order. The handler casts UserState to this exact delegate type, so
        /// changing the signature here without changing the cast makes the cast yield null and the
        /// completion throw.
        /// </summary>
        public void GetUserList(Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getUserList");
            RetryableServiceProxy.start("GeneralService_getUserList", () => {
                ServiceProxy.getUserListAsync(callback);
            });
        }

        /// <summary>
        /// On error the list is null and the status is Error. On success e.Result is the list and
        /// e.status the outcome, passed in list-then-status order.
        /// </summary>
        private void ServiceProxy_getUserListCompleted(object sender, getUserListCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getUserList");
            Action<PropArray, ServiceResult> callback = e.UserState as Action<PropArray, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Passes the caller's clientUniqueId through untouched; nothing here generates or checks
        /// it.
        /// </summary>
        public void ExitUI(int clientUniqueId, Action<ServiceResult> callback) {
            Logger.Debug("calling exitUI");
            RetryableServiceProxy.start("GeneralService_exitUI", () => {
                ServiceProxy.exitUIAsync(clientUniqueId, callback);
            });
        }

        /// <summary>
        /// The handler reports only the ServiceResult. Any effect on the client itself is left to
        /// the caller's callback.
        /// </summary>
        private void ServiceProxy_exitUICompleted(object sender, exitUICompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_exitUI");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Takes only a callback. The request goes out through the retry wrapper like the user
        /// operations, under the key GeneralService_restartService.
        /// </summary>
        public void RestartService(Action<ServiceResult> callback) {
            Logger.Debug("calling restartService");
            RetryableServiceProxy.start("GeneralService_restartService", () => {
                ServiceProxy.restartServiceAsync(callback);
            });
        }

        /// <summary>
        /// Errors are logged and reported as Error, and the server's result is passed through on
        /// success.
        /// </summary>
        private void ServiceProxy_restartServiceCompleted(object sender, restartServiceCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_restartService");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// The debug text says restartSystem, while the proxy operation and the key say
        /// restartServer, so a log search has to use the debug text.
        /// </summary>
        public void RestartServer(Action<ServiceResult> callback) {
            Logger.Debug("calling restartSystem");
            RetryableServiceProxy.start("GeneralService_restartServer", () => {
                ServiceProxy.restartServerAsync(callback);
            });
        }

        /// <summary>
        /// Stops the key GeneralService_restartServer before the callback runs, so the callback
        /// sees the request already untracked.
        /// </summary>
        private void ServiceProxy_restartServerCompleted(object sender, restartServerCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_restartServer");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Shares RestartServer's shape: no arguments, a single ServiceResult back and its own key.
        /// </summary>
        public void ShutdownServer(Action<ServiceResult> callback) {
            Logger.Debug("calling shutdownServer");
            RetryableServiceProxy.start("GeneralService_shutdownServer", () => {
                ServiceProxy.shutdownServerAsync(callback);
            });
        }

        /// <summary>
        /// Error is reported when the call itself failed; a normal reply delivers e.Result as the
        /// status.
        /// </summary>
        private void ServiceProxy_shutdownServerCompleted(object sender, shutdownServerCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_shutdownServer");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// The callback receives three values in the order ulong, PropArray, ServiceResult. The
        /// ulong comes from e.Result and the unit list from e.unitList.
        /// </summary>
        public void CollectUnitConfig(Action<ulong, PropArray, ServiceResult> callback) {
            Logger.Debug("collect unit config");
            RetryableServiceProxy.start("GeneralService_collectUnitConfig", () => {
                ServiceProxy.collectUnitConfigAsync(callback);
            });
        }

        /// <summary>
        /// The status here comes from e.status and not from e.Result, because e.Result holds the
        /// ulong.
        /// </summary>
        private void ServiceProxy_collectUnitConfigCompleted(object sender, collectUnitConfigCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_collectUnitConfig");
            Action<ulong, PropArray, ServiceResult> callback = e.UserState as Action<ulong, PropArray, ServiceResult>;
            // A failure yields 0, null and Error. A 0 first argument or a null list is therefore
            // not enough to tell failure from success; the ServiceResult has to be checked.
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(0, null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.unitList, e.status);
            }
        }

        /// <summary>
        /// Forwards infoVersion and unitList unchanged. The lambda captures the PropArray by
        /// reference, so any changes the caller makes to it before the lambda runs are included in
        /// what is sent.
        /// </summary>
        public void ChangeUnitConfig(ulong infoVersion, PropArray unitList, Action<ServiceResult> callback) {
            Logger.Debug("change unit config");
            RetryableServiceProxy.start("GeneralService_changeUnitConfig", () => {
                ServiceProxy.changeUnitConfigAsync(infoVersion, unitList, callback);
            });
        }

        /// <summary>
        /// Only a ServiceResult comes back; no updated version or list is returned by this handler.
        /// </summary>
        private void ServiceProxy_changeUnitConfigCompleted(object sender, changeUnitConfigCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_changeUnitConfig");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// All four values go to the server as given. The type and autoSearch parameters are plain
        /// uint values that this method does not validate.
        /// </summary>
        public void SetUnitSearchHost(string address, uint type, uint autoSearch, string comment, Action<ServiceResult> callback) {
            Logger.Debug("set unit search host");
            RetryableServiceProxy.start("GeneralService_setUnitSearchHost", () => {
                ServiceProxy.setUnitSearchHostAsync(address, type, autoSearch, comment, callback);
            });
        }

        /// <summary>
        /// Reports e.Result on success and Error when e.Error is set, under the key
        /// GeneralService_setUnitSearchHost.
        /// </summary>
        private void ServiceProxy_setUnitSearchHostCompleted(object sender, setUnitSearchHostCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setUnitSearchHost");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// The address string alone identifies the host to remove, compared however the server
        /// compares it.
        /// </summary>
        public void RemoveUnitSearchHost(string address, Action<ServiceResult> callback) {
            Logger.Debug("remove unit search host");
            RetryableServiceProxy.start("GeneralService_removeUnitSearchHost", () => {
                ServiceProxy.removeUnitSearchHostAsync(address, callback);
            });
        }

        /// <summary>
        /// The handler for removal; its key differs from the set key only in its operation name.
        /// </summary>
        private void ServiceProxy_removeUnitSearchHostCompleted(object sender, removeUnitSearchHostCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_removeUnitSearchHost");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Its callback takes the list first and the status second, the same order as GetUserList.
        /// </summary>
        public void GetUnitSearchHostList(Action<PropArray, ServiceResult> callback) {
            Logger.Debug("get unit search host list");
            RetryableServiceProxy.start("GeneralService_getUnitSearchHostList", () => {
                ServiceProxy.getUnitSearchHostListAsync(callback);
            });
        }

        /// <summary>
        /// On success it passes e.Result as the host list and e.status as the outcome; on failure,
        /// null and Error.
        /// </summary>
        private void ServiceProxy_getUnitSearchHostListCompleted(object sender, getUnitSearchHostListCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getUnitSearchHostList");
            Action<PropArray, ServiceResult> callback = e.UserState as Action<PropArray, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Sends the caller's PropDict as the reply without copying or inspecting it.
        /// </summary>
        public void SendReplyMessage(PropDict replyDict, Action<ServiceResult> callback) {
            Logger.Debug("calling sendReplyMessage");
            RetryableServiceProxy.start("GeneralService_sendReplyMessage", () => {
                ServiceProxy.sendReplyMessageAsync(replyDict, callback);
            });
        }

        /// <summary>
        /// Only a ServiceResult returns; the reply dictionary is not handed back.
        /// </summary>
        private void ServiceProxy_sendReplyMessageCompleted(object sender, sendReplyMessageCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_sendReplyMessage");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Same argument and callback types as SendReplyMessage, but a different proxy operation
        /// with its own key.
        /// </summary>
        public void SendErrorReply(PropDict replyDict, Action<ServiceResult> callback) {
            Logger.Debug("calling sendErrorReply");
            RetryableServiceProxy.start("GeneralService_sendErrorReply", () => {
                ServiceProxy.sendErrorReplyAsync(replyDict, callback);
            });
        }

        /// <summary>
        /// Kept separate from the reply-message handler, so the two kinds of reply can be
        /// outstanding together under different keys.
        /// </summary>
        private void ServiceProxy_sendErrorReplyCompleted(object sender, sendErrorReplyCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_sendErrorReply");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Callback order is list then status, matching GetUnitSearchHostList.
        /// </summary>
        public void GetReplyMessageList(Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getReplyMessageList");
            RetryableServiceProxy.start("GeneralService_getReplyMessageList", () => {
                ServiceProxy.getReplyMessageListAsync(callback);
            });
        }

        /// <summary>
        /// The list comes from e.Result and the status from e.status; on failure they are null and
        /// Error.
        /// </summary>
        private void ServiceProxy_getReplyMessageListCompleted(object sender, getReplyMessageListCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getReplyMessageList");
            Action<PropArray, ServiceResult> callback = e.UserState as Action<PropArray, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// The only operation whose payload is an array of ServerEvent. Its callback takes the
        /// array first and the status second.
        /// </summary>
        public void GetExistingConsoleLogEvents(Action<ServerEvent[], ServiceResult> callback) {
            Logger.Debug("calling getExistingConsoleLogEvents");
            RetryableServiceProxy.start("GeneralService_getExistingConsoleLogEvents", () => {
                ServiceProxy.getExistingConsoleLogEventsAsync(callback);
            });
        }

        /// <summary>
        /// On failure the event array is null rather than empty, so callers have to test for null
        /// before iterating.
        /// </summary>
        private void ServiceProxy_getExistingConsoleLogEventsCompleted(object sender, getExistingConsoleLogEventsCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getExistingConsoleLogEvents");
            Action<ServerEvent[], ServiceResult> callback = e.UserState as Action<ServerEvent[], ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Calls the proxy directly with no RetryableServiceProxy.start, so this request has no
        /// retry key and its handler calls no stop.
        /// </summary>
        public void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling saveConsoleLog");
            ServiceProxy.saveConsoleLogAsync(props, callback);
        }

        /// <summary>
        /// Passes e.props to the callback only on success; on failure the dictionary is null and
        /// the status is ServiceResult.Error. On success the status is e.status.
        /// </summary>
        private void ServiceProxy_saveConsoleLogCompleted(object sender, saveConsoleLogCompletedEventArgs e) {
            Action<PropDict, ServiceResult> callback = e.UserState as Action<PropDict, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.props, e.status);
            }
        }

        /// <summary>
        /// Its callback takes the ServiceResult first and the PropArray second, the opposite order
        /// from the list-returning user and host methods.
        /// </summary>
        public void GetGatewayStatus(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling getGatewayStatus");
            RetryableServiceProxy.start("GeneralService_getGatewayStatus", () => {
                ServiceProxy.getGatewayStatusAsync(callback);
            });
        }

        /// <summary>
        /// The gateway array comes from e.Result and the status from e.status; on failure they are
        /// Error and null.
        /// </summary>
        private void ServiceProxy_getGatewayStatusCompleted(object sender, getGatewayStatusCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getGatewayStatus");
            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// The read half of a get/set pair: the PropDict it yields has the same type that
        /// SetWorkingFolderSettingsInfo takes.
        /// </summary>
        public void GetWorkingFolderSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetWorkingFolderSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getWorkingFolderSettingsInfo", () => {
                ServiceProxy.getWorkingFolderSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Reports Error with a null dictionary on failure, or e.status and e.Result on success.
        /// </summary>
        private void ServiceProxy_getWorkingFolderSettingsInfoCompleted(object sender, getWorkingFolderSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getWorkingFolderSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends the whole dictionary. Nothing here merges it with the values last read, so
        /// whatever the caller puts in props is what the server receives.
        /// </summary>
        public void SetWorkingFolderSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetWorkingFolderSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setWorkingFolderSettingsInfo", () => {
                ServiceProxy.setWorkingFolderSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Setters report only e.Result as the status; no settings are echoed back.
        /// </summary>
        private void ServiceProxy_setWorkingFolderSettingsInfoCompleted(object sender, setWorkingFolderSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setWorkingFolderSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Reads the authentication settings as a single PropDict paired with a status.
        /// </summary>
        public void GetAuthenticationInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetAuthenticationInfo");
            RetryableServiceProxy.start("GeneralService_getAuthenticationInfo", () => {
                ServiceProxy.getAuthenticationInfoAsync(callback);
            });
        }

        /// <summary>
        /// The getter's handler, using the same error and success mapping as the other
        /// single-dictionary getters.
        /// </summary>
        private void ServiceProxy_getAuthenticationInfoCompleted(object sender, getAuthenticationInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getAuthenticationInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Forwards the dictionary unchanged under the key GeneralService_setAuthenticationInfo.
        /// </summary>
        public void SetAuthenticationInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetAuthenticationInfo");
            RetryableServiceProxy.start("GeneralService_setAuthenticationInfo", () => {
                ServiceProxy.setAuthenticationInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Returns only the server's ServiceResult for the write.
        /// </summary>
        private void ServiceProxy_setAuthenticationInfoCompleted(object sender, setAuthenticationInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setAuthenticationInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Converts the id collection into the PropArray the proxy takes, before the request is
        /// registered. Each int becomes its own PropDict with one entry under the key IotId, in
        /// collection order. For ids 3 and 7 the array holds two dictionaries, IotId 3 then IotId
        /// 7. An empty collection sends an empty array, and a null collection throws in the foreach
        /// before start is called.
        /// </summary>
        public void GetPrinterAddressInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetPrinterAddressInfo");
            PropArray iotArray = new PropArray();
            foreach (int iotId in iotIdCollection) {
                PropDict iotDict = new PropDict();
                iotDict.Add<int>("IotId", iotId);
                iotArray.Add<PropDict>(iotDict);
            }
            // The lambda captures the already built iotArray, so the conversion runs once per call
            // and not each time the lambda runs.
            RetryableServiceProxy.start("GeneralService_getPrinterAddressInfo", () => {
                ServiceProxy.getPrinterAddressInfoAsync(iotArray, callback);
            });
        }

        /// <summary>
        /// The server answers with a PropArray, not a dictionary, and on failure the callback gets
        /// null for it.
        /// </summary>
        private void ServiceProxy_getPrinterAddressInfoCompleted(object sender, getPrinterAddressInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getPrinterAddressInfo");
            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Takes a ready PropArray, while its getter builds one from ids. The caller is responsible
        /// for the layout of each element.
        /// </summary>
        public void SetPrinterAddressInfo(PropArray pArray, Action<ServiceResult> callback) {
            Logger.Debug("calling SetPrinterAddressInfo");
            RetryableServiceProxy.start("GeneralService_setPrinterAddressInfo", () => {
                ServiceProxy.setPrinterAddressInfoAsync(pArray, callback);
            });
        }

        /// <summary>
        /// A single status comes back for the whole array; no per-printer outcome is reported here.
        /// </summary>
        private void ServiceProxy_setPrinterAddressInfoCompleted(object sender, setPrinterAddressInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setPrinterAddressInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// One dictionary of settings plus a status, in status-first order.
        /// </summary>
        public void GetDfeSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDfeSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getDfeSettingsInfo", () => {
                ServiceProxy.getDfeSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure the dictionary is reported as null; on success it comes from e.Result.
        /// </summary>
        private void ServiceProxy_getDfeSettingsInfoCompleted(object sender, getDfeSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDfeSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// The dictionary goes out unchanged; the server's ServiceResult comes back through the
        /// callback.
        /// </summary>
        public void SetDfeSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetDfeSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setDfeSettingsInfo", () => {
                ServiceProxy.setDfeSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Stops GeneralService_setDfeSettingsInfo, then reports e.Result on success or Error on
        /// failure.
        /// </summary>
        private void ServiceProxy_setDfeSettingsInfoCompleted(object sender, setDfeSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setDfeSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Yields a PropArray rather than a dictionary, and its setter takes a PropArray in the
        /// same way.
        /// </summary>
        public void GetDfeNetworkSettingsInfo(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetDfeNetworkSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getDfeNetworkSettingsInfo", () => {
                ServiceProxy.getDfeNetworkSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure the array is null and the status is Error; on success they are e.Result and
        /// e.status.
        /// </summary>
        private void ServiceProxy_getDfeNetworkSettingsInfoCompleted(object sender, getDfeNetworkSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDfeNetworkSettingsInfo");
            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends the caller's array as is, for example one that came from GetDfeNetworkSettingsInfo
        /// and was then edited.
        /// </summary>
        public void SetDfeNetworkSettingsInfo(PropArray pArray, Action<ServiceResult> callback) {
            Logger.Debug("calling SetDfeNetworkSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setDfeNetworkSettingsInfo", () => {
                ServiceProxy.setDfeNetworkSettingsInfoAsync(pArray, callback);
            });
        }

        private void ServiceProxy_setDfeNetworkSettingsInfoCompleted(object sender, setDfeNetworkSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setDfeNetworkSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Three-value callback: the status, a PropDict from e.Result and a PropArray from
        /// e.pArray.
        /// </summary>
        public void GetServerCommunicationSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetServerCommunicationSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getServerCommunicationSettingsInfo", () => {
                ServiceProxy.getServerCommunicationSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure both payloads are null, so the caller has to check the status before touching
        /// either one.
        /// </summary>
        private void ServiceProxy_getServerCommunicationSettingsInfoCompleted(object sender, getServerCommunicationSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getServerCommunicationSettingsInfo");
            Action<ServiceResult, PropDict, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null);
            }
            else {
                callback(e.status, e.Result, e.pArray);
            }
        }

        /// <summary>
        /// Takes the dictionary and the array in the same order the getter yields them, and
        /// forwards both unchanged.
        /// </summary>
        public void SetServerCommunicationSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback) {
            Logger.Debug("calling SetServerCommunicationSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setServerCommunicationSettingsInfo", () => {
                ServiceProxy.setServerCommunicationSettingsInfoAsync(props, array, callback);
            });
        }

        /// <summary>
        /// Only one ServiceResult covers both the dictionary and the array.
        /// </summary>
        private void ServiceProxy_setServerCommunicationSettingsInfoCompleted(object sender, setServerCommunicationSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setServerCommunicationSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Sends a PropDict with the request and receives a PropDict back through e.props, in
        /// PropDict-then-status order. Its key GeneralService_GetDefaultInfo starts with a capital
        /// G, and the handler repeats it exactly.
        /// </summary>
        public void GetDefaultInfo(PropDict props, Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling GetDefaultInfo");
            RetryableServiceProxy.start("GeneralService_GetDefaultInfo", () => {
                ServiceProxy.getDefaultInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// The payload comes from e.props, not from e.Result as in most getters, and on error null
        /// is passed in its place.
        /// </summary>
        private void ServiceProxy_GetDefaultInfoCompleted(object sender, getDefaultInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_GetDefaultInfo");
            Action<PropDict, ServiceResult> callback = e.UserState as Action<PropDict, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.props, e.status);
            }
        }

        /// <summary>
        /// Same request and callback shape as GetDefaultInfo, under the key
        /// GeneralService_GetUserInfo, also with a capital G.
        /// </summary>
        public void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling GetUserInfo");
            RetryableServiceProxy.start("GeneralService_GetUserInfo", () => {
                ServiceProxy.getUserInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Returns e.props and e.status on success, or null and Error on failure.
        /// </summary>
        private void ServiceProxy_GetUserInfoCompleted(object sender, getUserInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_GetUserInfo");
            Action<PropDict, ServiceResult> callback = e.UserState as Action<PropDict, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.props, e.status);
            }
        }

        /// <summary>
        /// A setter that also yields a PropDict: the handler hands back e.props with e.status, so
        /// the callback shape matches GetUserInfo. Its key uses the lowercase setUserInfo spelling.
        /// </summary>
        public void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling SetUserInfo");
            RetryableServiceProxy.start("GeneralService_setUserInfo", () => {
                ServiceProxy.setUserInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Unlike the other setters, its status comes from e.status rather than e.Result.
        /// </summary>
        private void ServiceProxy_setUserInfoCompleted(object sender, setUserInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setUserInfo");
            Action<PropDict, ServiceResult> callback = e.UserState as Action<PropDict, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.props, e.status);
            }
        }

        /// <summary>
        /// Yields a status, a settings dictionary from e.Result and an array from e.pArray, the
        /// same shape as the server-communication getter.
        /// </summary>
        public void GetJdfNetworkSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetJdfNetworkSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getJdfNetworkSettingsInfo", () => {
                ServiceProxy.getJdfNetworkSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure both the dictionary and the array are null.
        /// </summary>
        private void ServiceProxy_getJdfNetworkSettingsInfoCompleted(object sender, getJdfNetworkSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getJdfNetworkSettingsInfo");
            Action<ServiceResult, PropDict, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null);
            }
            else {
                callback(e.status, e.Result, e.pArray);
            }
        }

        /// <summary>
        /// The dictionary and the array are forwarded in the order given.
        /// </summary>
        public void SetJdfNetworkSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback) {
            Logger.Debug("calling SetJdfNetworkSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setJdfNetworkSettingsInfo", () => {
                ServiceProxy.setJdfNetworkSettingsInfoAsync(props, array, callback);
            });
        }

        /// <summary>
        /// Reports e.Result on success and Error on failure, under the key
        /// GeneralService_setJdfNetworkSettingsInfo.
        /// </summary>
        private void ServiceProxy_setJdfNetworkSettingsInfoCompleted(object sender, setJdfNetworkSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setJdfNetworkSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Four-value callback: the status, the settings PropDict from e.Result, then e.uArray and
        /// e.cArray in that order.
        /// </summary>
        public void GetFtpSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback) {
            Logger.Debug("calling GetFtpSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getFtpSettingsInfo", () => {
                ServiceProxy.getFtpSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// All three payloads become null on failure, so each one needs a null check or a status
        /// check first.
        /// </summary>
        private void ServiceProxy_getFtpSettingsInfoCompleted(object sender, getFtpSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getFtpSettingsInfo");
            Action<ServiceResult, PropDict, PropArray, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null, null);
            }
            else {
                callback(e.status, e.Result, e.uArray, e.cArray);
            }
        }

        /// <summary>
        /// array1 is forwarded before array2 together with the dictionary; nothing here checks
        /// their contents.
        /// </summary>
        public void SetFtpSettingsInfo(PropDict props, PropArray array1, PropArray array2, Action<ServiceResult> callback) {
            Logger.Debug("calling SetFtpSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setFtpSettingsInfo", () => {
                ServiceProxy.setFtpSettingsInfoAsync(props, array1, array2, callback);
            });
        }

        /// <summary>
        /// One ServiceResult covers the dictionary and both arrays.
        /// </summary>
        private void ServiceProxy_setFtpSettingsInfoCompleted(object sender, setFtpSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setFtpSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Yields a status, a dictionary and e.pArray, in that order.
        /// </summary>
        public void GetLprSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetLprSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getLprSettingsInfo", () => {
                ServiceProxy.getLprSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure the dictionary and the array are both null and the status is Error.
        /// </summary>
        private void ServiceProxy_getLprSettingsInfoCompleted(object sender, getLprSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getLprSettingsInfo");
            Action<ServiceResult, PropDict, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null);
            }
            else {
                callback(e.status, e.Result, e.pArray);
            }
        }

        /// <summary>
        /// Forwards the dictionary and the array unchanged under the key
        /// GeneralService_setLprSettingsInfo.
        /// </summary>
        public void SetLprSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback) {
            Logger.Debug("calling SetLprSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setLprSettingsInfo", () => {
                ServiceProxy.setLprSettingsInfoAsync(props, array, callback);
            });
        }

        /// <summary>
        /// Reports only the server's ServiceResult.
        /// </summary>
        private void ServiceProxy_setLprSettingsInfoCompleted(object sender, setLprSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setLprSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Same three-value callback shape as GetLprSettingsInfo, but a separate proxy operation
        /// and key.
        /// </summary>
        public void GetIppSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetIppSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getIppSettingsInfo", () => {
                ServiceProxy.getIppSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Payloads come from e.Result and e.pArray, and both are null on failure.
        /// </summary>
        private void ServiceProxy_getIppSettingsInfoCompleted(object sender, getIppSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getIppSettingsInfo");
            Action<ServiceResult, PropDict, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null);
            }
            else {
                callback(e.status, e.Result, e.pArray);
            }
        }

        /// <summary>
        /// The dictionary and the array are sent as given.
        /// </summary>
        public void SetIppSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback) {
            Logger.Debug("calling SetIppSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setIppSettingsInfo", () => {
                ServiceProxy.setIppSettingsInfoAsync(props, array, callback);
            });
        }

        /// <summary>
        /// Stops its key and reports e.Result or Error.
        /// </summary>
        private void ServiceProxy_setIppSettingsInfoCompleted(object sender, setIppSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setIppSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Only a dictionary and a status; this protocol's settings carry no array.
        /// </summary>
        public void GetBonjourSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetBonjourSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getBonjourSettingsInfo", () => {
                ServiceProxy.getBonjourSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure the dictionary is null; otherwise it comes from e.Result with e.status.
        /// </summary>
        private void ServiceProxy_getBonjourSettingsInfoCompleted(object sender, getBonjourSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getBonjourSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends just the dictionary.
        /// </summary>
        public void SetBonjourSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetBonjourSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setBonjourSettingsInfo", () => {
                ServiceProxy.setBonjourSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports e.Result or Error after stopping GeneralService_setBonjourSettingsInfo.
        /// </summary>
        private void ServiceProxy_setBonjourSettingsInfoCompleted(object sender, setBonjourSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setBonjourSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// The getter yields e.folderArray and then e.networkArray after the dictionary, but
        /// SetAppleTalkSettingsInfo takes only the dictionary and one array, fArray. The network
        /// array has no counterpart in the setter.
        /// </summary>
        public void GetAppleTalkSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback) {
            Logger.Debug("calling GetAppleTalkSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getAppleTalkSettingsInfo", () => {
                ServiceProxy.getAppleTalkSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure all three payloads are null.
        /// </summary>
        private void ServiceProxy_getAppleTalkSettingsInfoCompleted(object sender, getAppleTalkSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getAppleTalkSettingsInfo");
            Action<ServiceResult, PropDict, PropArray, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null, null);
            }
            else {
                callback(e.status, e.Result, e.folderArray, e.networkArray);
            }
        }

        /// <summary>
        /// Sends the dictionary and fArray only; no network array is sent with this request.
        /// </summary>
        public void SetAppleTalkSettingsInfo(PropDict props, PropArray fArray, Action<ServiceResult> callback) {
            Logger.Debug("calling SetAppleTalkSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setAppleTalkSettingsInfo", () => {
                ServiceProxy.setAppleTalkSettingsInfoAsync(props, fArray, callback);
            });
        }

        /// <summary>
        /// A single status covers the dictionary and the folder array.
        /// </summary>
        private void ServiceProxy_setAppleTalkSettingsInfoCompleted(object sender, setAppleTalkSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setAppleTalkSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// A dictionary and a status, status first.
        /// </summary>
        public void GetLogonModeSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetLogonModeSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getLogonModeSettingsInfo", () => {
                ServiceProxy.getLogonModeSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Error with null on failure, or e.status and e.Result on success.
        /// </summary>
        private void ServiceProxy_getLogonModeSettingsInfoCompleted(object sender, getLogonModeSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getLogonModeSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Forwards the dictionary unchanged.
        /// </summary>
        public void SetLogonModeSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetLogonModeSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setLogonModeSettingsInfo", () => {
                ServiceProxy.setLogonModeSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports the server's ServiceResult from e.Result.
        /// </summary>
        private void ServiceProxy_setLogonModeSettingsInfoCompleted(object sender, setLogonModeSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setLogonModeSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Uses the singular SettingInfo spelling, which its key and proxy operation share.
        /// </summary>
        public void GetJobLogSettingInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobLogSettingInfo");
            RetryableServiceProxy.start("GeneralService_getJobLogSettingInfo", () => {
                ServiceProxy.getJobLogSettingInfoAsync(callback);
            });
        }

        /// <summary>
        /// Maps failure to Error and null, and success to e.status and e.Result.
        /// </summary>
        private void ServiceProxy_getJobLogSettingInfoCompleted(object sender, getJobLogSettingInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getJobLogSettingInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends the dictionary under the key GeneralService_setJobLogSettingInfo.
        /// </summary>
        public void SetJobLogSettingInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetJobLogSettingInfo");
            RetryableServiceProxy.start("GeneralService_setJobLogSettingInfo", () => {
                ServiceProxy.setJobLogSettingInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports e.Result on success.
        /// </summary>
        private void ServiceProxy_setJobLogSettingInfoCompleted(object sender, setJobLogSettingInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setJobLogSettingInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Reads the current screen settings; its default counterpart follows.
        /// </summary>
        public void GetScreenSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetScreenSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getScreenSettingsInfo", () => {
                ServiceProxy.getScreenSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Error and null on failure; on success, the status and the dictionary.
        /// </summary>
        private void ServiceProxy_getScreenSettingsInfoCompleted(object sender, getScreenSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getScreenSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Same callback type as GetScreenSettingsInfo but a separate proxy operation and key, so a
        /// current read and a default read can be in flight together without sharing a key.
        /// </summary>
        public void GetDefaultScreenSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultScreenSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultScreenSettingsInfo", () => {
                ServiceProxy.getDefaultScreenSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// The defaults arrive in e.Result exactly like the current values, so the caller cannot
        /// tell them apart by type.
        /// </summary>
        private void ServiceProxy_getDefaultScreenSettingsInfoCompleted(object sender, getDefaultScreenSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultScreenSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// There is no setter for defaults; this one writes the dictionary it is given as the
        /// current screen settings.
        /// </summary>
        public void SetScreenSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetScreenSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setScreenSettingsInfo", () => {
                ServiceProxy.setScreenSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports e.Result or Error.
        /// </summary>
        private void ServiceProxy_setScreenSettingsInfoCompleted(object sender, setScreenSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setScreenSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Current job settings as one dictionary.
        /// </summary>
        public void GetJobSettingInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobSettingInfo");
            RetryableServiceProxy.start("GeneralService_getJobSettingInfo", () => {
                ServiceProxy.getJobSettingInfoAsync(callback);
            });
        }

        /// <summary>
        /// Error with a null dictionary on failure.
        /// </summary>
        private void ServiceProxy_getJobSettingInfoCompleted(object sender, getJobSettingInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getJobSettingInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Default job settings, delivered in the same callback shape as GetJobSettingInfo.
        /// </summary>
        public void GetDefaultJobSettingInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultJobSettingInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultJobSettingInfo", () => {
                ServiceProxy.getDefaultJobSettingInfoAsync(callback);
            });
        }

        /// <summary>
        /// The payload comes from e.Result and the status from e.status.
        /// </summary>
        private void ServiceProxy_getDefaultJobSettingInfoCompleted(object sender, getDefaultJobSettingInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultJobSettingInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends the dictionary under the key GeneralService_setJobSettingInfo.
        /// </summary>
        public void SetJobSettingInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetJobSettingInfo");
            RetryableServiceProxy.start("GeneralService_setJobSettingInfo", () => {
                ServiceProxy.setJobSettingInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports only a ServiceResult.
        /// </summary>
        private void ServiceProxy_setJobSettingInfoCompleted(object sender, setJobSettingInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setJobSettingInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Builds its request array with the same per-id IotId dictionaries as
        /// GetPrinterAddressInfo. For a single id 5 the array holds one dictionary with IotId 5. A
        /// null collection throws before start is called.
        /// </summary>
        public void GetPrinterPreferenceInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetPrinterPreferenceInfo");
            PropArray iotArray = new PropArray();
            foreach (int iotId in iotIdCollection) {
                PropDict iotDict = new PropDict();
                iotDict.Add<int>("IotId", iotId);
                iotArray.Add<PropDict>(iotDict);
            }
            // The lambda reuses the array built above, so the foreach runs once per call.
            RetryableServiceProxy.start("GeneralService_getPrinterPreferenceInfo", () => {
                ServiceProxy.getPrinterPreferenceInfoAsync(iotArray, callback);
            });
        }

        /// <summary>
        /// One PropArray comes back covering the requested ids, or null with Error on failure.
        /// </summary>
        private void ServiceProxy_getPrinterPreferenceInfoCompleted(object sender, getPrinterPreferenceInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getPrinterPreferenceInfo");
            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Takes a single int id that is sent as is, not wrapped in a PropDict, and yields one
        /// PropDict rather than an array.
        /// </summary>
        public void GetDefaultPrinterPreferenceInfo(int iotId, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultPrinterPreferenceInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultPrinterPreferenceInfo", () => {
                ServiceProxy.getDefaultPrinterPreferenceInfoAsync(iotId, callback);
            });
        }

        /// <summary>
        /// Error with null on failure; otherwise e.status and e.Result.
        /// </summary>
        private void ServiceProxy_getDefaultPrinterPreferenceInfoCompleted(object sender, getDefaultPrinterPreferenceInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultPrinterPreferenceInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// The caller supplies the full array of preference entries, which is forwarded unchanged.
        /// </summary>
        public void SetPrinterPreferenceInfo(PropArray pArray, Action<ServiceResult> callback) {
            Logger.Debug("calling SetPrinterPreferenceInfo");
            RetryableServiceProxy.start("GeneralService_setPrinterPreferenceInfo", () => {
                ServiceProxy.setPrinterPreferenceInfoAsync(pArray, callback);
            });
        }

        /// <summary>
        /// A single ServiceResult covers the whole array.
        /// </summary>
        private void ServiceProxy_setPrinterPreferenceInfoCompleted(object sender, setPrinterPreferenceInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setPrinterPreferenceInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Mail-server settings as one dictionary with a status.
        /// </summary>
        public void GetMailServerInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetMailServerInfo");
            RetryableServiceProxy.start("GeneralService_getMailServerInfo", () => {
                ServiceProxy.getMailServerInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure the dictionary is null; on success it comes from e.Result.
        /// </summary>
        private void ServiceProxy_getMailServerInfoCompleted(object sender, getMailServerInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getMailServerInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Forwards the dictionary under the key GeneralService_setMailServerInfo.
        /// </summary>
        public void SetMailServerInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetMailServerInfo");
            RetryableServiceProxy.start("GeneralService_setMailServerInfo", () => {
                ServiceProxy.setMailServerInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports e.Result or Error.
        /// </summary>
        private void ServiceProxy_setMailServerInfoCompleted(object sender, setMailServerInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setMailServerInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Current send-mail settings.
        /// </summary>
        public void GetSendMailInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetSendMailInfo");
            RetryableServiceProxy.start("GeneralService_getSendMailInfo", () => {
                ServiceProxy.getSendMailInfoAsync(callback);
            });
        }

        /// <summary>
        /// Maps failure to Error and null.
        /// </summary>
        private void ServiceProxy_getSendMailInfoCompleted(object sender, getSendMailInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getSendMailInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Default send-mail settings, in the same callback shape as the current ones and under a
        /// separate key.
        /// </summary>
        public void GetDefaultSendMailInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultSendMailInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultSendMailInfo", () => {
                ServiceProxy.getDefaultSendMailInfoAsync(callback);
            });
        }

        /// <summary>
        /// On success it passes e.status and e.Result.
        /// </summary>
        private void ServiceProxy_getDefaultSendMailInfoCompleted(object sender, getDefaultSendMailInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultSendMailInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Writes the given dictionary as the current send-mail settings.
        /// </summary>
        public void SetSendMailInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetSendMailInfo");
            RetryableServiceProxy.start("GeneralService_setSendMailInfo", () => {
                ServiceProxy.setSendMailInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports only the server's status.
        /// </summary>
        private void ServiceProxy_setSendMailInfoCompleted(object sender, setSendMailInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setSendMailInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Unlike the send-mail getters, it yields an extra PropArray from e.pArray after the
        /// dictionary.
        /// </summary>
        public void GetReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetReceiveMailInfo");
            RetryableServiceProxy.start("GeneralService_getReceiveMailInfo", () => {
                ServiceProxy.getReceiveMailInfoAsync(callback);
            });
        }

        /// <summary>
        /// On failure both the dictionary and the array are null.
        /// </summary>
        private void ServiceProxy_getReceiveMailInfoCompleted(object sender, getReceiveMailInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getReceiveMailInfo");
            Action<ServiceResult, PropDict, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null);
            }
            else {
                callback(e.status, e.Result, e.pArray);
            }
        }

        /// <summary>
        /// Default receive-mail settings, in the same three-value shape as GetReceiveMailInfo.
        /// </summary>
        public void GetDefaultReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetDefaultReceiveMailInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultReceiveMailInfo", () => {
                ServiceProxy.getDefaultReceiveMailInfoAsync(callback);
            });
        }

        /// <summary>
        /// The payloads come from e.Result and e.pArray, and both are null on error.
        /// </summary>
        private void ServiceProxy_getDefaultReceiveMailInfoCompleted(object sender, getDefaultReceiveMailInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultReceiveMailInfo");
            Action<ServiceResult, PropDict, PropArray> callback = e.UserState as Action<ServiceResult, PropDict, PropArray>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null, null);
            }
            else {
                callback(e.status, e.Result, e.pArray);
            }
        }

        /// <summary>
        /// Sends the dictionary and the array together, matching the getter's two payloads.
        /// </summary>
        public void SetReceiveMailInfo(PropDict props, PropArray array, Action<ServiceResult> callback) {
            Logger.Debug("calling SetReceiveMailInfo");
            RetryableServiceProxy.start("GeneralService_setReceiveMailInfo", () => {
                ServiceProxy.setReceiveMailInfoAsync(props, array, callback);
            });
        }

        /// <summary>
        /// One ServiceResult covers both payloads.
        /// </summary>
        private void ServiceProxy_setReceiveMailInfoCompleted(object sender, setReceiveMailInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setReceiveMailInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Current scan settings as one dictionary.
        /// </summary>
        public void GetScanSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetScanSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getScanSettingsInfo", () => {
                ServiceProxy.getScanSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Error and null on failure.
        /// </summary>
        private void ServiceProxy_getScanSettingsInfoCompleted(object sender, getScanSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getScanSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Default scan settings under their own key, GeneralService_getDefaultScanSettingsInfo.
        /// </summary>
        public void GetDefaultScanSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultScanSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultScanSettingsInfo", () => {
                ServiceProxy.getDefaultScanSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Passes e.status and e.Result on success.
        /// </summary>
        private void ServiceProxy_getDefaultScanSettingsInfoCompleted(object sender, getDefaultScanSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultScanSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Writes the dictionary as the current scan settings.
        /// </summary>
        public void SetScanSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetScanSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setScanSettingsInfo", () => {
                ServiceProxy.setScanSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports e.Result or Error.
        /// </summary>
        private void ServiceProxy_setScanSettingsInfoCompleted(object sender, setScanSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setScanSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Current ink-estimation settings.
        /// </summary>
        public void GetInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetInkEstimationSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getInkEstimationSettingsInfo", () => {
                ServiceProxy.getInkEstimationSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// Error and a null dictionary on failure.
        /// </summary>
        private void ServiceProxy_getInkEstimationSettingsInfoCompleted(object sender, getInkEstimationSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getInkEstimationSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Default ink-estimation settings, in the same callback shape as the current ones.
        /// </summary>
        public void GetDefaultInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultInkEstimationSettingsInfo");
            RetryableServiceProxy.start("GeneralService_getDefaultInkEstimationSettingsInfo", () => {
                ServiceProxy.getDefaultInkEstimationSettingsInfoAsync(callback);
            });
        }

        /// <summary>
        /// On success the status and the dictionary come from e.status and e.Result.
        /// </summary>
        private void ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted(object sender, getDefaultInkEstimationSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getDefaultInkEstimationSettingsInfo");
            Action<ServiceResult, PropDict> callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else {
                callback(e.status, e.Result);
            }
        }

        /// <summary>
        /// Sends the dictionary under the key GeneralService_setInkEstimationSettingsInfo.
        /// </summary>
        public void SetInkEstimationSettingsInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetInkEstimationSettingsInfo");
            RetryableServiceProxy.start("GeneralService_setInkEstimationSettingsInfo", () => {
                ServiceProxy.setInkEstimationSettingsInfoAsync(props, callback);
            });
        }

        /// <summary>
        /// Reports only a ServiceResult.
        /// </summary>
        private void ServiceProxy_setInkEstimationSettingsInfoCompleted(object sender, setInkEstimationSettingsInfoCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_setInkEstimationSettingsInfo");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Its callback takes the list first and the status second, like GetUserList.
        /// </summary>
        public void GetPatliteList(Action<PropArray, ServiceResult> callback) {
            Logger.Debug("calling getPatliteList");
            RetryableServiceProxy.start("GeneralService_getPatliteList", () => {
                ServiceProxy.getPatliteListAsync(callback);
            });
        }

        /// <summary>
        /// On failure it passes null and Error; on success, e.Result and e.status.
        /// </summary>
        private void ServiceProxy_getPatliteListCompleted(object sender, getPatliteListCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_getPatliteList");
            Action<PropArray, ServiceResult> callback = e.UserState as Action<PropArray, ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(null, ServiceResult.Error);
            }
            else {
                callback(e.Result, e.status);
            }
        }

        /// <summary>
        /// Sends the address, uint port, enabled flag and uint iotId exactly as given; this method
        /// checks no port range and does not look the id up.
        /// </summary>
        public void AddPatlite(string addr, uint port, bool enabled, uint iotId, Action<ServiceResult> callback) {
            Logger.Debug("calling addPatlite");
            RetryableServiceProxy.start("GeneralService_addPatlite", () => {
                ServiceProxy.addPatliteAsync(addr, port, enabled, iotId, callback);
            });
        }

        /// <summary>
        /// Reports e.Result or Error under the key GeneralService_addPatlite.
        /// </summary>
        private void ServiceProxy_addPatliteCompleted(object sender, addPatliteCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_addPatlite");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Same argument list as AddPatlite, sent to the edit operation under its own key.
        /// </summary>
        public void EditPatlite(string addr, uint port, bool enabled, uint iotId, Action<ServiceResult> callback) {
            Logger.Debug("calling editPatlite");
            RetryableServiceProxy.start("GeneralService_editPatlite", () => {
                ServiceProxy.editPatliteAsync(addr, port, enabled, iotId, callback);
            });
        }

        /// <summary>
        /// A single status reports the edit's outcome.
        /// </summary>
        private void ServiceProxy_editPatliteCompleted(object sender, editPatliteCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_editPatlite");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Its key and proxy operation are spelled removePatlite, and the handler stops that same
        /// key. Only the address is sent.
        /// </summary>
        public void RemovePalite(string addr, Action<ServiceResult> callback) {
            Logger.Debug("calling removePalite");
            RetryableServiceProxy.start("GeneralService_removePatlite", () => {
                ServiceProxy.removePatliteAsync(addr, callback);
            });
        }

        /// <summary>
        /// Reports e.Result or Error after stopping GeneralService_removePatlite.
        /// </summary>
        private void ServiceProxy_removePatliteCompleted(object sender, removePatliteCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_removePatlite");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Writes no debug log before sending. The file path is passed unchanged to
        /// removeForceAsync under the key GeneralService_removeForce.
        /// </summary>
        public void RemoveFileForce(string filePath, Action<ServiceResult> callback) {
            RetryableServiceProxy.start("GeneralService_removeForce", () => {
                ServiceProxy.removeForceAsync(filePath, callback);
            });
        }

        /// <summary>
        /// The handler logs and reports errors like the others, even though the request side logs
        /// nothing.
        /// </summary>
        private void ServiceProxy_removeForceCompleted(object sender, removeForceCompletedEventArgs e) {
            RetryableServiceProxy.stop("GeneralService_removeForce");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }

        /// <summary>
        /// Its key, notifyJobErrorRequest, lacks the GeneralService_ prefix that the other keys
        /// carry, and the handler stops that same unprefixed string. No debug log is written.
        /// </summary>
        public void notifyJobErrorRequest(Action<ServiceResult> callback) {
            RetryableServiceProxy.start("notifyJobErrorRequest", () => {
                ServiceProxy.notifyJobErrorRequestAsync(callback);
            });
        }

        /// <summary>
        /// Reports e.Result on success, or Error after logging e.Error.
        /// </summary>
        private void ServiceProxy_notifyJobErrorRequestCompleted(object sender, notifyJobErrorRequestCompletedEventArgs e) {
            RetryableServiceProxy.stop("notifyJobErrorRequest");
            Action<ServiceResult> callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
            }
            else {
                callback(e.Result);
            }
        }
    }
}
