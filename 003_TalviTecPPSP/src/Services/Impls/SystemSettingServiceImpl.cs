using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;
using System;
namespace TalviTec.PPSP.Services.Impls {
    /// <summary>
    /// Client-side implementation of ISystemSetting operations. Most methods forward to an
    /// asynchronous call on ServiceProxy and report the outcome through a callback. A few delegate
    /// to SystemSettingServiceMock and never reach the server.
    /// </summary>
    public class SystemSettingServiceImpl : ServiceBase, ISystemSettingService {
        /// <summary>
        /// The mock is created lazily on first use, so it is only constructed if one of the
        /// mock-backed operations is called. This lazy initialisation is not thread-safe: two
        /// threads reaching it at the same moment could each create an instance.
        /// </summary>
        SystemSettingServiceMock Mock { get { return _mock ?? (_mock = new SystemSettingServiceMock()); } }
        SystemSettingServiceMock _mock;
        /// <summary>
        /// Subscribes one handler to each Completed event on the shared ServiceProxy. Each handler
        /// pulls the per-call continuation out of UserState. Every *Async call below must pass an
        /// Action of the matching EventArgs type as its user state, or the cast in the handler
        /// throws. Each instance adds its own handlers and never removes them. If more than one
        /// instance is built on the same proxy, every completion runs each handler, and therefore
        /// each continuation, once per subscriber.
        /// </summary>
        public SystemSettingServiceImpl() {
            ServiceProxy.printStartupPageCompleted += new EventHandler<printStartupPageCompletedEventArgs>(ServiceProxy_printStartupPageCompleted);
            ServiceProxy.saveErrorInfoCompleted += new EventHandler<saveErrorInfoCompletedEventArgs>(ServiceProxy_saveErrorInfoCompleted);
            ServiceProxy.saveErrorInfoAutoCompleted += new EventHandler<saveErrorInfoAutoCompletedEventArgs>(ServiceProxy_saveErrorInfoAutoCompleted);
            ServiceProxy.saveErrorInfoManualCompleted += new EventHandler<saveErrorInfoManualCompletedEventArgs>(ServiceProxy_saveErrorInfoManualCompleted);
            ServiceProxy.cancelSaveErrorInfoCompleted += new EventHandler<cancelSaveErrorInfoCompletedEventArgs>(ServiceProxy_cancelSaveErrorInfoCompleted);
            ServiceProxy.getComLogsSettingCompleted += new EventHandler<getComLogsSettingCompletedEventArgs>(ServiceProxy_getComLogsSettingCompleted);
            ServiceProxy.setComLogsSettingCompleted += new EventHandler<setComLogsSettingCompletedEventArgs>(ServiceProxy_setComLogsSettingCompleted);
            ServiceProxy.getSendLogsCompleted += new EventHandler<getSendLogsCompletedEventArgs>(ServiceProxy_getSendLogsCompleted);
            ServiceProxy.getReceiveLogsCompleted += new EventHandler<getReceiveLogsCompletedEventArgs>(ServiceProxy_getReceiveLogsCompleted);
            ServiceProxy.getTransferLogsCompleted += new EventHandler<getTransferLogsCompletedEventArgs>(ServiceProxy_getTransferLogsCompleted);
            ServiceProxy.printComLogsCompleted += new EventHandler<printComLogsCompletedEventArgs>(ServiceProxy_printComLogsCompleted);
            ServiceProxy.saveComLogsCompleted += new EventHandler<saveComLogsCompletedEventArgs>(ServiceProxy_saveComLogsCompleted);
            ServiceProxy.getDestinationListCompleted += new EventHandler<getDestinationListCompletedEventArgs>(ServiceProxy_getDestinationListCompleted);
            ServiceProxy.addFtpServerCompleted += new EventHandler<addFtpServerCompletedEventArgs>(ServiceProxy_addFtpServerCompleted);
            ServiceProxy.addWinShareFolderCompleted += new EventHandler<addWinShareFolderCompletedEventArgs>(ServiceProxy_addWinShareFolderCompleted);
            ServiceProxy.editFtpServerCompleted += new EventHandler<editFtpServerCompletedEventArgs>(ServiceProxy_editFtpServerCompleted);
            ServiceProxy.editWinShareFolderCompleted += new EventHandler<editWinShareFolderCompletedEventArgs>(ServiceProxy_editWinShareFolderCompleted);
            ServiceProxy.deleteFtpServerCompleted += new EventHandler<deleteFtpServerCompletedEventArgs>(ServiceProxy_deleteFtpServerCompleted);
            ServiceProxy.deleteWinShareFolderCompleted += new EventHandler<deleteWinShareFolderCompletedEventArgs>(ServiceProxy_deleteWinShareFolderCompleted);
            ServiceProxy.getMountDestListCompleted += new EventHandler<getMountDestListCompletedEventArgs>(ServiceProxy_getMountDestListCompleted);
            ServiceProxy.mountDestinationCompleted += new EventHandler<mountDestinationCompletedEventArgs>(ServiceProxy_mountDestinationCompleted);
            ServiceProxy.unmountDestinationCompleted += new EventHandler<unmountDestinationCompletedEventArgs>(ServiceProxy_unmountDestinationCompleted);
            ServiceProxy.getDirCompleted += new EventHandler<getDirCompletedEventArgs>(ServiceProxy_getDirCompleted);
            ServiceProxy.startFontDownloadModeCompleted += new EventHandler<startFontDownloadModeCompletedEventArgs>(ServiceProxy_startFontDownloadModeCompleted);
            ServiceProxy.stopFontDownloadModeCompleted += new EventHandler<stopFontDownloadModeCompletedEventArgs>(ServiceProxy_stopFontDownloadModeCompleted);
            ServiceProxy.getFontListCompleted += new EventHandler<getFontListCompletedEventArgs>(ServiceProxy_getFontListCompleted);
            ServiceProxy.printFontListCompleted += new EventHandler<printFontListCompletedEventArgs>(ServiceProxy_printFontListCompleted);
            ServiceProxy.updateFontListCompleted += new EventHandler<updateFontListCompletedEventArgs>(ServiceProxy_updateFontListCompleted);
            ServiceProxy.getHostIDCompleted += new EventHandler<getHostIDCompletedEventArgs>(ServiceProxy_getHostIDCompleted);
            ServiceProxy.getPackageListCompleted += new EventHandler<getPackageListCompletedEventArgs>(ServiceProxy_getPackageListCompleted);
            ServiceProxy.getLicenseFileListCompleted += new EventHandler<getLicenseFileListCompletedEventArgs>(ServiceProxy_getLicenseFileListCompleted);
            ServiceProxy.getOptionListCompleted += new EventHandler<getOptionListCompletedEventArgs>(ServiceProxy_getOptionListCompleted);
            ServiceProxy.installFromDirectInputCompleted += new EventHandler<installFromDirectInputCompletedEventArgs>(ServiceProxy_installFromDirectInputCompleted);
            ServiceProxy.installFromFileCompleted += new EventHandler<installFromFileCompletedEventArgs>(ServiceProxy_installFromFileCompleted);
            ServiceProxy.uninstallCompleted += new EventHandler<uninstallCompletedEventArgs>(ServiceProxy_uninstallCompleted);
            ServiceProxy.getSelectedCategoryCompleted += new EventHandler<getSelectedCategoryCompletedEventArgs>(ServiceProxy_getSelectedCategoryCompleted);
            ServiceProxy.getFeatureCategoryCompleted += new EventHandler<getFeatureCategoryCompletedEventArgs>(ServiceProxy_getFeatureCategoryCompleted);
            ServiceProxy.getFeatureSelectionCompleted += new EventHandler<getFeatureSelectionCompletedEventArgs>(ServiceProxy_getFeatureSelectionCompleted);
            ServiceProxy.setFeatureSelectionCompleted += new EventHandler<setFeatureSelectionCompletedEventArgs>(ServiceProxy_setFeatureSelectionCompleted);
            ServiceProxy.deleteFeatureCategoryCompleted += new EventHandler<deleteFeatureCategoryCompletedEventArgs>(ServiceProxy_deleteFeatureCategoryCompleted);
            ServiceProxy.editFeatureCategoryCompleted += new EventHandler<editFeatureCategoryCompletedEventArgs>(ServiceProxy_editFeatureCategoryCompleted);
            ServiceProxy.copyFeatureCategoryCompleted += new EventHandler<copyFeatureCategoryCompletedEventArgs>(ServiceProxy_copyFeatureCategoryCompleted);
            ServiceProxy.setSelectedCategoryCompleted += new EventHandler<setSelectedCategoryCompletedEventArgs>(ServiceProxy_setSelectedCategoryCompleted);
            ServiceProxy.startBackupCompleted += new EventHandler<startBackupCompletedEventArgs>(ServiceProxy_startBackupCompleted);
            ServiceProxy.continueBackupCompleted += new EventHandler<continueBackupCompletedEventArgs>(ServiceProxy_continueBackupCompleted);
            ServiceProxy.endBackupCompleted += new EventHandler<endBackupCompletedEventArgs>(ServiceProxy_endBackupCompleted);
            ServiceProxy.cancelBackupCompleted += new EventHandler<cancelBackupCompletedEventArgs>(ServiceProxy_cancelBackupCompleted);
            ServiceProxy.getRestoreFilesCompleted += new EventHandler<getRestoreFilesCompletedEventArgs>(ServiceProxy_getRestoreFilesCompleted);
            ServiceProxy.startRestoreCompleted += new EventHandler<startRestoreCompletedEventArgs>(ServiceProxy_startRestoreCompleted);
            ServiceProxy.continueRestoreCompleted += new EventHandler<continueRestoreCompletedEventArgs>(ServiceProxy_continueRestoreCompleted);
            ServiceProxy.endRestoreCompleted += new EventHandler<endRestoreCompletedEventArgs>(ServiceProxy_endRestoreCompleted);
            ServiceProxy.cancelRestoreCompleted += new EventHandler<cancelRestoreCompletedEventArgs>(ServiceProxy_cancelRestoreCompleted);
            ServiceProxy.getMessageSettingListCompleted += new EventHandler<getMessageSettingListCompletedEventArgs>(ServiceProxy_getMessageSettingListCompleted);
            ServiceProxy.setMessageSettingListCompleted += new EventHandler<setMessageSettingListCompletedEventArgs>(ServiceProxy_setMessageSettingListCompleted);
            ServiceProxy.getIotTrcModeCompleted += new EventHandler<getIotTrcModeCompletedEventArgs>(ServiceProxy_getIotTrcModeCompleted);
            ServiceProxy.setIotTrcModeCompleted += new EventHandler<setIotTrcModeCompletedEventArgs>(ServiceProxy_setIotTrcModeCompleted);
            ServiceProxy.getShipCheckModeCompleted += new EventHandler<getShipCheckModeCompletedEventArgs>(ServiceProxy_getShipCheckModeCompleted);
            ServiceProxy.setShipCheckModeCompleted += new EventHandler<setShipCheckModeCompletedEventArgs>(ServiceProxy_setShipCheckModeCompleted);
            ServiceProxy.getAdjustNumOfPrtCheckCompleted += new EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs>(ServiceProxy_getAdjustNumOfPrtCheckCompleted);
            ServiceProxy.setAdjustNumOfPrtCheckCompleted += new EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs>(ServiceProxy_setAdjustNumOfPrtCheckCompleted);
            ServiceProxy.getDetectingDischargeCompleted += new EventHandler<getDetectingDischargeCompletedEventArgs>(ServiceProxy_getDetectingDischargeCompleted);
            ServiceProxy.setDetectingDischargeCompleted += new EventHandler<setDetectingDischargeCompletedEventArgs>(ServiceProxy_setDetectingDischargeCompleted);
            ServiceProxy.CheckDBCSLeadByteExCompleted += new EventHandler<CheckDBCSLeadByteExCompletedEventArgs>(ServiceProxy_CheckDBCSLeadByteExCompleted);
        }
        /// <summary>
        /// Shared pattern used by every remote method in this class, described here once. The task
        /// key joins a per-operation prefix to RetryableServiceProxy.cmdId, so that start and stop
        /// refer to the same attempt. The first start passes true and the retry passes false. On
        /// the error path, the continuation asks stop whether one more attempt is allowed. A retry
        /// reuses the same key and the same captured arguments. Only when no retry is permitted
        /// does the caller receive ServiceResult.Error. The caller's callback therefore runs once,
        /// either with the server result or with Error after the retry has also failed.
        /// </summary>
        public void PrintStartupPage(uint tray, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_printStartupPage_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.printStartupPageAsync(tray, new Action<printStartupPageCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    // stop must be called before the error check, so the attempt is closed on both
                    // the success path and the failure path. It also supplies the retry delegate
                    // that is needed if this attempt failed.
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            // Passing false marks this as the follow-up attempt. The log text says
                            // "only once", so the second failure is expected to reach the else
                            // branch.
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        // Returning here stops a failed attempt from also reporting e.Result,
                        // which must not be read when Error is set.
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Routes the proxy's completion event to the continuation passed as user state in
        /// PrintStartupPage. Every Completed handler below works the same way for its own
        /// operation.
        /// </summary>
        void ServiceProxy_printStartupPageCompleted(object sender, printStartupPageCompletedEventArgs e) {
            var callback = (Action<printStartupPageCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Forwards the error-info capture request unchanged. The requestID, path and date range go
        /// with the original call and also with the single retry.
        /// </summary>
        public void SaveErrorInfo(int requestID, string path, bool isLocal, DateTime startDate, DateTime endDate, uint jobHistoryId, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_saveErrorInfo_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.saveErrorInfoAsync(requestID, path, isLocal, startDate, endDate, jobHistoryId, new Action<saveErrorInfoCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_saveErrorInfoCompleted(object sender, saveErrorInfoCompletedEventArgs e) {
            var callback = (Action<saveErrorInfoCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Takes no arguments, so a retry simply re-issues the identical parameterless request.
        /// </summary>
        public void SaveErrorInfoAuto(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_saveErrorInfoAuto_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.saveErrorInfoAutoAsync(new Action<saveErrorInfoAutoCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_saveErrorInfoAutoCompleted(object sender, saveErrorInfoAutoCompletedEventArgs e) {
            var callback = (Action<saveErrorInfoAutoCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The date range and job history id are captured by the lambda, so a retry sends exactly
        /// the same values.
        /// </summary>
        public void SaveErrorInfoManual(DateTime startDate, DateTime endDate, uint jobHistoryId, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_saveErrorInfoManual_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.saveErrorInfoManualAsync(startDate, endDate, jobHistoryId, new Action<saveErrorInfoManualCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_saveErrorInfoManualCompleted(object sender, saveErrorInfoManualCompletedEventArgs e) {
            var callback = (Action<saveErrorInfoManualCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Cancels an error-info save. Its task key is separate from the save keys, so its retry
        /// budget is independent.
        /// </summary>
        public void CancelSaveErrorInfo(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_cancelSaveErrorInfo_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.cancelSaveErrorInfoAsync(new Action<cancelSaveErrorInfoCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_cancelSaveErrorInfoCompleted(object sender, cancelSaveErrorInfoCompletedEventArgs e) {
            var callback = (Action<cancelSaveErrorInfoCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Getters that return data report e.result1 as the status and e.Result as the payload. In
        /// the generated proxy, Result holds the return value and result1 holds the status
        /// out-parameter. On final failure the payload is null, so callers must check the status
        /// before using the dictionary.
        /// </summary>
        public void GetComLogsSetting(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetComLogsSetting");
            string taskIDKey = "SystemSetting_getComLogsSetting_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getComLogsSettingAsync(new Action<getComLogsSettingCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Argument order is status first, then data, which differs from the names on
                    // the event args.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getComLogsSettingCompleted(object sender, getComLogsSettingCompletedEventArgs e) {
            var callback = (Action<getComLogsSettingCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Retrying a setter sends the same setting dictionary a second time. The server may
        /// therefore receive it twice if the first attempt reached it before the error occurred.
        /// </summary>
        public void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback) {
            Logger.Debug("calling SetComLogsSetting");
            string taskIDKey = "SystemSetting_setComLogsSetting_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setComLogsSettingAsync(setting, new Action<setComLogsSettingCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_setComLogsSettingCompleted(object sender, setComLogsSettingCompletedEventArgs e) {
            var callback = (Action<setComLogsSettingCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Same result1/Result swap as GetComLogsSetting. The array is null when both attempts
        /// fail.
        /// </summary>
        public void GetSendLogs(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetSendLogs");
            string taskIDKey = "SystemSetting_getSendLogs_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getSendLogsAsync(new Action<getSendLogsCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getSendLogsCompleted(object sender, getSendLogsCompletedEventArgs e) {
            var callback = (Action<getSendLogsCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The array is null when both attempts fail, so callers must check the status first.
        /// </summary>
        public void GetReceiveLogs(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetReceiveLogs");
            string taskIDKey = "SystemSetting_getReceiveLogs_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getReceiveLogsAsync(new Action<getReceiveLogsCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getReceiveLogsCompleted(object sender, getReceiveLogsCompletedEventArgs e) {
            var callback = (Action<getReceiveLogsCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The array is null when both attempts fail, so callers must check the status first.
        /// </summary>
        public void GetTransferLogs(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetTransferLogs");
            string taskIDKey = "SystemSetting_getTransferLogs_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getTransferLogsAsync(new Action<getTransferLogsCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getTransferLogsCompleted(object sender, getTransferLogsCompletedEventArgs e) {
            var callback = (Action<getTransferLogsCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The log text here differs from the method name ("Save ComLogs"). Search logs for that
        /// spelling.
        /// </summary>
        public void SaveComLogs(int requestID, uint type, string folderPath, string fileName, Action<ServiceResult> callback) {
            Logger.Debug("calling Save ComLogs");
            string taskIDKey = "SystemSetting_saveComLogs_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.saveComLogsAsync(requestID, type, folderPath, fileName, new Action<saveComLogsCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_saveComLogsCompleted(object sender, saveComLogsCompletedEventArgs e) {
            var callback = (Action<saveComLogsCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Print requests are also retried after an error. The device can produce a second printout
        /// if the first request had already been accepted.
        /// </summary>
        public void PrintComLogs(uint type, uint tray, Action<ServiceResult> callback) {
            Logger.Debug("calling PrintComLogs");
            string taskIDKey = "SystemSetting_printComLogs_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.printComLogsAsync(type, tray, new Action<printComLogsCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_printComLogsCompleted(object sender, printComLogsCompletedEventArgs e) {
            var callback = (Action<printComLogsCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// This operation and those down to GetFontDownloadMode are served entirely by the mock.
        /// They involve no task key, no retry and no server round trip.
        /// </summary>
        public void SaveBackupFile(PropDict backupItemps, string path, Action<ServiceResult> callback) {
            Mock.SaveBackupFile(backupItemps, path, callback);
        }
        public void GetBackupItems(string path, Action<ServiceResult, PropDict> callback) {
            Mock.GetBackupItems(path, callback);
        }
        public void RestoreBackupFile(PropDict restoreItems, string path, Action<ServiceResult> callback) {
            Mock.RestoreBackupFile(restoreItems, path, callback);
        }
        public void GetFontDiskList(Action<ServiceResult, PropArray> callback) {
            Mock.GetFontDiskList(callback);
        }
        public void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback) {
            Mock.GetNoFontDiskDriveList(callback);
        }
        public void AddFontDisk(string drive, Action<ServiceResult> callback) {
            Mock.AddFontDisk(drive, callback);
        }
        public void ChangeFontDisk(int diskNumber, string drive, Action<ServiceResult> callback) {
            Mock.ChangeFontDisk(diskNumber, drive, callback);
        }
        public void DeleteFontDisk(int diskNumber, Action<ServiceResult> callback) {
            Mock.DeleteFontDisk(diskNumber, callback);
        }
        public void GetFontDownloadMode(Action<ServiceResult, int> callback) {
            Mock.GetFontDownloadMode(callback);
        }
        /// <summary>
        /// Font download mode is switched on and off by separate calls with separate task keys. A
        /// failed start does not trigger a stop.
        /// </summary>
        public void StartFontDownloadMode(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_startFontDownloadMode_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.startFontDownloadModeAsync(new Action<startFontDownloadModeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_startFontDownloadModeCompleted(object sender, startFontDownloadModeCompletedEventArgs e) {
            var callback = (Action<startFontDownloadModeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// A stop that fails on both attempts reports Error only. Whatever mode the server is left
        /// in is not corrected here.
        /// </summary>
        public void StopFontDownloadMode(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_stopFontDownloadMode_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.stopFontDownloadModeAsync(new Action<stopFontDownloadModeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_stopFontDownloadModeCompleted(object sender, stopFontDownloadModeCompletedEventArgs e) {
            var callback = (Action<stopFontDownloadModeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// No Debug trace is written for this call, unlike the destination and log operations.
        /// </summary>
        public void UpdateFontList(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_updateFontList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.updateFontListAsync(new Action<updateFontListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_updateFontListCompleted(object sender, updateFontListCompletedEventArgs e) {
            var callback = (Action<updateFontListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The host id dictionary is null whenever the status is Error.
        /// </summary>
        public void GetHostID(Action<ServiceResult, PropDict> callback) {
            string taskIDKey = "SystemSetting_getHostID_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getHostIDAsync(new Action<getHostIDCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getHostIDCompleted(object sender, getHostIDCompletedEventArgs e) {
            var callback = (Action<getHostIDCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Package, option and licence lists all follow the status-then-array order. The array is
        /// null on final failure.
        /// </summary>
        public void GetPackageList(Action<ServiceResult, PropArray> callback) {
            string taskIDKey = "SystemSetting_getPackageList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getPackageListAsync(new Action<getPackageListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getPackageListCompleted(object sender, getPackageListCompletedEventArgs e) {
            var callback = (Action<getPackageListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void GetOptionList(Action<ServiceResult, PropArray> callback) {
            string taskIDKey = "SystemSetting_getOptionList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getOptionListAsync(new Action<getOptionListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getOptionListCompleted(object sender, getOptionListCompletedEventArgs e) {
            var callback = (Action<getOptionListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void GetLicenseFileList(Action<ServiceResult, PropArray> callback) {
            string taskIDKey = "SystemSetting_getLicenseFileList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getLicenseFileListAsync(new Action<getLicenseFileListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getLicenseFileListCompleted(object sender, getLicenseFileListCompletedEventArgs e) {
            var callback = (Action<getLicenseFileListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// isLocal and filename are passed through unchanged. A retry repeats the installation with
        /// the same file.
        /// </summary>
        public void InstallFromFile(string path, bool isLocal, string filename, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_installFromFile_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.installFromFileAsync(path, isLocal, filename, new Action<installFromFileCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_installFromFileCompleted(object sender, installFromFileCompletedEventArgs e) {
            var callback = (Action<installFromFileCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// year, month and day go to the server as separate integers, with no date validation on
        /// this side. A retry resends the key and the date unchanged.
        /// </summary>
        public void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_installFromDirectInput_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.installFromDirectInputAsync(package, key, isDefinite, year, month, day, new Action<installFromDirectInputCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_installFromDirectInputCompleted(object sender, installFromDirectInputCompletedEventArgs e) {
            var callback = (Action<installFromDirectInputCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// A retried uninstall may reach the server after the first attempt already removed the
        /// package. The second result then reflects that state.
        /// </summary>
        public void Uninstall(string package, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_uninstall_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.uninstallAsync(package, new Action<uninstallCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_uninstallCompleted(object sender, uninstallCompletedEventArgs e) {
            var callback = (Action<uninstallCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Returns the output destination list. The array is null on final failure.
        /// </summary>
        public void GetDestinationList(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetDestinationList");
            string taskIDKey = "SystemSetting_getDestinationList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getDestinationListAsync(new Action<getDestinationListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getDestinationListCompleted(object sender, getDestinationListCompletedEventArgs e) {
            var callback = (Action<getDestinationListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Add and edit calls pass the whole setting dictionary. A retried add can meet a
        /// destination created by the failed first attempt.
        /// </summary>
        public void AddFtpServer(PropDict setting, Action<ServiceResult> callback) {
            Logger.Debug("calling AddFtpServer");
            string taskIDKey = "SystemSetting_addFtpServer_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.addFtpServerAsync(setting, new Action<addFtpServerCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_addFtpServerCompleted(object sender, addFtpServerCompletedEventArgs e) {
            var callback = (Action<addFtpServerCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback) {
            Logger.Debug("calling AddWinShareFolder");
            string taskIDKey = "SystemSetting_addWinShareFolder_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.addWinShareFolderAsync(setting, new Action<addWinShareFolderCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_addWinShareFolderCompleted(object sender, addWinShareFolderCompletedEventArgs e) {
            var callback = (Action<addWinShareFolderCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void EditFtpServer(PropDict setting, Action<ServiceResult> callback) {
            Logger.Debug("calling EditFtpServer");
            string taskIDKey = "SystemSetting_editFtpServer_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.editFtpServerAsync(setting, new Action<editFtpServerCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_editFtpServerCompleted(object sender, editFtpServerCompletedEventArgs e) {
            var callback = (Action<editFtpServerCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback) {
            Logger.Debug("calling EditWinShareFolder");
            string taskIDKey = "SystemSetting_editWinShareFolder_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.editWinShareFolderAsync(setting, new Action<editWinShareFolderCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_editWinShareFolderCompleted(object sender, editWinShareFolderCompletedEventArgs e) {
            var callback = (Action<editWinShareFolderCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Deletes by destination name. A retry after a partial success may report a server-side
        /// result for a name that is already gone.
        /// </summary>
        public void DeleteFtpServer(string destName, Action<ServiceResult> callback) {
            Logger.Debug("calling DeleteFtpServer");
            string taskIDKey = "SystemSetting_deleteFtpServer_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.deleteFtpServerAsync(destName, new Action<deleteFtpServerCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_deleteFtpServerCompleted(object sender, deleteFtpServerCompletedEventArgs e) {
            var callback = (Action<deleteFtpServerCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void DeleteWinShareFolder(string destName, Action<ServiceResult> callback) {
            Logger.Debug("calling DeleteWinShareFolder");
            string taskIDKey = "SystemSetting_deleteWinShareFolder_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.deleteWinShareFolderAsync(destName, new Action<deleteWinShareFolderCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_deleteWinShareFolderCompleted(object sender, deleteWinShareFolderCompletedEventArgs e) {
            var callback = (Action<deleteWinShareFolderCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The public name refers to remote hosts, but the call and task key use getMountDestList.
        /// Match logs by the key prefix, not by the method name.
        /// </summary>
        public void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetVippRemoteHostList");
            string taskIDKey = "SystemSetting_getMountDestList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getMountDestListAsync(new Action<getMountDestListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getMountDestListCompleted(object sender, getMountDestListCompletedEventArgs e) {
            var callback = (Action<getMountDestListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Adding a remote host maps to mountDestination with the drive and host pair. Removing one
        /// maps to unmountDestination with the same pair.
        /// </summary>
        public void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback) {
            Logger.Debug("calling AddVippRemoteHost");
            string taskIDKey = "SystemSetting_mountDestination_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.mountDestinationAsync(drive, host, new Action<mountDestinationCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_mountDestinationCompleted(object sender, mountDestinationCompletedEventArgs e) {
            var callback = (Action<mountDestinationCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback) {
            Logger.Debug("calling DeleteVippRemoteHost");
            string taskIDKey = "SystemSetting_unmountDestination_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.unmountDestinationAsync(drive, host, new Action<unmountDestinationCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_unmountDestinationCompleted(object sender, unmountDestinationCompletedEventArgs e) {
            var callback = (Action<unmountDestinationCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Lists the entries under path on the server side. The array is null on final failure.
        /// </summary>
        public void GetDir(string path, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetDir");
            string taskIDKey = "SystemSetting_getDir_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getDirAsync(path, new Action<getDirCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getDirCompleted(object sender, getDirCompletedEventArgs e) {
            var callback = (Action<getDirCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The debug line reads "calling GetDir", so log entries for this call cannot be told apart
        /// from GetDir by that text. Use the getFontList task key instead. Both lists are null on
        /// final failure.
        /// </summary>
        public void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback) {
            Logger.Debug("calling GetDir");
            string taskIDKey = "SystemSetting_getFontList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getFontListAsync(language, new Action<getFontListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // The status comes from e.Result here, not from result1, because the generated
                    // args expose the two lists as named fields.
                    callback(e.Result, e.stdFontList, e.optFontList);
                }));
            }, true);
        }
        void ServiceProxy_getFontListCompleted(object sender, getFontListCompletedEventArgs e) {
            var callback = (Action<getFontListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The three flags choose which sections are printed, and tray picks the paper source. All
        /// of them are resent on retry.
        /// </summary>
        public void PrintFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_printFontList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.printFontListAsync(printStdFont, printAddFont, printSample, tray, new Action<printFontListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_printFontListCompleted(object sender, printFontListCompletedEventArgs e) {
            var callback = (Action<printFontListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The status is e.Result and the data is e.dict, unlike the result1-based getters.
        /// </summary>
        public void GetSelectedCategory(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetSelectedCategory");
            string taskIDKey = "SystemSetting_getSelectedCategory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getSelectedCategoryAsync(new Action<getSelectedCategoryCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result, e.dict);
                }));
            }, true);
        }
        void ServiceProxy_getSelectedCategoryCompleted(object sender, getSelectedCategoryCompletedEventArgs e) {
            var callback = (Action<getSelectedCategoryCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The debug text names SetFeatureSelection, although this method sets the selected
        /// category.
        /// </summary>
        public void SetSelectedCategory(string category, Action<ServiceResult> callback) {
            Logger.Debug("calling SetFeatureSelection");
            string taskIDKey = "SystemSetting_setSelectedCategory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setSelectedCategoryAsync(category, new Action<setSelectedCategoryCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_setSelectedCategoryCompleted(object sender, setSelectedCategoryCompletedEventArgs e) {
            var callback = (Action<setSelectedCategoryCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void GetFeatureSelection(string category, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetFeatureSelection");
            string taskIDKey = "SystemSetting_getFeatureSelection_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getFeatureSelectionAsync(category, new Action<getFeatureSelectionCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result, e.dict);
                }));
            }, true);
        }
        void ServiceProxy_getFeatureSelectionCompleted(object sender, getFeatureSelectionCompletedEventArgs e) {
            var callback = (Action<getFeatureSelectionCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void SetFeatureSelection(string category, PropDict dict, Action<ServiceResult> callback) {
            Logger.Debug("calling SetFeatureSelection");
            string taskIDKey = "SystemSetting_setFeatureSelection_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setFeatureSelectionAsync(category, dict, new Action<setFeatureSelectionCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_setFeatureSelectionCompleted(object sender, setFeatureSelectionCompletedEventArgs e) {
            var callback = (Action<setFeatureSelectionCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The category list comes from e.categoryList, and the status from e.Result.
        /// </summary>
        public void GetFeatureCategory(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetFeatureCategory");
            string taskIDKey = "SystemSetting_getFeatureCategory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getFeatureCategoryAsync(new Action<getFeatureCategoryCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result, e.categoryList);
                }));
            }, true);
        }
        void ServiceProxy_getFeatureCategoryCompleted(object sender, getFeatureCategoryCompletedEventArgs e) {
            var callback = (Action<getFeatureCategoryCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// key, category and comment are sent as given. A retried copy can leave a duplicate if the
        /// first attempt completed on the server.
        /// </summary>
        public void CopyFeatureCategory(string key, string category, string comment, Action<ServiceResult> callback) {
            Logger.Debug("calling CopyFeatureCategory");
            string taskIDKey = "SystemSetting_copyFeatureCategory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.copyFeatureCategoryAsync(key, category, comment, new Action<copyFeatureCategoryCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_copyFeatureCategoryCompleted(object sender, copyFeatureCategoryCompletedEventArgs e) {
            var callback = (Action<copyFeatureCategoryCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void EditFeatureCategory(string key, string comment, Action<ServiceResult> callback) {
            Logger.Debug("calling EditFeatureCategory");
            string taskIDKey = "SystemSetting_editFeatureCategory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.editFeatureCategoryAsync(key, comment, new Action<editFeatureCategoryCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_editFeatureCategoryCompleted(object sender, editFeatureCategoryCompletedEventArgs e) {
            var callback = (Action<editFeatureCategoryCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void DeleteFeatureCategory(string key, Action<ServiceResult> callback) {
            Logger.Debug("calling DeleteFeatureCategory");
            string taskIDKey = "SystemSetting_deleteFeatureCategory_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.deleteFeatureCategoryAsync(key, new Action<deleteFeatureCategoryCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_deleteFeatureCategoryCompleted(object sender, deleteFeatureCategoryCompletedEventArgs e) {
            var callback = (Action<deleteFeatureCategoryCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Backup runs as a server-side sequence of start, continue, then end or cancel. Each step
        /// is a separate call with its own retry, and nothing here enforces the order.
        /// </summary>
        public void StartBackup(PropDict dict, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_startBackup_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.startBackupAsync(dict, new Action<startBackupCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_startBackupCompleted(object sender, startBackupCompletedEventArgs e) {
            var callback = (Action<startBackupCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void ContinueBackup(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_continueBackup_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.continueBackupAsync(new Action<continueBackupCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_continueBackupCompleted(object sender, continueBackupCompletedEventArgs e) {
            var callback = (Action<continueBackupCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void CancelBackup(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_cancelBackup_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.cancelBackupAsync(new Action<cancelBackupCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_cancelBackupCompleted(object sender, cancelBackupCompletedEventArgs e) {
            var callback = (Action<cancelBackupCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// doCompress is captured, so a retry ends the backup with the same setting.
        /// </summary>
        public void EndBackup(bool doCompress, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_endBackup_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.endBackupAsync(doCompress, new Action<endBackupCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_endBackupCompleted(object sender, endBackupCompletedEventArgs e) {
            var callback = (Action<endBackupCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The status comes from e.status and the file array from e.Result. The array is null on
        /// final failure.
        /// </summary>
        public void GetRestoreFiles(string path, Action<ServiceResult, PropArray> callback) {
            string taskIDKey = "SystemSetting_getRestoreFiles_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getRestoreFilesAsync(path, new Action<getRestoreFilesCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getRestoreFilesCompleted(object sender, getRestoreFilesCompletedEventArgs e) {
            var callback = (Action<getRestoreFilesCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Restore follows the same start, continue, end or cancel sequence as backup, and ordering
        /// is left to the caller.
        /// </summary>
        public void StartRestore(PropDict props, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_startRestore_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.startRestoreAsync(props, new Action<startRestoreCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_startRestoreCompleted(object sender, startRestoreCompletedEventArgs e) {
            var callback = (Action<startRestoreCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Each continue call names one file to restore. A retry resends the same file name.
        /// </summary>
        public void ContinueRestore(string fileName, Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_continueRestore_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.continueRestoreAsync(fileName, new Action<continueRestoreCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_continueRestoreCompleted(object sender, continueRestoreCompletedEventArgs e) {
            var callback = (Action<continueRestoreCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void CancelRestore(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_cancelRestore_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.cancelRestoreAsync(new Action<cancelRestoreCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// This handler is public, unlike the other completion handlers, but it works the same way.
        /// </summary>
        public void ServiceProxy_cancelRestoreCompleted(object sender, cancelRestoreCompletedEventArgs e) {
            var callback = (Action<cancelRestoreCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void EndRestore(Action<ServiceResult> callback) {
            string taskIDKey = "SystemSetting_endRestore_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.endRestoreAsync(new Action<endRestoreCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        void ServiceProxy_endRestoreCompleted(object sender, endRestoreCompletedEventArgs e) {
            var callback = (Action<endRestoreCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Uses the result1-then-Result order. The array is null on final failure.
        /// </summary>
        public void GetMessageSettingList(Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetMessageSettingList");
            string taskIDKey = "SystemSetting_getMessageSettingList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getMessageSettingListAsync(new Action<getMessageSettingListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getMessageSettingListCompleted(object sender, getMessageSettingListCompletedEventArgs e) {
            var callback = (Action<getMessageSettingListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// Setters in this group return a reason code (nReason) alongside the status. On final
        /// failure the reason is reported as 0.
        /// </summary>
        public void SetMessageSettingList(uint select, bool bValue, Action<ServiceResult, int> callback) {
            Logger.Debug("calling SetMessageSettingList");
            string taskIDKey = "SystemSetting_setMessageSettingList_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setMessageSettingListAsync(select, bValue, new Action<setMessageSettingListCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }
        void ServiceProxy_setMessageSettingListCompleted(object sender, setMessageSettingListCompletedEventArgs e) {
            var callback = (Action<setMessageSettingListCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The mode value is 0 when the status is Error, so 0 cannot be trusted as a real mode
        /// without checking the status.
        /// </summary>
        public void GetIotTrcMode(Action<ServiceResult, uint> callback) {
            Logger.Debug("calling GetIotTrcMode");
            string taskIDKey = "SystemSetting_getIotTrcMode_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getIotTrcModeAsync(new Action<getIotTrcModeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getIotTrcModeCompleted(object sender, getIotTrcModeCompletedEventArgs e) {
            var callback = (Action<getIotTrcModeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void SetIotTrcMode(uint nValue, Action<ServiceResult, int> callback) {
            Logger.Debug("calling SetIotTrcMode");
            string taskIDKey = "SystemSetting_setIotTrcMode_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setIotTrcModeAsync(nValue, new Action<setIotTrcModeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }
        void ServiceProxy_setIotTrcModeCompleted(object sender, setIotTrcModeCompletedEventArgs e) {
            var callback = (Action<setIotTrcModeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The mode value is 0 when the status is Error, so check the status before using the
        /// value.
        /// </summary>
        public void GetShipCheckMode(Action<ServiceResult, uint> callback) {
            Logger.Debug("calling GetShipCheckMode");
            string taskIDKey = "SystemSetting_getShipCheckMode_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getShipCheckModeAsync(new Action<getShipCheckModeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getShipCheckModeCompleted(object sender, getShipCheckModeCompletedEventArgs e) {
            var callback = (Action<getShipCheckModeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void SetShipCheckMode(uint nValue, Action<ServiceResult, int> callback) {
            Logger.Debug("calling SetShipCheckMode");
            string taskIDKey = "SystemSetting_setShipCheckMode_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setShipCheckModeAsync(nValue, new Action<setShipCheckModeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }
        void ServiceProxy_setShipCheckModeCompleted(object sender, setShipCheckModeCompletedEventArgs e) {
            var callback = (Action<setShipCheckModeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The count is 0 when the status is Error, so check the status before using the value.
        /// </summary>
        public void GetAdjustNumOfPrtCheck(Action<ServiceResult, uint> callback) {
            Logger.Debug("calling GetAdjustNumOfPrtCheck");
            string taskIDKey = "SystemSetting_getAdjustNumOfPrtCheck_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getAdjustNumOfPrtCheckAsync(new Action<getAdjustNumOfPrtCheckCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));
            }, true);
        }
        void ServiceProxy_getAdjustNumOfPrtCheckCompleted(object sender, getAdjustNumOfPrtCheckCompletedEventArgs e) {
            var callback = (Action<getAdjustNumOfPrtCheckCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void SetAdjustNumOfPrtCheck(uint nValue, Action<ServiceResult, int> callback) {
            Logger.Debug("calling SetAdjustNumOfPrtCheck");
            string taskIDKey = "SystemSetting_setAdjustNumOfPrtCheck_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setAdjustNumOfPrtCheckAsync(nValue, new Action<setAdjustNumOfPrtCheckCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }
        void ServiceProxy_setAdjustNumOfPrtCheckCompleted(object sender, setAdjustNumOfPrtCheckCompletedEventArgs e) {
            var callback = (Action<setAdjustNumOfPrtCheckCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// On final failure the flag is reported as false, which cannot be told apart from a real
        /// false without checking the status.
        /// </summary>
        public void GetDetectingDischarge(Action<ServiceResult, bool> callback) {
            Logger.Debug("calling GetDetectingDischarge");
            string taskIDKey = "SystemSetting_getDetectingDischarge_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.getDetectingDischargeAsync(new Action<getDetectingDischargeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, false);
                        }
                        return;
                    }
                    callback(e.result1, e.Result);
                }));

            }, true);
        }
        void ServiceProxy_getDetectingDischargeCompleted(object sender, getDetectingDischargeCompletedEventArgs e) {
            var callback = (Action<getDetectingDischargeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        public void SetDetectingDischarge(bool bValue, Action<ServiceResult, int> callback) {
            Logger.Debug("calling SetDetectingDischarge");
            string taskIDKey = "SystemSetting_setDetectingDischarge_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.setDetectingDischargeAsync(bValue, new Action<setDetectingDischargeCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }
        void ServiceProxy_setDetectingDischargeCompleted(object sender, setDetectingDischargeCompletedEventArgs e) {
            var callback = (Action<setDetectingDischargeCompletedEventArgs>)e.UserState;
            callback(e);
        }
        /// <summary>
        /// The task key lacks the SystemSetting_ prefix used everywhere else. Both flags are false
        /// on final failure, and they come from e.isDBCS and e.noSuport in that order.
        /// </summary>
        public void CheckDBCSLeadByteEx(uint nCodePage, string name, Action<ServiceResult, bool, bool> callback) {
            Logger.Debug("calling CheckDBCSLeadByteEx");
            string taskIDKey = "CheckDBCSLeadByteEx_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(taskIDKey, () => {
                ServiceProxy.CheckDBCSLeadByteExAsync(nCodePage, name, new Action<CheckDBCSLeadByteExCompletedEventArgs>(e => {
                    bool canRetry;
                    Action retry;
                    RetryableServiceProxy.stop(taskIDKey, out canRetry, out retry);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", taskIDKey);
                            RetryableServiceProxy.start(taskIDKey, retry, false);
                        } else {
                            callback(ServiceResult.Error, false, false);
                        }
                        return;
                    }
                    callback(e.Result, e.isDBCS, e.noSuport);
                }));
            }, true);
        }
        void ServiceProxy_CheckDBCSLeadByteExCompleted(object sender, CheckDBCSLeadByteExCompletedEventArgs e) {
            var callback = (Action<CheckDBCSLeadByteExCompletedEventArgs>)e.UserState;
            callback(e);
        }
    }
}
