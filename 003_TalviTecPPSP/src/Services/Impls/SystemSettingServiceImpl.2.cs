/*
 * Each system-setting operation is exposed as a pair of methods. The public starter registers an
 * action under a string key with RetryableServiceProxy.start. That action calls the generated
 * proxy's ...Async method and passes the caller's callback as the user-state argument. A private
 * completion handler, wired in the constructor, calls RetryableServiceProxy.stop with the same
 * key, recovers the callback from e.UserState, and hands it either ServiceResult.Error with empty
 * values or the server's reply. The callback object is the only thing carried from request to
 * reply, and the class keeps no per-call state. A few backup and font-disk operations skip the
 * proxy and are answered by a SystemSettingServiceMock built on first use.
 */
using System;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Every public method returns void and reports only through its callback, so nothing is known
    /// about the outcome until that callback runs. The callback may be reached with
    /// ServiceResult.Error before the server ever replies, if the request fails. ServiceProxy,
    /// RetryableServiceProxy and Logger are used throughout but are not declared in this class.
    /// </summary>
    public class SystemSettingServiceImpl : ServiceBase, ISystemSettingService
    {
        /// <summary>
        /// Stays null until the Mock property is first read, so an instance that never calls a
        /// mock-routed method never constructs a mock at all.
        /// </summary>
        SystemSettingServiceMock _mock;
        /// <summary>
        /// Single access point for the mock; the mock-routed methods below read this property,
        /// never the field, so they all get the same lazily built instance.
        /// </summary>
        SystemSettingServiceMock Mock
        {
            get
            {
                // The ?? assignment builds the mock on the first read and returns that same object
                // on every later read, so mock-backed calls share one mock for the life of this
                // service instance.
                return _mock ?? (_mock = new SystemSettingServiceMock());
            }
        }
        /// <summary>
        /// Subscribes one handler to every Completed event this class relies on. The handlers are
        /// the only path by which a callback gets invoked. An Async call whose Completed event is
        /// not subscribed here would finish without calling stop for its key or reaching the
        /// caller. Nothing unsubscribes these handlers. If several instances were built over the
        /// same proxy object, each completion would run once per instance and call the callback
        /// that many times.
        /// </summary>
        public SystemSettingServiceImpl()
        {
            // Error-info and communication-log events come first. Subscription order has no
            // effect, because each event gets a single handler from this instance.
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
            // Destination events include the mount, unmount and directory listing operations that
            // back the Vipp remote host methods and GetDir further down.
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

            // Font events cover only the download-mode, list, print and update operations that go
            // to the server. The font-disk methods are answered by the mock and need no
            // subscription.
            ServiceProxy.startFontDownloadModeCompleted += new EventHandler<startFontDownloadModeCompletedEventArgs>(ServiceProxy_startFontDownloadModeCompleted);
            ServiceProxy.stopFontDownloadModeCompleted += new EventHandler<stopFontDownloadModeCompletedEventArgs>(ServiceProxy_stopFontDownloadModeCompleted);
            ServiceProxy.getFontListCompleted += new EventHandler<getFontListCompletedEventArgs>(ServiceProxy_getFontListCompleted);
            ServiceProxy.printFontListCompleted += new EventHandler<printFontListCompletedEventArgs>(ServiceProxy_printFontListCompleted);
            ServiceProxy.updateFontListCompleted += new EventHandler<updateFontListCompletedEventArgs>(ServiceProxy_updateFontListCompleted);

            // Licensed option and package events: host ID, package, license file and option lists,
            // plus install and uninstall.
            ServiceProxy.getHostIDCompleted += new EventHandler<getHostIDCompletedEventArgs>(ServiceProxy_getHostIDCompleted);
            ServiceProxy.getPackageListCompleted += new EventHandler<getPackageListCompletedEventArgs>(ServiceProxy_getPackageListCompleted);
            ServiceProxy.getLicenseFileListCompleted += new EventHandler<getLicenseFileListCompletedEventArgs>(ServiceProxy_getLicenseFileListCompleted);
            ServiceProxy.getOptionListCompleted += new EventHandler<getOptionListCompletedEventArgs>(ServiceProxy_getOptionListCompleted);
            ServiceProxy.installFromDirectInputCompleted += new EventHandler<installFromDirectInputCompletedEventArgs>(ServiceProxy_installFromDirectInputCompleted);
            ServiceProxy.installFromFileCompleted += new EventHandler<installFromFileCompletedEventArgs>(ServiceProxy_installFromFileCompleted);
            ServiceProxy.uninstallCompleted += new EventHandler<uninstallCompletedEventArgs>(ServiceProxy_uninstallCompleted);

            // Feature category and selection events. Reads, writes and category edits all pass
            // through these eight handlers.
            ServiceProxy.getSelectedCategoryCompleted += new EventHandler<getSelectedCategoryCompletedEventArgs>(ServiceProxy_getSelectedCategoryCompleted);
            ServiceProxy.getFeatureCategoryCompleted += new EventHandler<getFeatureCategoryCompletedEventArgs>(ServiceProxy_getFeatureCategoryCompleted);
            ServiceProxy.getFeatureSelectionCompleted += new EventHandler<getFeatureSelectionCompletedEventArgs>(ServiceProxy_getFeatureSelectionCompleted);
            ServiceProxy.setFeatureSelectionCompleted += new EventHandler<setFeatureSelectionCompletedEventArgs>(ServiceProxy_setFeatureSelectionCompleted);
            ServiceProxy.deleteFeatureCategoryCompleted += new EventHandler<deleteFeatureCategoryCompletedEventArgs>(ServiceProxy_deleteFeatureCategoryCompleted);
            ServiceProxy.editFeatureCategoryCompleted += new EventHandler<editFeatureCategoryCompletedEventArgs>(ServiceProxy_editFeatureCategoryCompleted);
            ServiceProxy.copyFeatureCategoryCompleted += new EventHandler<copyFeatureCategoryCompletedEventArgs>(ServiceProxy_copyFeatureCategoryCompleted);
            ServiceProxy.setSelectedCategoryCompleted += new EventHandler<setSelectedCategoryCompletedEventArgs>(ServiceProxy_setSelectedCategoryCompleted);


            // Backup events come here and the restore events follow. The mock-backed
            // SaveBackupFile, GetBackupItems and RestoreBackupFile have no event, since they never
            // reach the proxy.
            ServiceProxy.startBackupCompleted += new EventHandler<startBackupCompletedEventArgs>(ServiceProxy_startBackupCompleted);
            ServiceProxy.continueBackupCompleted += new EventHandler<continueBackupCompletedEventArgs>(ServiceProxy_continueBackupCompleted);
            ServiceProxy.endBackupCompleted += new EventHandler<endBackupCompletedEventArgs>(ServiceProxy_endBackupCompleted);
            ServiceProxy.cancelBackupCompleted += new EventHandler<cancelBackupCompletedEventArgs>(ServiceProxy_cancelBackupCompleted);

            ServiceProxy.getRestoreFilesCompleted += new EventHandler<getRestoreFilesCompletedEventArgs>(ServiceProxy_getRestoreFilesCompleted);
            ServiceProxy.startRestoreCompleted += new EventHandler<startRestoreCompletedEventArgs>(ServiceProxy_startRestoreCompleted);
            ServiceProxy.continueRestoreCompleted += new EventHandler<continueRestoreCompletedEventArgs>(ServiceProxy_continueRestoreCompleted);
            ServiceProxy.endRestoreCompleted += new EventHandler<endRestoreCompletedEventArgs>(ServiceProxy_endRestoreCompleted);
            ServiceProxy.cancelRestoreCompleted += new EventHandler<cancelRestoreCompletedEventArgs>(ServiceProxy_cancelRestoreCompleted);

            // Message setting events. The set operation replies with a status plus an int, not a
            // status alone.
            ServiceProxy.getMessageSettingListCompleted += new EventHandler<getMessageSettingListCompletedEventArgs>(ServiceProxy_getMessageSettingListCompleted);
            ServiceProxy.setMessageSettingListCompleted += new EventHandler<setMessageSettingListCompletedEventArgs>(ServiceProxy_setMessageSettingListCompleted);

            // Trace mode events are the last pair. Adding a proxy operation needs a line here as
            // well as a starter and a handler, or its replies are never delivered.
            ServiceProxy.getIotTrcModeCompleted += new EventHandler<getIotTrcModeCompletedEventArgs>(ServiceProxy_getIotTrcModeCompleted);
            ServiceProxy.setIotTrcModeCompleted += new EventHandler<setIotTrcModeCompletedEventArgs>(ServiceProxy_setIotTrcModeCompleted);
        }

        /// <summary>
        /// Sends the startup-page print request for the given tray. The tray number is forwarded
        /// unchecked: as a uint it cannot be negative, and any upper bound is the server's concern.
        /// </summary>
        public void PrintStartupPage(uint tray, Action<ServiceResult> callback)
        {
            // The key passed to start must equal the key the completion handler passes to stop.
            // Every key is the prefix SystemSetting_ plus the proxy operation name, so renaming
            // the string on one side alone leaves the pair unmatched.
            RetryableServiceProxy.start("SystemSetting_printStartupPage", () =>
            {
                // The callback travels as the user-state argument and comes back as e.UserState on
                // the Completed event. Each time this action runs, it sends the same captured tray
                // and the same callback.
                ServiceProxy.printStartupPageAsync(tray, callback);
            });
        }

        /// <summary>
        /// This handler shows the sequence every handler below repeats. It stops the key, recovers
        /// the callback, and then either logs the exception and reports ServiceResult.Error, or
        /// passes the server's result through unchanged.
        /// </summary>
        private void ServiceProxy_printStartupPageCompleted(Object sender, printStartupPageCompletedEventArgs e)
        {
            // stop is called before the cast and before the callback, so it is reached even if
            // either of those throws.
            RetryableServiceProxy.stop("SystemSetting_printStartupPage");
            // The cast must name the same delegate type that PrintStartupPage passed as user
            // state, or it throws InvalidCastException. A null callback passes the cast but throws
            // NullReferenceException when invoked.
            var callback = (Action<ServiceResult>)e.UserState;

            // On generated proxy event args, reading e.Result while e.Error is set rethrows the
            // failure, so this branch must return before the success line. For example, a dropped
            // connection gives a non-null e.Error: its text is logged and the caller receives
            // ServiceResult.Error.
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }

            // On success the server's ServiceResult is handed on as is. A refusal by the service
            // therefore arrives as whatever status the server chose, while ServiceResult.Error
            // here stands for a failed call.
            callback(e.Result);
        }

        /// <summary>
        /// Asks the server to save error information for requestID at path, with isLocal passed
        /// through. None of the three values is checked on this side; they reach saveErrorInfoAsync
        /// in this order.
        /// </summary>
        public void SaveErrorInfo(int requestID, string path, Boolean isLocal, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_saveErrorInfo", () =>
            {
                ServiceProxy.saveErrorInfoAsync(requestID, path, isLocal, callback);
            });
        }

        /// <summary>
        /// Same sequence as the startup-page handler. For one completion the callback receives
        /// exactly one value, either ServiceResult.Error or e.Result.
        /// </summary>
        private void ServiceProxy_saveErrorInfoCompleted(Object sender, saveErrorInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_saveErrorInfo");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Parameterless variant of the error-info save. The lambda captures only the callback, so
        /// a repeated run of the action sends an identical request.
        /// </summary>
        public void SaveErrorInfoAuto(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_saveErrorInfoAuto", () =>
            {                
                ServiceProxy.saveErrorInfoAutoAsync(callback);                
            });
        }

        /// <summary>
        /// Started and stopped under its own key, separate from SaveErrorInfo and
        /// SaveErrorInfoManual, so the three saves never share a key.
        /// </summary>
        private void ServiceProxy_saveErrorInfoAutoCompleted(Object sender, saveErrorInfoAutoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_saveErrorInfoAuto");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Manual counterpart of SaveErrorInfoAuto, sent as its own proxy operation under its own
        /// key.
        /// </summary>
        public void SaveErrorInfoManual(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_saveErrorInfoManual", () =>
            {
                ServiceProxy.saveErrorInfoManualAsync(callback);
            });
        }

        private void ServiceProxy_saveErrorInfoManualCompleted(Object sender, saveErrorInfoManualCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_saveErrorInfoManual");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Requests cancellation of an error-info save. This class does not track whether a save is
        /// running, so the request is sent even when none was started, and the server's
        /// ServiceResult decides the outcome.
        /// </summary>
        public void CancelSaveErrorInfo(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_cancelSaveErrorInfo", () =>
            {
                ServiceProxy.cancelSaveErrorInfoAsync(callback);
            });
        }

        private void ServiceProxy_cancelSaveErrorInfoCompleted(Object sender, cancelSaveErrorInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_cancelSaveErrorInfo");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Reads the communication-log settings as a PropDict. Unlike the status-only operations,
        /// the reply carries two values and the callback takes both.
        /// </summary>
        public void GetComLogsSetting(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetComLogsSetting");
            RetryableServiceProxy.start("SystemSetting_getComLogsSetting", () =>
            {
                ServiceProxy.getComLogsSettingAsync(callback);
            });
        }

        /// <summary>
        /// The first of the two-value handlers: its delegate type and its success line differ from
        /// the status-only ones above.
        /// </summary>
        private void ServiceProxy_getComLogsSettingCompleted(object sender, getComLogsSettingCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getComLogsSetting");
            // The cast must be exactly Action<ServiceResult, PropDict>, the type GetComLogsSetting
            // passed in. A single-argument Action here would throw InvalidCastException.
            var callback = (Action<ServiceResult, PropDict>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure the dictionary argument is null, so a callback must test the
                // ServiceResult before reading the PropDict.
                callback(ServiceResult.Error, null);
                return;
            }
            // For this operation the generated args hold the status in result1 and the settings in
            // Result. The property named Result is therefore the second callback argument, not the
            // first.
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Writes a whole PropDict of communication-log settings. No merge with the current
        /// settings happens here, so starting from GetComLogsSetting's dictionary is left to the
        /// caller.
        /// </summary>
        public void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetComLogsSetting");
            RetryableServiceProxy.start("SystemSetting_setComLogsSetting", () =>
            {
                ServiceProxy.setComLogsSettingAsync(setting, callback);
            });
        }

        private void ServiceProxy_setComLogsSettingCompleted(object sender, setComLogsSettingCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_setComLogsSetting");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Reads the send log as a PropArray. GetSendLogs, GetReceiveLogs and GetTransferLogs share
        /// one pattern and differ only in proxy operation and key.
        /// </summary>
        public void GetSendLogs(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetSendLogs");
            RetryableServiceProxy.start("SystemSetting_getSendLogs", () =>
            {
                ServiceProxy.getSendLogsAsync(callback);
            });
        }

        /// <summary>
        /// Success and failure are reported the same way as for the settings read, with a null
        /// array on failure.
        /// </summary>
        private void ServiceProxy_getSendLogsCompleted(object sender, getSendLogsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getSendLogs");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // Status comes from result1 and the log entries from Result, the same ordering as the
            // settings read.
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Receive-log read, built like GetSendLogs with its own key and event.
        /// </summary>
        public void GetReceiveLogs(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetReceiveLogs");
            RetryableServiceProxy.start("SystemSetting_getReceiveLogs", () =>
            {
                ServiceProxy.getReceiveLogsAsync(callback);
            });
        }

        private void ServiceProxy_getReceiveLogsCompleted(object sender, getReceiveLogsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getReceiveLogs");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Transfer-log read, the third of the log readers.
        /// </summary>
        public void GetTransferLogs(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetTransferLogs");
            RetryableServiceProxy.start("SystemSetting_getTransferLogs", () =>
            {
                ServiceProxy.getTransferLogsAsync(callback);
            });
        }

        private void ServiceProxy_getTransferLogsCompleted(object sender, getTransferLogsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getTransferLogs");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }

        /// <summary>
        /// Asks the server to save communication logs, passing requestID, type, folderPath and
        /// fileName in that order. type is a uint forwarded as is, and which values the server
        /// accepts is decided there.
        /// </summary>
        public void SaveComLogs(int requestID, uint type, string folderPath, string fileName, Action<ServiceResult> callback)
        {
            Logger.Debug("calling Save ComLogs");
            RetryableServiceProxy.start("SystemSetting_saveComLogs", () =>
            {
                ServiceProxy.saveComLogsAsync(requestID, type, folderPath, fileName, callback);
            });
        }

        /// <summary>
        /// Status-only handler: the saved file is not returned, only the ServiceResult.
        /// </summary>
        private void ServiceProxy_saveComLogsCompleted(object sender, saveComLogsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_saveComLogs");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Prints communication logs of the given type on the given tray. Both uints are sent
        /// unchecked and in that order, and the types match, so swapping them would still compile.
        /// </summary>
        public void PrintComLogs(uint type, uint tray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling PrintComLogs");
            RetryableServiceProxy.start("SystemSetting_printComLogs", () =>
            {
                ServiceProxy.printComLogsAsync(type, tray, callback);
            });
        }

        private void ServiceProxy_printComLogsCompleted(object sender, printComLogsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_printComLogs");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Mock-backed. The call goes straight to Mock and never touches ServiceProxy or
        /// RetryableServiceProxy, so no key is started and no Completed event takes part. When and
        /// how the callback runs is up to the mock.
        /// </summary>
        public void SaveBackupFile(PropDict backupItemps, string path, Action<ServiceResult> callback)
        {
            Mock.SaveBackupFile(backupItemps, path, callback);
        }

        /// <summary>
        /// Mock-backed read of backup items for path. The PropDict the callback receives comes from
        /// the mock, not from the server.
        /// </summary>
        public void GetBackupItems(string path, Action<ServiceResult, PropDict> callback)
        {
            Mock.GetBackupItems(path, callback);
        }

        /// <summary>
        /// Mock-backed restore. The server-backed restore sequence is the StartRestore group
        /// further down.
        /// </summary>
        public void RestoreBackupFile(PropDict restoreItems, string path, Action<ServiceResult> callback)
        {
            Mock.RestoreBackupFile(restoreItems, path, callback);
        }

        #region 字体

        /// <summary>
        /// Font-disk listing, answered by the mock like the other font-disk methods that follow.
        /// </summary>
        public void GetFontDiskList(Action<ServiceResult, PropArray> callback)
        {
            Mock.GetFontDiskList(callback);
        }

        /// <summary>
        /// Mock-backed list of drives without a font disk.
        /// </summary>
        public void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback)
        {
            Mock.GetNoFontDiskDriveList(callback);
        }

        /// <summary>
        /// Mock-backed: drive passes straight to the mock.
        /// </summary>
        public void AddFontDisk(string drive, Action<ServiceResult> callback)
        {
            Mock.AddFontDisk(drive, callback);
        }

        /// <summary>
        /// Mock-backed: diskNumber and drive are forwarded as given, with no range check on
        /// diskNumber.
        /// </summary>
        public void ChangeFontDisk(int diskNumber, string drive, Action<ServiceResult> callback)
        {
            Mock.ChangeFontDisk(diskNumber, drive, callback);
        }

        /// <summary>
        /// Mock-backed delete by diskNumber.
        /// </summary>
        public void DeleteFontDisk(int diskNumber, Action<ServiceResult> callback)
        {
            Mock.DeleteFontDisk(diskNumber, callback);
        }

        /// <summary>
        /// Only the read of the download mode is mock-backed, while starting and stopping the mode
        /// go to the server. The int reported here therefore need not follow a successful
        /// StartFontDownloadMode.
        /// </summary>
        public void GetFontDownloadMode(Action<ServiceResult, int> callback)
        {
            Mock.GetFontDownloadMode(callback);
        }

        /// <summary>
        /// Switches the server into font download mode. Only the callback is sent, as user state.
        /// </summary>
        public void StartFontDownloadMode(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_startFontDownloadMode", () =>
            {
                ServiceProxy.startFontDownloadModeAsync(callback);
            });
        }

        /// <summary>
        /// Status-only handler. Download mode is not recorded anywhere in this class, whatever the
        /// result.
        /// </summary>
        private void ServiceProxy_startFontDownloadModeCompleted(object sender, startFontDownloadModeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_startFontDownloadMode");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }

            callback(e.Result);
        }

        /// <summary>
        /// Leaves font download mode. Like the start call, it carries nothing besides the callback.
        /// </summary>
        public void StopFontDownloadMode(Action<ServiceResult> callback)
        {

            RetryableServiceProxy.start("SystemSetting_stopFontDownloadMode", () =>
            {
                ServiceProxy.stopFontDownloadModeAsync(callback);
            });

        }

        /// <summary>
        /// Mirrors the start handler under the stop key.
        /// </summary>
        private void ServiceProxy_stopFontDownloadModeCompleted(object sender, stopFontDownloadModeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_stopFontDownloadMode");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Asks the server to refresh its font list. The refreshed list is read separately with
        /// GetFontList.
        /// </summary>
        public void UpdateFontList(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_updateFontList", () =>
            {
                ServiceProxy.updateFontListAsync(callback);
            });
        }

        private void ServiceProxy_updateFontListCompleted(Object sender, updateFontListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_updateFontList");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion


        #region 系统选项
        /// <summary>
        /// Reads the host identification as a PropDict. The callback receives the status first,
        /// then the dictionary.
        /// </summary>
        public void GetHostID(Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("SystemSetting_getHostID", () =>
            {
                ServiceProxy.getHostIDAsync(callback);
            });
        }
        /// <summary>
        /// Two-value handler with a null dictionary on failure.
        /// </summary>
        private void ServiceProxy_getHostIDCompleted(object sender, getHostIDCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getHostID");
            var callback = (Action<ServiceResult, PropDict>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // result1 is the status and Result the dictionary, the same split as the other
            // result1-style reads in this class.
            callback(e.result1, e.Result);
        }

        /// <summary>
        /// Reads the installed package list as a PropArray.
        /// </summary>
        public void GetPackageList(Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("SystemSetting_getPackageList", () =>
            {
                ServiceProxy.getPackageListAsync(callback);
            });
        }

        /// <summary>
        /// Null array on failure, otherwise status from result1 and list from Result.
        /// </summary>
        private void ServiceProxy_getPackageListCompleted(object sender, getPackageListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getPackageList");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }

        /// <summary>
        /// Reads the option list as a PropArray.
        /// </summary>
        public void GetOptionList(Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("SystemSetting_getOptionList", () =>
            {
                ServiceProxy.getOptionListAsync(callback);
            });
        }

        private void ServiceProxy_getOptionListCompleted(object sender, getOptionListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getOptionList");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }

        /// <summary>
        /// Reads the license file list as a PropArray.
        /// </summary>
        public void GetLicenseFileList(Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("SystemSetting_getLicenseFileList", () =>
            {
                ServiceProxy.getLicenseFileListAsync(callback);
            });
        }

        private void ServiceProxy_getLicenseFileListCompleted(object sender, getLicenseFileListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getLicenseFileList");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }

        /// <summary>
        /// Installs from the file at path on the server. The path string is sent as given.
        /// </summary>
        public void InstallFromFile(string path, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_installFromFile", () =>
            {
                ServiceProxy.installFromFileAsync(path, callback);
            });
        }

        private void ServiceProxy_installFromFileCompleted(object sender, installFromFileCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_installFromFile");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Installs from typed-in values. year, month and day are plain ints with no range check
        /// here, so month 13 or day 0 would be forwarded unchanged. package, key and isDefinite are
        /// likewise passed through.
        /// </summary>
        public void InstallFromDirectInput(string package, string key, Boolean isDefinite, int year, int month, int day, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_installFromDirectInput", () =>
            {
                // Argument order must match the generated proxy's parameters. package and key are
                // both strings, so swapping them would still compile.
                ServiceProxy.installFromDirectInputAsync(package, key, isDefinite, year, month, day, callback);
            });
        }

        private void ServiceProxy_installFromDirectInputCompleted(object sender, installFromDirectInputCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_installFromDirectInput");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Uninstalls the named package. Only a status comes back.
        /// </summary>
        public void Uninstall(string package, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_uninstall", () =>
            {
                ServiceProxy.uninstallAsync(package, callback);
            });
        }

        private void ServiceProxy_uninstallCompleted(object sender, uninstallCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_uninstall");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion

        /// <summary>
        /// Lists network destinations as a PropArray.
        /// </summary>
        public void GetDestinationList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetDestinationList");
            RetryableServiceProxy.start("SystemSetting_getDestinationList", () =>
            {
                ServiceProxy.getDestinationListAsync(callback);
            });
        }

        /// <summary>
        /// Null array on failure, otherwise result1 then Result.
        /// </summary>
        private void ServiceProxy_getDestinationListCompleted(object sender, getDestinationListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getDestinationList");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Adds an FTP destination described by setting. The keys the dictionary must hold are
        /// defined by the server, not checked here.
        /// </summary>
        public void AddFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddFtpServer");
            RetryableServiceProxy.start("SystemSetting_addFtpServer", () =>
            {
                ServiceProxy.addFtpServerAsync(setting, callback);
            });
        }

        private void ServiceProxy_addFtpServerCompleted(object sender, addFtpServerCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_addFtpServer");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Adds a Windows shared-folder destination. Same shape as AddFtpServer, with its own proxy
        /// operation and key.
        /// </summary>
        public void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddWinShareFolder");
            RetryableServiceProxy.start("SystemSetting_addWinShareFolder", () =>
            {
                ServiceProxy.addWinShareFolderAsync(setting, callback);
            });
        }

        private void ServiceProxy_addWinShareFolderCompleted(object sender, addWinShareFolderCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_addWinShareFolder");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Edits an FTP destination. No separate name is passed, so the dictionary alone identifies
        /// the entry being edited.
        /// </summary>
        public void EditFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditFtpServer");
            RetryableServiceProxy.start("SystemSetting_editFtpServer", () =>
            {
                ServiceProxy.editFtpServerAsync(setting, callback);
            });
        }

        private void ServiceProxy_editFtpServerCompleted(object sender, editFtpServerCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_editFtpServer");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Shared-folder edit, built like EditFtpServer.
        /// </summary>
        public void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditWinShareFolder");
            RetryableServiceProxy.start("SystemSetting_editWinShareFolder", () =>
            {
                ServiceProxy.editWinShareFolderAsync(setting, callback);
            });
        }

        private void ServiceProxy_editWinShareFolderCompleted(object sender, editWinShareFolderCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_editWinShareFolder");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Deletes an FTP destination by destName, unlike add and edit, which take a whole
        /// dictionary.
        /// </summary>
        public void DeleteFtpServer(string destName, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteFtpServer");
            RetryableServiceProxy.start("SystemSetting_deleteFtpServer", () =>
            {
                ServiceProxy.deleteFtpServerAsync(destName, callback);
            });
        }

        private void ServiceProxy_deleteFtpServerCompleted(object sender, deleteFtpServerCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_deleteFtpServer");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Shared-folder delete by destName.
        /// </summary>
        public void DeleteWinShareFolder(string destName, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteWinShareFolder");
            RetryableServiceProxy.start("SystemSetting_deleteWinShareFolder", () =>
            {
                ServiceProxy.deleteWinShareFolderAsync(destName, callback);
            });
        }

        private void ServiceProxy_deleteWinShareFolderCompleted(object sender, deleteWinShareFolderCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_deleteWinShareFolder");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// The public name and the proxy operation differ: the Vipp remote host list is read with
        /// getMountDestList.
        /// </summary>
        public void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetVippRemoteHostList");
            // The key follows the proxy operation, not the method name, which is why it says
            // getMountDestList and the handler below stops the same string.
            RetryableServiceProxy.start("SystemSetting_getMountDestList", () =>
            {
                ServiceProxy.getMountDestListAsync(callback);
            });
        }

        private void ServiceProxy_getMountDestListCompleted(object sender, getMountDestListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getMountDestList");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Adding a Vipp remote host is a mountDestination call with drive and host in that order.
        /// </summary>
        public void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddVippRemoteHost");
            // Keyed by mountDestination to pair with ServiceProxy_mountDestinationCompleted.
            RetryableServiceProxy.start("SystemSetting_mountDestination", () =>
            {
                ServiceProxy.mountDestinationAsync(drive, host, callback);
            });
        }

        private void ServiceProxy_mountDestinationCompleted(object sender, mountDestinationCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_mountDestination");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Removing a remote host is an unmountDestination call that takes the same drive and host
        /// pair as the add.
        /// </summary>
        public void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteVippRemoteHost");
            RetryableServiceProxy.start("SystemSetting_unmountDestination", () =>
            {
                ServiceProxy.unmountDestinationAsync(drive, host, callback);
            });
        }

        private void ServiceProxy_unmountDestinationCompleted(object sender, unmountDestinationCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_unmountDestination");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Lists the directory at path on the server as a PropArray. An unreadable path shows up
        /// through the status, not as an exception here.
        /// </summary>
        public void GetDir(string path, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetDir");
            RetryableServiceProxy.start("SystemSetting_getDir", () =>
            {
                ServiceProxy.getDirAsync(path, callback);
            });
        }

        private void ServiceProxy_getDirCompleted(object sender, getDirCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getDir");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }


        #region 字体

        /// <summary>
        /// Reads the font lists for a language. The callback takes three values: status, standard
        /// fonts, then optional fonts.
        /// </summary>
        public void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback)
        {
            Logger.Debug("calling GetDir");
            RetryableServiceProxy.start("SystemSetting_getFontList", () =>
            {
                ServiceProxy.getFontListAsync(language, callback);
            });
        }

        private void ServiceProxy_getFontListCompleted(object sender, getFontListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getFontList");
            var callback = (Action<ServiceResult, PropArray, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // On failure both lists are null.
                callback(ServiceResult.Error, null, null);
                return;
            }
            // Here Result is the status, and the two lists come from stdFontList and optFontList,
            // unlike the result1-style reads.
            callback(e.Result, e.stdFontList, e.optFontList);
        }


        /// <summary>
        /// Prints the font list on tray. The three flags are sent unchecked, so a request with all
        /// three false is still forwarded.
        /// </summary>
        public void PrintFontList(Boolean printStdFont, Boolean printAddFont, Boolean printSample, uint tray, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_printFontList", () =>
            {
                ServiceProxy.printFontListAsync(printStdFont, printAddFont, printSample, tray, callback);
            });
        }

        private void ServiceProxy_printFontListCompleted(object sender, printFontListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_printFontList");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion


        #region 配置
        /// <summary>
        /// Reads the currently selected feature category as a PropDict.
        /// </summary>
        public void GetSelectedCategory(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetSelectedCategory");
            RetryableServiceProxy.start("SystemSetting_getSelectedCategory", () =>
            {
                ServiceProxy.getSelectedCategoryAsync(callback);
            });
        }

        private void ServiceProxy_getSelectedCategoryCompleted(object sender, getSelectedCategoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getSelectedCategory");
            var callback = (Action<ServiceResult, PropDict>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // Result is the status and the dictionary comes from e.dict, the reverse of
            // GetComLogsSetting's layout.
            callback(e.Result, e.dict);
        }

        /// <summary>
        /// Selects a category by its string. Whether it exists is not checked here;
        /// GetFeatureCategory lists the known ones.
        /// </summary>
        public void SetSelectedCategory(string category, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFeatureSelection");
            RetryableServiceProxy.start("SystemSetting_setSelectedCategory", () =>
            {
                ServiceProxy.setSelectedCategoryAsync(category, callback);
            });
        }

        private void ServiceProxy_setSelectedCategoryCompleted(object sender, setSelectedCategoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_setSelectedCategory");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Reads the feature selection of the given category.
        /// </summary>
        public void GetFeatureSelection(String category, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetFeatureSelection");
            RetryableServiceProxy.start("SystemSetting_getFeatureSelection", () =>
            {
                ServiceProxy.getFeatureSelectionAsync(category, callback);
            });
        }

        private void ServiceProxy_getFeatureSelectionCompleted(object sender, getFeatureSelectionCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getFeatureSelection");
            var callback = (Action<ServiceResult, PropDict>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // Same Result and dict layout as GetSelectedCategory.
            callback(e.Result, e.dict);
        }

        /// <summary>
        /// 设置功能选择
        /// </summary>
        public void SetFeatureSelection(String category, PropDict dict, Action<ServiceResult> callback)
        {
            // category and dict are sent together and whole. No comparison with
            // GetFeatureSelection's reply is made on this side.
            Logger.Debug("calling SetFeatureSelection");
            RetryableServiceProxy.start("SystemSetting_setFeatureSelection", () =>
            {
                ServiceProxy.setFeatureSelectionAsync(category, dict, callback);
            });
        }

        private void ServiceProxy_setFeatureSelectionCompleted(object sender, setFeatureSelectionCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_setFeatureSelection");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Lists feature categories as a PropArray.
        /// </summary>
        public void GetFeatureCategory(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetFeatureCategory");
            RetryableServiceProxy.start("SystemSetting_getFeatureCategory", () =>
            {
                ServiceProxy.getFeatureCategoryAsync(callback);
            });
        }

        private void ServiceProxy_getFeatureCategoryCompleted(object sender, getFeatureCategoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getFeatureCategory");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // Result is the status and categoryList the array.
            callback(e.Result, e.categoryList);
        }

        /// <summary>
        /// Copies a category. key, category and comment are three strings in a fixed order, so
        /// swapping any two still compiles.
        /// </summary>
        public void CopyFeatureCategory(String key, String category, string comment, Action<ServiceResult> callback)
        {
            Logger.Debug("calling CopyFeatureCategory");
            RetryableServiceProxy.start("SystemSetting_copyFeatureCategory", () =>
            {
                ServiceProxy.copyFeatureCategoryAsync(key, category, comment, callback);
            });
        }

        private void ServiceProxy_copyFeatureCategoryCompleted(object sender, copyFeatureCategoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_copyFeatureCategory");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Edits the category named by key. Only key and comment are sent.
        /// </summary>
        public void EditFeatureCategory(String key, string comment, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditFeatureCategory");
            RetryableServiceProxy.start("SystemSetting_editFeatureCategory", () =>
            {
                ServiceProxy.editFeatureCategoryAsync(key, comment, callback);
            });
        }

        private void ServiceProxy_editFeatureCategoryCompleted(object sender, editFeatureCategoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_editFeatureCategory");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Deletes the category named by key. Only a status comes back.
        /// </summary>
        public void DeleteFeatureCategory(string key, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteFeatureCategory");
            RetryableServiceProxy.start("SystemSetting_deleteFeatureCategory", () =>
            {
                ServiceProxy.deleteFeatureCategoryAsync(key, callback);
            });
        }

        private void ServiceProxy_deleteFeatureCategoryCompleted(object sender, deleteFeatureCategoryCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_deleteFeatureCategory");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }
        #endregion

        #region 备份\还原
        /// <summary>
        /// Starts a backup for clientID at path. No record of an active backup is kept here, so
        /// Continue, End and Cancel can be called in any order from this class, and any sequencing
        /// rule is the server's.
        /// </summary>
        public void StartBackup(int clientID, string path, Boolean isLocal, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_startBackup", () =>
            {
                ServiceProxy.startBackupAsync(clientID, path, isLocal, callback);
            });
        }

        private void ServiceProxy_startBackupCompleted(object sender, startBackupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_startBackup");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Continues the backup. It carries no identifier, so the server has to relate it to the
        /// started backup on its own.
        /// </summary>
        public void ContinueBackup(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_continueBackup", () =>
            {
                ServiceProxy.continueBackupAsync(callback);
            });
        }

        private void ServiceProxy_continueBackupCompleted(object sender, continueBackupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_continueBackup");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Cancels the backup. Nothing besides the callback is sent.
        /// </summary>
        public void CancelBackup(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_cancelBackup", () =>
            {
                ServiceProxy.cancelBackupAsync(callback);
            });
        }

        private void ServiceProxy_cancelBackupCompleted(object sender, cancelBackupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_cancelBackup");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Finishes the backup; doCompress is the only option sent.
        /// </summary>
        public void EndBackup(Boolean doCompress, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_endBackup", () =>
            {
                ServiceProxy.endBackupAsync(doCompress, callback);
            });
        }

        private void ServiceProxy_endBackupCompleted(object sender, endBackupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_endBackup");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        /// <summary>
        /// Lists restore files found at path.
        /// </summary>
        public void GetRestoreFiles(string path, Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("SystemSetting_getRestoreFiles", () =>
            {
                ServiceProxy.getRestoreFilesAsync(path, callback);
            });
        }

        private void ServiceProxy_getRestoreFilesCompleted(object sender, getRestoreFilesCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getRestoreFiles");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            // This operation names its status e.status rather than result1, with the file list in
            // Result.
            callback(e.status, e.Result);
        }


        /// <summary>
        /// Starts a restore. Two booleans sit side by side (isLocal, then isOverwrite), followed by
        /// two strings (zipFilePath, then fileName), and swapping either pair still compiles.
        /// </summary>
        public void StartRestore(int clientID, Boolean isLocal, Boolean isOverwrite, string zipFilePath, string fileName, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_startRestore", () =>
            {
                ServiceProxy.startRestoreAsync(clientID, isLocal, isOverwrite, zipFilePath, fileName, callback);
            });
        }

        private void ServiceProxy_startRestoreCompleted(object sender, startRestoreCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_startRestore");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Continues the restore, sending only fileName.
        /// </summary>
        public void ContinueRestore(string fileName, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_continueRestore", () =>
            {
                ServiceProxy.continueRestoreAsync(fileName, callback);
            });
        }

        private void ServiceProxy_continueRestoreCompleted(object sender, continueRestoreCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_continueRestore");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Cancels the restore. Nothing besides the callback is sent.
        /// </summary>
        public void CancelRestore(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_cancelRestore", () =>
            {
                ServiceProxy.cancelRestoreAsync(callback);
            });
        }

        /// <summary>
        /// Same sequence as the other handlers, stopping the cancelRestore key.
        /// </summary>
        public void ServiceProxy_cancelRestoreCompleted(object sender, cancelRestoreCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_cancelRestore");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }


        /// <summary>
        /// Ends the restore. Only a status comes back.
        /// </summary>
        public void EndRestore(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("SystemSetting_endRestore", () =>
            {
                ServiceProxy.endRestoreAsync(callback);
            });
        }

        private void ServiceProxy_endRestoreCompleted(object sender, endRestoreCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_endRestore");
            var callback = (Action<ServiceResult>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error);
                return;
            }
            callback(e.Result);
        }

        #endregion

        #region 消息
        /// <summary>
        /// Reads message settings; the callback receives the status, then the PropArray.
        /// </summary>
        public void GetMessageSettingList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetMessageSettingList");
            RetryableServiceProxy.start("SystemSetting_getMessageSettingList", () =>
            {
                ServiceProxy.getMessageSettingListAsync(callback);
            });
        }

        private void ServiceProxy_getMessageSettingListCompleted(object sender, getMessageSettingListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getMessageSettingList");
            var callback = (Action<ServiceResult, PropArray>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
                return;
            }
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Sets a message setting, sending select and bValue as given. The callback receives a
        /// status plus an int taken from nReason.
        /// </summary>
        public void SetMessageSettingList(uint select, Boolean bValue, Action<ServiceResult, int> callback)
        {
            Logger.Debug("calling SetMessageSettingList");
            RetryableServiceProxy.start("SystemSetting_setMessageSettingList", () =>
            {
                ServiceProxy.setMessageSettingListAsync(select, bValue, callback);
            });
        }

        private void ServiceProxy_setMessageSettingListCompleted(object sender, setMessageSettingListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_setMessageSettingList");
            var callback = (Action<ServiceResult, int>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // The 0 is only a filler on failure, so check the ServiceResult before reading the
                // int.
                callback(ServiceResult.Error, 0);
                return;
            }
            // Result is the status and nReason the extra int.
            callback(e.Result, e.nReason);
        }

        #endregion

        /// <summary>
        /// Reads the trace mode as a uint.
        /// </summary>
        public void GetIotTrcMode(Action<ServiceResult, uint> callback)
        {
            Logger.Debug("calling GetIotTrcMode");
            RetryableServiceProxy.start("SystemSetting_getIotTrcMode", () =>
            {
                ServiceProxy.getIotTrcModeAsync(callback);
            });
        }
        private void ServiceProxy_getIotTrcModeCompleted(object sender, getIotTrcModeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_getIotTrcMode");
            var callback = (Action<ServiceResult, uint>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // 0 is a filler for the failure case, not a mode read from the server.
                callback(ServiceResult.Error, 0);
                return;
            }
            // Status comes from result1 and the uint from Result, unlike the set reply below,
            // which uses Result for status.
            callback(e.result1, e.Result);
        }


        /// <summary>
        /// Sets the trace mode to nValue. For example, SetIotTrcMode(3, cb) sends 3; a reply
        /// reaches cb as (e.Result, e.nReason), while a failed call gives (ServiceResult.Error, 0).
        /// </summary>
        public void SetIotTrcMode(uint nValue, Action<ServiceResult, int> callback)
        {
            Logger.Debug("calling SetIotTrcMode");
            RetryableServiceProxy.start("SystemSetting_setIotTrcMode", () =>
            {
                ServiceProxy.setIotTrcModeAsync(nValue, callback);
            });
        }

        private void ServiceProxy_setIotTrcModeCompleted(object sender, setIotTrcModeCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("SystemSetting_setIotTrcMode");
            var callback = (Action<ServiceResult, int>)e.UserState;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, 0);
                return;
            }
            // Same layout as SetMessageSettingList: Result first, then nReason.
            callback(e.Result, e.nReason);
        }


    }
}
