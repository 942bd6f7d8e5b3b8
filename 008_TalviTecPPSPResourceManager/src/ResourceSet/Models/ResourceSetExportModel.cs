/*
 * Exports one resource set as a zip archive through the server's backup service and shows its
 * progress in a progress dialog. Apply builds the archive name and calls StartBackup, which asks
 * the system-setting service to begin. If the service refuses, StartBackup warns the user, and an
 * existing archive can be overwritten by retrying with force. If it accepts, Status becomes
 * Execute and the dialog opens. Server events BackupProgress, BackupEnd and BackupCancel reach the
 * Wait* handlers once AddEventHandler has subscribed them, and each handler reads the shared
 * Status field to decide what to do. On completion the archive either stays on the server or is
 * downloaded into FolderPath, and the server's temp Backup folder is then removed.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Views;
using System.IO;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    public class ResourceSetExportModel : BackupModelBase
    {
        /// <summary>
        /// Shared state across the event handlers: Execute once the start is accepted, Cancel after
        /// the user cancels, Completed when progress reaches 100, Error after a failed progress
        /// event, and UnExecute when idle, in which case events are ignored.
        /// </summary>
        private StatusType Status;

        /// <summary>
        /// Owning dialog: its DataContext is cast to DialogViewModel to clear IsBusyState, and it
        /// is closed on success, so it has to be assigned before any failure or end path runs.
        /// </summary>
        public DialogViewBase Dialog;

        // #3160 start
        public string ResourceSetName
        {
            // Read-only view of rscSetName, which also feeds the error messages and the overwrite
            // prompt.
            get
            {
                return rscSetName;
            }
        }
        public string ResourceSetComment { get; private set; }
        // #3160 end

        public ResourceSetExportModel(ResourceSetItemModel item)
        {
            // Copies the name and comment at construction, so later changes to the item do not
            // reach this model.
            this.rscSetName = item.ResourceSetName;
            this.ResourceSetComment = item.Comment;
        }

        public override void Apply(Action<bool> completed)
        {
            // For a set named "Fonts" the local archive is "Fonts.zip", and the download target is
            // FolderPath + "Fonts.zip".
            _fileName = rscSetName + ".zip";
            Logger.Info("RscSetBackup Start {0}", FolderPath + _fileName);
            // #3217                       
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_RSCSET_EXP, new string[1] { this.rscSetName });
            // ENDMOD #3217
            StartBackup(completed);
        }

        /// <summary>
        /// Handles each BackupProgress event: a zero Result updates the dialog or finishes, and any
        /// other value closes the dialog, reports the error and asks the server to cancel.
        /// </summary>
        protected override void WaitBackupProgress(ServerEventArgs e)
        {
            // Events arriving while idle or after the user pressed cancel are dropped, so late
            // progress cannot revive a finished or cancelled export.
            if (this.Status == StatusType.UnExecute || this.Status == StatusType.Cancel) return;

            //Wait finish
            int Result = e.args.Get<int>("Result");
            // Read on every event but only used on the error branch.
            int ErrCode = e.args.Get<int>("ErrorCode");
            //#2381 E start
            if (Result == 0) // No error
                //#2381 E end
            {
                int progress = e.args.Get<int>("Progress");
                string path = e.args.Get<string>("Path");

                Logger.Info("RscSet Backup Progress :{0}:{1}", progress, path);

                // #2530 B
                if (_pDlg != null)
                {
                    // Completed is set before EndBackup so that the following BackupEnd event
                    // takes the Completed branch; the flag passed to EndBackup is true only when
                    // SourceType is Server.
                    if (progress == 100)
                    {
                        this.Status = StatusType.Completed;
                        ISystemSettingService s = ServiceLocator.SystemSetting;
                        bool isUsbBackup = this.SourceType == FileSelectionSourceType.Server;
                        s.EndBackup(isUsbBackup, (endResult) =>
                        {
                            if (endResult != ServiceResult.OK)
                            {
                                _pDlg.Close();
                                this.DefaultErrorDialog();
                            }
                        });
                    }
                    else
                    {
                        // Below 100, the bar and text are updated and every such event is answered
                        // with ContinueBackup.
                        _pDlg.SetProgressValue(progress);
                        _pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, progress.ToString()));

                        // #2530
                        ISystemSettingService s = ServiceLocator.SystemSetting;
                        s.ContinueBackup((contResult) =>
                        {
                            if (contResult != ServiceResult.OK)
                            {
                                ISystemSettingService s2 = ServiceLocator.SystemSetting;
                                // A failed continue acknowledgement is turned into a cancel
                                // request; only a failed cancel closes the dialog and shows the
                                // generic error.
                                s2.CancelBackup((cancelRes) =>
                                {
                                    Logger.Error("RscSet Backup Cancel Request");
                                    if (cancelRes != ServiceResult.OK)
                                    {
                                        _pDlg.Close();
                                        this.DefaultErrorDialog();
                                    }
                                });
                            }
                        });
                    }
                }
            }
            else
            {
                // Error branch: the dialog is closed before the code-specific message appears.
                Logger.Error("RscSet Backup Progress Error:{0}", Result);
                _pDlg.Close();
                this.ShowErrorDialog(ErrCode);   // #4134 MODIFY

                // ShowErrorDialog's default case goes through DefaultErrorDialog, which sets
                // UnExecute; this line then overwrites it with Error.
                this.Status = StatusType.Error;
                //INSERT Issue No.223
                if (!this.Status.Equals(StatusType.Cancel))
                {
                    ISystemSettingService s = ServiceLocator.SystemSetting;
                    s.CancelBackup((cancelRes) =>
                    {
                        if (cancelRes != ServiceResult.OK)
                        {
                            // If the cancel request fails, Status drops to UnExecute, so later
                            // server events for this backup are ignored.
                            this.Status = StatusType.UnExecute;
                        }
                    });
                }
            }
            // #2530 E
        }

        /// <summary>
        /// Handles BackupEnd: the Completed state leads to error reporting, a server-side finish or
        /// a local download, Cancel shows the cancel notice, and any other state just closes the
        /// progress dialog.
        /// </summary>
        protected override void WaitBackupEnd(ServerEventArgs e)
        {
            if (this.Status == StatusType.UnExecute) return;
            Logger.Info("RscSet Backup End");

            //Wait finish
            int Result = e.args.Get<int>("Result");
            string path = e.args.Get<string>("Path");
            long fileSize = e.args.Get<long>("Size");
            // Server-side name after the last slash, e.g. "/x/Backup/Fonts.zip" gives "Fonts.zip";
            // with no slash, LastIndexOf returns -1 and the whole path is kept. This name locates
            // the download, while _fileName names the local file.
            string fileName = path.Substring(path.LastIndexOf("/") + 1);

            switch (this.Status)
            {
                case StatusType.Completed:
                    // A non-zero Result here means the archive was not produced; a value of 20
                    // selects the disk-full message.
                    if (Result != 0)
                    {
                        _pDlg.Close();
                        Logger.Error("Export Error : FileName={0},  error={1}", _fileName, Result);

                        // #1631 start
                        if (Result == 20)  // Diskfull
                        {
                            AsyncMessage.ShowErrorMessage(null, "resourceset_DiskFull_Export_Error", _fileName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "resourceset_Export_Error", _fileName);
                        }
                        // #1631 end

                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                        {

                        });
                        // The early return skips the shared tail at the end of the method, so the
                        // reset and busy-flag clearing are repeated here.
                        Status = StatusType.UnExecute;
                        (Dialog.DataContext as DialogViewModel).IsBusyState = false;
                        return;
                    }
                    else
                    {
                        // For a server folder the archive is already written on the device, so nothing
                        // is downloaded; otherwise it is copied into FolderPath.
                        if (this.SourceType == FileSelectionSourceType.Server)
                        {
                            Logger.Info("RscSet Backup Success");
                            // Order matters: the progress dialog's Closed is hooked before it is
                            // closed, and Dialog's Closed is hooked before Dialog closes, so the
                            // success message appears only after both windows are gone.
                            _pDlg.DialogView.Closed += (s, e1) =>
                            {
                                Dialog.Closed += (s2, e2) =>
                                {
                                    AsyncMessage.ShowInformationMessage(null, "resourceset_exportsuccess");
                                };
                                Dialog.Close();
                            };
                            _pDlg.Close();
                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                            {

                            });
                        }
                        else
                        {
                            // Switches the progress dialog to the download phase at 0 and hides
                            // cancel, since the download itself is not cancelled from this button.
                            _pDlg.SetMessagePre(MessageStrings.backup_downloading);
                            _pDlg.SetProgressValue(0);
                            _pDlg.SetMessagePost(string.Format(MessageStrings.backup_progressing_post, "0"));
                            _pDlg.CancelButtonsVisibility(false);

                            //#1218 B
                            long free_space = new DriveInfo(Path.GetPathRoot(FolderPath)).TotalFreeSpace;
                            if (free_space < fileSize)
                            {
                                _pDlg.Close();
                                Logger.Error("Error DiskFull: FileName={0}, fileSize={1}, freeSpace={2}", _fileName, fileSize, free_space);
                                AsyncMessage.ShowErrorMessage(null, "resourceset_DiskFull_Export_Error", _fileName);
                                // #1631 start - deleting remaining files in the temp folder
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                                {

                                });
                                // #1631 end
                                Status = StatusType.UnExecute;
                                (Dialog.DataContext as DialogViewModel).IsBusyState = false;

                                return;
                            }
                            //#1218 E

                            // #1024 E
                            FileStream fs = null;
                            // Start time for the remaining-time estimate below.
                            var start = DateTime.Now;
                            Action<long> currentBytesAction = (currentBytes) =>
                            {
                                // Integer arithmetic before rounding: 250 of 1000 bytes gives
                                // 25000 / 1000 = 25 percent.
                                int percentage = Convert.ToInt32(Math.Round((double)((currentBytes * 100) / fileSize)));
                                _pDlg.SetProgressValue(percentage);
                                TimeSpan elapsedTime = DateTime.Now - start;
                                // Remaining time is elapsed × total / received − elapsed, rounded
                                // up; e.g. 10 s at 250 of 1000 bytes gives 40 − 10 = 30 s.
                                TimeSpan remainTime = TimeSpan.FromSeconds(Math.Ceiling(elapsedTime.TotalSeconds * fileSize / currentBytes - elapsedTime.TotalSeconds));
                                _pDlg.SetMessagePost(String.Format(MessageStrings.download_remainingTime, percentage.ToString(), remainTime.ToString()));
                            };
                            // INSERT Issue No.1549
                            Action<ServiceResult> resultDownloadAction = null;
                            // Completion callback: on success it closes the windows and shows the
                            // success message, and on failure it deletes the partial local archive
                            // and reports a download error; either way the server temp folder is
                            // removed afterwards.
                            resultDownloadAction = (result_download) =>
                            {
                                if (result_download == ServiceResult.OK)
                                {
                                    Logger.Info("Download Success");
                                    EventHandler closedHandler = (s, e1) =>
                                        {
                                            Dialog.Closed += (s2, e2) =>
                                                {
                                                    AsyncMessage.ShowInformationMessage(null, "resourceset_exportsuccess");
                                                };
                                            Dialog.Close();
                                        };
                                    //INSERT Issue No.1549
                                    if (_pDlg.DialogView != null && !_pDlg.IsClosed)
                                    {
                                        _pDlg.DialogView.Closed += closedHandler;
                                        _pDlg.Close();
                                    }
                                    else
                                    {
                                        closedHandler(_pDlg, EventArgs.Empty);
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // Removes the partial local archive; a failed delete is
                                        // only logged so that the error message still appears.
                                        if (File.Exists(FolderPath + _fileName))
                                        {
                                            File.Delete(FolderPath + _fileName);
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        Logger.Error("Exeption: {0}", exp.ToString());
                                    }

                                    Logger.Info("Download Fail");
                                    _pDlg.Close();
                                    AsyncMessage.ShowErrorMessage(null, "backup_download_error");
                                }
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                                {

                                });
                            };
                            try
                            {
                                // FileMode.Create truncates any existing local file with the same
                                // name, and the stream goes to DownloadAndSave as the writer.
                                fs = new FileStream(FolderPath + _fileName, FileMode.Create);
                                ServiceLocator.File.DownloadAndSave("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/" + fileName,
                                                        writer: fs,
                                                        progressCallback: currentBytesAction,
                                                        completeCallback: resultDownloadAction,
                                                        isCancel: () => isDownloadCancel());

                            }
                            catch (UnauthorizedAccessException)
                            {
                                // Reached when the local file cannot be created because of access
                                // rights in FolderPath; the user sees the full local path.
                                _pDlg.Close();
                                AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FolderPath + _fileName);
                                try
                                {
                                    if (File.Exists(FolderPath + _fileName))
                                    {
                                        File.Delete(FolderPath + _fileName);
                                    }
                                }
                                catch (Exception exp)
                                {
                                    Logger.Error("Exeption: {0}", exp.ToString());
                                }
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                                {

                                });
                            }
                            catch (Exception exp)
                            {
                                // Any other failure, such as a path that is too long, closes the
                                // stream if it was opened and removes the local file.
                                _pDlg.Close();
                                if (fs != null)
                                {
                                    fs.Close();
                                }
                                Logger.Error("Exeption: {0}", exp.ToString());
                                AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FolderPath + fileName);
                                try             // #1218  (too long file name)
                                {
                                    if (File.Exists(FolderPath + _fileName))
                                    {
                                        File.Delete(FolderPath + _fileName);
                                    }
                                }
                                catch (Exception exp1)
                                {
                                    Logger.Error("Exeption: {0}", exp1.ToString());
                                }
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                                {

                                });
                            }
                        }
                    }
                    // Falls through to the shared tail, which clears the busy flag and resets
                    // Status.
                    break;
                case StatusType.Cancel:
                    // Cancel state: the user cancelled during the server phase, so only the notice
                    // and temp-folder cleanup are needed.
                    AsyncMessage.ShowInformationMessage(null, "resourceset_exportcancel");
                    ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/Backup/", (removeResult) =>
                    {

                    });
                    break;
                default:
                    // Execute or Error reach here; only the progress dialog is closed.
                    _pDlg.Close();
                    break;

            }

            (Dialog.DataContext as DialogViewModel).IsBusyState = false;
            this.Status = StatusType.UnExecute;
        }

        /// <summary>
        /// Server acknowledged the cancel; EndBackup is called with false to close the backup
        /// session, and a failure falls back to the generic error.
        /// </summary>
        protected override void WaitBackupCancel(ServerEventArgs e)
        {
            if (this.Status == StatusType.UnExecute) return;

            Logger.Info("Backup Cancel Reply");
            ISystemSettingService s = ServiceLocator.SystemSetting;
            s.EndBackup(false, (endResult) =>
            {
                if (endResult != ServiceResult.OK)
                {
                    _pDlg.Close();
                    this.DefaultErrorDialog();
                }
            });
        }

        // #1451 start
        public void AddEventHandler()
        {
            // Subscribes the three handlers; RemoveEventHandler must be called with the same
            // method groups, which compare equal as delegates for this instance and method.
            ServiceLocator.Event.AddEventHandler("BackupProgress", WaitBackupProgress);
            ServiceLocator.Event.AddEventHandler("BackupCancel", WaitBackupCancel);
            ServiceLocator.Event.AddEventHandler("BackupEnd", WaitBackupEnd);
        }

        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("BackupProgress", WaitBackupProgress);
            ServiceLocator.Event.RemoveEventHandler("BackupCancel", WaitBackupCancel);
            ServiceLocator.Event.RemoveEventHandler("BackupEnd", WaitBackupEnd);
        }

        /// <summary>
        /// If the window closes while a backup is running or cancelling, the server session is
        /// ended so it is not left open.
        /// </summary>
        public void CloseDialog()
        {
            if (this.Status == StatusType.Execute || this.Status == StatusType.Cancel)
            {
                ISystemSettingService ss = ServiceLocator.SystemSetting;
                ss.EndBackup(false, (endResult) =>
                {
                    if (endResult != ServiceResult.OK)
                    {
                        _pDlg.Close();
                        this.DefaultErrorDialog();
                    }
                });
            }
        }
        // #1451 end

        #region - Private Methods -

        private void StartBackup(Action<bool> completed, bool isForce = false)  // #4963 MODIFY
        {
            // Starts the backup with the force flag; a later retry after the overwrite prompt
            // passes isForce true.
            ServiceLocator.SystemSetting.StartBackup(ToPropDict(true, isForce), (result) =>  // #4963 MODIFY
            {
                if (result == ServiceResult.OK)
                {
                    this.Status = StatusType.Execute;

                    // A new progress dialog for each accepted start, replacing the _pDlg that the
                    // event handlers use.
                    _pDlg = new ProgressDialogFactory();
                    _pDlg.SetMessage(MessageStrings.resourceset_exportfile, string.Format(MessageStrings.backup_progressing_post, 0));
                    _pDlg.OKButtonsVisibility(false);
                    _pDlg.CancelButtonsVisibility(true);
                    _pDlg.IsIndeterminate(false);

                    // Cancel sets Status to Cancel before the request, so progress events arriving
                    // in the meantime are ignored; only a failed cancel request reports
                    // completed(false).
                    _pDlg.CanceledHandler = delegate(object sender, EventArgs e)
                    {
                        Logger.Warn("RscSetBackup ProgressView Closed");
                        this.Status = StatusType.Cancel;

                        // #2530 #1222 start
                        ServiceLocator.SystemSetting.CancelBackup(cancelResult =>
                        {
                            if (cancelResult != ServiceResult.OK)
                            {
                                this.DefaultErrorDialog();
                                completed(false);
                            }
                        });
                        
                    };
                    // #1222 end

                    _pDlg.CloseHandler += (s, e) =>
                    {
                    };

                    _pDlg.Show(Portability.Application.Current.MainWindow);
                }
                // #4963 start
                else if (result == ServiceResult.RequestDuplicated)
                {
                    // The service rejected the start as a duplicate request; the user is warned
                    // and the caller gets false.
                    AsyncMessage.ShowWarningMessage(null,
                                                    (int)ASyncMessageButtons.OK,
                                                    "backup_duplicated");
                    completed(false);
                }
                else if (result == ServiceResult.Fail_AlreadyExist)
                {
                    // An archive already exists: Yes retries the whole start with force, and No
                    // reports false.
                    AsyncMessageViewBase.NotifyEventHandler overwriteAction = (s, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            StartBackup(completed, isForce: true);
                        }
                        else
                        {
                            completed(false);
                        }
                    };
                    AsyncMessage.ShowWarningMessage(
                        overwriteAction, (int)ASyncMessageButtons.YesNo,
                        "common_resource_export_already_exist",
                        this.ResourceSetName);
                }
                // #4963 end
                else
                {
                    // Any other start result gives the generic error with the resource set name.
                    Logger.Error("Start RscSet Backup Error");
                    this.DefaultErrorDialog();
                    completed(false);
                }
            });
        }

        private void ShowErrorDialog(int errCode)
        {
            // Maps server error codes to messages: -36 and -15 get their own messages, and every
            // other code falls back to the generic export error.
            switch (errCode)
            {
                case -36: // DISKFULL // #1644
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_full_backuperror, this.ResourceSetName));
                    break;
                case -15:       // NOT EXIST
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_notexist_backuperror, this.ResourceSetName));
                    break;
                default:
                    DefaultErrorDialog();
                    break;
            }
        }

        /// <summary>
        /// Generic failure path: shows the export error, then returns the model to idle and clears
        /// the busy flag so the dialog accepts input again.
        /// </summary>
        private void DefaultErrorDialog()
        {
            // #3160 start
            AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_exporterror, this.ResourceSetName));
            this.Status = StatusType.UnExecute;
            (Dialog.DataContext as DialogViewModel).IsBusyState = false;
            // #3160 end
        }
        #endregion - Private Methods -
    }
}
