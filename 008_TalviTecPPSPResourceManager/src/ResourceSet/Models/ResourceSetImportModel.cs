/*
 * Imports a resource set from an archive, either one on the server or a local zip, restoring only
 * the resource categories ticked in a RestoreItem tree. Load builds the tree. Apply reads the
 * ticks, keeps archive entries whose third underscore-separated name part matches a ticked
 * category, sorts them and starts a server restore, uploading local entries to a per-client folder
 * first. The server drives the rest through the RestoreProgress, RestoreCancel and RestoreEnd
 * events registered by AddEventHandler, and each progress report sends the next file. The shared
 * Status field decides whether an event is acted on or ignored.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Telerik.Windows.Zip;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    /// <summary>
    /// Relies on inherited members: SelectedFolder, SelectedFile and SourceType choose the archive,
    /// _restoreFiles and _restoreCount hold the sorted entries and how many the server has
    /// confirmed, and pDlg is the progress dialog shown while a restore runs.
    /// </summary>
    public class ResourceSetImportModel : RestoreModelBase
    {
        /// <summary>
        /// Import dialog that is closed on success and whose busy state is cleared when a run ends
        /// or fails. The owner must set it before the restore ends, because WaitRestoreEnd and
        /// ShowErrorDialog both read its DataContext.
        /// </summary>
        public DialogViewBase Dialog;
        private string _resourceSetName = "";
        private string _resourceSetComment = "";
        private ObservableCollection<RestoreItem> _restoreItems;
        /// <summary>
        /// Server-side upload folder for this client, built once at construction from the client ID
        /// then current. Every uploaded entry lands here under its zip name, and the same folder is
        /// passed to RemoveTempFolder when a client-side start is refused.
        /// </summary>
        private string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/Restore/";

        /// <summary>
        /// Moves from UnExecute to Execute when StartRestore succeeds, then to Completed, Cancel or
        /// Error. WaitRestoreEnd, ShowErrorDialog and a failed server cancel put it back to
        /// UnExecute, after which progress, end and cancel events are ignored.
        /// </summary>
        StatusType Status = StatusType.UnExecute;

        public ResourceSetImportModel() : base()
        {
        }

        /// <summary>
        /// Sent to the server as RscSetName with the restore request and used in log and error
        /// texts. It starts empty.
        /// </summary>
        public string ResourceSetName
        {
            get
            {
                return _resourceSetName;
            }
            set
            {
                _resourceSetName = value;
            }
        }

        /// <summary>
        /// Sent to the server as RscSetComment with the restore request.
        /// </summary>
        public string ResourceSetComment
        {
            get
            {
                return _resourceSetComment;
            }
            set
            {
                _resourceSetComment = value;
            }
        }

        /// <summary>
        /// Null until Load runs, and the category checks below index into it, so Load must come
        /// before Apply.
        /// </summary>
        public ObservableCollection<RestoreItem> RestoreItems
        {
            get { return _restoreItems; }
        }

        /// <summary>
        /// The five checks read fixed positions in the tree. The root's first sub-group holds the
        /// user-adjust item, the second the imposition, pagination and user-mark items, and the
        /// third the stock library. Each check is true only when an item of that type sits there
        /// and is checked, so the tree needs at least three sub-groups in this order.
        /// </summary>
        private bool IsUserAdjust
        {
            get
            {
                return RestoreItems[0].SubRestoreItems[0].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Color_UserAdjust && x.IsChecked) != null;
            }
        }

        private bool IsImposition
        {
            get
            {
                return RestoreItems[0].SubRestoreItems[1].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Job_Imposition && x.IsChecked) != null;
            }
        }

        private bool IsPagination
        {
            get
            {
                return RestoreItems[0].SubRestoreItems[1].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Job_Pagination && x.IsChecked) != null; 
            }
        }

        private bool IsUserMark
        {
            get
            {
                return RestoreItems[0].SubRestoreItems[1].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Job_UserMark && x.IsChecked) != null;
            }
        }

        private bool IsStockLib
        {
            get
            {
                return RestoreItems[0].SubRestoreItems[2].SubRestoreItems.FirstOrDefault(x => x.ResourceType == RestoreItem.RestoreType.Printer_StockLib && x.IsChecked) != null;
            }
        }

        /// <summary>
        /// Replaces any earlier tree with a new one holding a single root of type All, then reports
        /// success synchronously with no server call. The ticks are read from this root's sub-items
        /// when Apply runs.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this._restoreItems = new ObservableCollection<RestoreItem>();
            RestoreItem allItem = new RestoreItem(RestoreItem.RestoreType.All, null);
            this._restoreItems.Add(allItem);

            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // Full path of the chosen archive. For a server source it is the path given to
            // GetRestoreFiles and StartRestore; for a local source it is the file opened as a zip.
            var filePath = SelectedFolder.FullName + "/" + SelectedFile.Name;
            // With nothing ticked, the warning is shown and Apply stops before any server call or
            // file access.
            if (!IsUserAdjust && !IsImposition && !IsPagination && !IsUserMark && !IsStockLib)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "restore_no_target");
                completed(false);
                return;
            }
            // Built only for the log line below. For example, ticking user adjust and stock gives
            // "Overwrite:UserAdj/Stock/". The same tokens are the name parts matched against
            // archive entries.
            string restoreTarget = "";
            restoreTarget += "Overwrite:";
            if (IsUserAdjust)
            {
                restoreTarget += "UserAdj/";
            }
            if (IsImposition)
            {
                restoreTarget += "ImpTemp/";
            }
            if (IsPagination)
            {
                restoreTarget += "PageNo/";
            }
            if (IsUserMark)
            {
                restoreTarget += "PrintMark/";
            }
            if (IsStockLib)
            {
                restoreTarget += "Stock/";
            }

            Logger.Info("RscSetRestore Start {0} : {1}", restoreTarget, filePath);

            //------------------------------------
            _restoreFiles.Clear();

            // Records the import under the set name in the console log before any archive is read,
            // so a failed import is logged too. The list was emptied just above so files from an
            // earlier Apply on this model are not restored again.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_RSCSET_IMP, ResourceSetName);
            // For a server source the server lists the archive entries itself, and nothing is
            // uploaded.
            if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Server)
            {
                ServiceLocator.SystemSetting.GetRestoreFiles(filePath, (getFilesResult, ary) =>
                {
                    // A failed listing shows the same not-exist warning as an archive with no
                    // matching entry.
                    if (getFilesResult != ServiceResult.OK)
                    {
                        Logger.Error("GetRestoreFiles Error");
                        AsyncMessage.ShowWarningMessage(null, 1, "resourceset_notexist_restore_error", this.SelectedFile.Name);
                        completed(false);
                        return;
                    }

                    // Keeps an entry only if its third '_'-separated part exactly names a ticked
                    // category. For example, "a_b_PageNo_c" splits into four parts and is kept
                    // when pagination is ticked. Names with fewer than three parts are skipped.
                    for (int i = 0; i < ary.Length; i++)
                    {
                        string entryName = ary.Get<string>(i);
                        char[] delimiterChars = { '_' };
                        string[] entryNames = entryName.Split(delimiterChars);
                        if (entryNames.Length > 2)
                        {
                            if ((entryNames[2] == "UserAdj" && IsUserAdjust) ||
                                (entryNames[2] == "ImpTemp" && IsImposition) ||
                                (entryNames[2] == "PageNo" && IsPagination) ||
                                (entryNames[2] == "PrintMark" && IsUserMark) ||
                                (entryNames[2] == "Stock" && IsStockLib))
                            {
                                _restoreFiles.Add(entryName);
                            }
                        }
                    }

                    // No entry matched the ticked categories (for example, only stock is ticked
                    // but the archive holds no Stock entry), so no restore is started.
                    if (_restoreFiles.Count == 0)
                    {
                        Logger.Error("GetRscSetRestoreFiles : No Traget File");
                        AsyncMessage.ShowWarningMessage(null, 1, "resourceset_notexist_restore_error", this.SelectedFile.Name);
                        completed(false);
                        return;
                    }
                    _restoreFiles.Sort(); // （復元リソースセット一覧が取 得された際には卯 _SYS_VERSION.ini ＞ UserAdj・・ の順番で』送られて来ていたが、その順番に登録されているとは限らないため、取得した復元リソースセット一覧を ファイル名順にソートする処理を追加しまし た。）

                    // After the sort, index zero is the first file to restore. Later files are
                    // requested by index in WaitRestoreProgress, so this sorted order is the
                    // restore order.
                    Logger.Info("RscSetRestore File : {0}", _restoreFiles[0]);

                    // Starts the restore with the archive path. isClient is false because no
                    // upload folder was filled and none needs removing on a refused start.
                    StartRestore(completed, false, filePath);
                    return;
                });

            }
            else
            {
                // FileExist
                if (!File.Exists(filePath))
                {
                    // A local path must exist on this machine. Unlike the server branch, this case
                    // shows an error message rather than a warning.
                    Logger.Error("File Not Exist");
                    AsyncMessage.ShowErrorMessage(null, "resourceset_notexist_restore_error", this.SelectedFile.Name);
                    completed(false);
                    return;
                }

                // Set during the scan when the archive contains the version file. That file is
                // uploaded ahead of the restore files, but it joins _restoreFiles only if its name
                // also passes the category filter.
                bool haveVersionFile = false;
                try
                {
                    // The package is disposed where the upload chain ends, not at the end of this
                    // block, because the uploads read its entries after Apply has returned.
                    ZipPackage fileZip = ZipPackage.OpenFile(filePath, FileAccess.Read);
                    {
                        // A null package or one with no entries is reported as an import error.
                        // The package is disposed here because no upload will take it over.
                        if (fileZip == null || fileZip.ZipPackageEntries.Count == 0)
                        {
                            Logger.Error("Zip Open Error : {0} ", filePath);
                            AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                            if (fileZip != null)
                            {
                                fileZip.Dispose();
                            }
                            completed(false);
                            return;
                        }
                        if (fileZip.ZipPackageEntries.Count == 0)
                        {
                            AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                            completed(false);
                            return;
                        }
                        // Applies the same name filter as the server branch to the zip entry
                        // names, and also notes the version file.
                        for (int i = 0; i < fileZip.ZipPackageEntries.Count; i++)
                        {
                            string entryName = fileZip.ZipPackageEntries[i].FileNameInZip;
                            if (entryName == SYSVERSION_INI)
                            {
                                haveVersionFile = true;
                            }
                            char[] delimiterChars = { '_' };
                            string[] entryNames = entryName.Split(delimiterChars);
                            if (entryNames.Length > 2)
                            {
                                if ((entryNames[2] == "UserAdj" && IsUserAdjust) ||
                                    (entryNames[2] == "ImpTemp" && IsImposition) ||
                                    (entryNames[2] == "PageNo" && IsPagination) ||
                                    (entryNames[2] == "PrintMark" && IsUserMark)||
                                    (entryNames[2] == "Stock" && IsStockLib))

                                {
                                    _restoreFiles.Add(entryName);
                                }
                            }
                        }

                        // Nothing matched, so the package is released here and no upload or
                        // restore starts.
                        if (_restoreFiles.Count == 0)
                        {
                            Logger.Error("GetRestoreFiles : No Traget File");
                            AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                            fileZip.Dispose();
                            completed(false);
                            return;
                        }
                        _restoreFiles.Sort(); // （復元リソースセット一覧が取 得された際には卯 _SYS_VERSION.ini ＞ UserAdj・・ の順番で』送られて来ていたが、その順番に登録されているとは限らないため、取得した復元リソースセット一覧を ファイル名順にソートする処理を追加しまし た。）

                        // When the archive holds the version file, it is uploaded first, and only
                        // after it succeeds is the first restore file sent. If that upload fails,
                        // the import error is shown and completed(false) ends the import, as when
                        // the first restore file's upload fails.
                        if (haveVersionFile) //portable check
                        {
                            // Finds the version file entry and uploads it to the per-client folder
                            // with its uncompressed size as the total. Its stream is disposed when
                            // that upload ends, whatever the result.
                            for (int i = 0; i < fileZip.ZipPackageEntries.Count; i++)
                            {
                                if (fileZip.ZipPackageEntries[i].FileNameInZip == SYSVERSION_INI)
                                {
                                    Stream st = fileZip.ZipPackageEntries[i].OpenInputStream();

                                    ServiceLocator.File.Upload(dirPath + SYSVERSION_INI, st, (progress, curr, total) =>
                                    {
                                    }, (upResult) =>
                                    {
                                        st.Dispose();
                                        if (upResult == ServiceResult.OK)
                                        {
                                            UploadRestoreFile(completed, fileZip);
                                        }
                                        else
                                        {
                                            fileZip.Dispose();
                                            AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                                            completed(false);
                                        }
                                    }, fileZip.ZipPackageEntries[i].UncompressedSize);
                                }
                            }

                        }
                        else
                        {

                            // With no version file, the first restore file is uploaded at once.
                            UploadRestoreFile(completed, fileZip);
                        }
                    }
                }
                catch(FileNotFoundException e)
                {
                    // Only FileNotFoundException from opening the zip is caught here, and it is
                    // shown as an import error.
                    Logger.Error("fileOpen Error : {0} : {1}", filePath, e.Message);
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    completed(false);
                }

            }

        }

        /// <summary>
        /// Handles each RestoreProgress event. An OK result means the server finished one more
        /// file, so the count rises and either the run ends or the next file is sent. Any other
        /// result closes the progress dialog and records in Status why the run stopped.
        /// </summary>
        protected override void WaitRestoreProgress(ServerEventArgs e)
        {
            if (Status == StatusType.UnExecute)  // restoreCanceled etc.
            {
                return;
            }

            // Result carries the ServiceResult code for the step. ErrorCode is a finer code passed
            // on to ShowErrorDialog.
            int getProgress = e.args.Get<int>("Result");
            int errorCode = e.args.Get<int>("ErrorCode");
            Logger.Info("Restore Progress : {0}", getProgress);
            if (getProgress == (int)ServiceResult.OK)
            {
                // After this increment, _restoreCount is also the index of the next file to send,
                // because files 0 to count-1 are done.
                _restoreCount++;
                // Without a progress dialog the count still rises, but neither the end nor the
                // next file is requested.
                if (pDlg != null)
                {
                    // All files are done. Status becomes Completed before EndRestore so that
                    // WaitRestoreEnd takes the success branch. A failed EndRestore closes the
                    // dialog and shows the generic error.
                    if (_restoreCount == _restoreFiles.Count)
                    {
                        Status = StatusType.Completed;
                        ServiceLocator.SystemSetting.EndRestore((endResult) =>
                        {
                            if (endResult != ServiceResult.OK)
                            {
                                pDlg.Close();
                                ShowErrorDialog();
                            }
                        });
                        return;
                    }
                    else
                    {
                        // Integer percent of files done; for example, 2 of 3 files gives 2*100/3 =
                        // 66. It never shows 100 here, because the last file takes the branch
                        // above.
                        var progress = _restoreCount * 100 / _restoreFiles.Count;
                        pDlg.SetProgressValue(progress);
                        pDlg.SetMessagePost(string.Format(MessageStrings.restore_progressing_post, progress.ToString()));

                        // For a server source the next entry is already on the server, so
                        // ContinueRestore only names it. A failed continue cancels the restore,
                        // and an error is shown here only if that cancel also fails.
                        if (SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Server)
                        {
                            Logger.Info("Restore File : {0}", _restoreFiles[_restoreCount]);
                            ServiceLocator.SystemSetting.ContinueRestore(_restoreFiles[_restoreCount], (contResult) =>
                            {
                                if (contResult != ServiceResult.OK)
                                {
                                    ServiceLocator.SystemSetting.CancelRestore((endResult) =>
                                    {
                                        if (endResult != ServiceResult.OK)
                                        {
                                            pDlg.Close();
                                            ShowErrorDialog();
                                        }
                                    });
                                }
                            });

                        }
                        else
                        {
                            try
                            {
                                // The local archive is opened again for each later file, because
                                // the package used in Apply is disposed when its first upload ends.
                                // This one is disposed when its own upload ends, as the upload reads
                                // the entry after this method has returned. A missing file here
                                // cancels the server-side restore.
                                ZipPackage zipPackage = ZipPackage.OpenFile(SelectedFolder.FullName + "/" + SelectedFile.Name, FileAccess.Read);
                                {
                                    // The entry matching the next file is uploaded, and
                                    // ContinueRestore is called from the upload's callback, so the
                                    // server is told to continue only after the file has arrived.
                                    if (zipPackage != null)
                                    {
                                        for (int i = 0; i < zipPackage.ZipPackageEntries.Count; ++i)
                                        {
                                            if (_restoreFiles[_restoreCount] == zipPackage.ZipPackageEntries[i].FileNameInZip)
                                            {
                                                Stream zipFileStream = zipPackage.ZipPackageEntries[i].OpenInputStream();
                                                long uncompressedSize = zipPackage.ZipPackageEntries[i].UncompressedSize;
                                                ServiceLocator.File.Upload(dirPath + _restoreFiles[_restoreCount],
                                                    zipFileStream,
                                                    (progress2, curr, total) =>
                                                    {
                                                    },
                                                    (upResult) =>
                                                    {
                                                        zipFileStream.Dispose();
                                                        zipPackage.Dispose();

                                                        if (upResult == ServiceResult.OK)
                                                        {
                                                            Logger.Info("Restore File : {0}", _restoreFiles[_restoreCount]);
                                                            ServiceLocator.SystemSetting.ContinueRestore(_restoreFiles[_restoreCount], (contResult) =>
                                                            {
                                                                if (contResult != ServiceResult.OK)
                                                                {
                                                                    ServiceLocator.SystemSetting.CancelRestore((endResult) =>
                                                                    {
                                                                        if (endResult != ServiceResult.OK)
                                                                        {
                                                                            pDlg.Close();
                                                                            ShowErrorDialog();
                                                                        }
                                                                    });
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            // A failed upload cancels the server restore, and an
                                                            // error is shown here only if the cancel itself
                                                            // fails.
                                                            Logger.Error("Upload Failed:{0}", _restoreFiles[0]);
                                                            ServiceLocator.SystemSetting.CancelRestore((endResult) =>
                                                            {
                                                                if (endResult != ServiceResult.OK)
                                                                {
                                                                    pDlg.Close();
                                                                    ShowErrorDialog();
                                                                }
                                                            });
                                                        }
                                                        return;
                                                    }, uncompressedSize);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A null package cancels the server restore, as a missing
                                        // file does in the catch below.
                                        Logger.Error("Zip Open Error : {0} ", SelectedFolder.FullName + "/" + SelectedFile.Name);
                                        ServiceLocator.SystemSetting.CancelRestore((endResult) =>
                                        {
                                            if (endResult != ServiceResult.OK)
                                            {
                                                pDlg.Close();
                                                ShowErrorDialog();
                                            }
                                        });
                                    }
                                }
                            }
                            catch (FileNotFoundException ex)
                            {
                                Logger.Error("fileOpen Error : {0} : {1}", SelectedFolder.FullName + "/" + SelectedFile.Name, ex.Message);
                                ServiceLocator.SystemSetting.CancelRestore((endResult) =>
                                {
                                    if (endResult != ServiceResult.OK)
                                    {
                                        pDlg.Close();
                                        ShowErrorDialog();
                                    }
                                });
                            }

                        }
                    }

                }
            }
            else
            {
                // On the failure path the dialog closes first, then Status records the outcome for
                // WaitRestoreEnd. A job-import conflict gets its own message naming the set.
                pDlg.Close();
                if (getProgress == (int)ServiceResult.StartRestoreJobImportError)
                {
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_jobexist_importerror, this.ResourceSetName));
                    Status = StatusType.Error;
                }
                else if (getProgress == (int)ServiceResult.BackupRestoreCancel)
                {
                    // A cancel reported by the server needs no further cancel request, and Status
                    // Cancel makes WaitRestoreEnd show the cancel message.
                    Status = StatusType.Cancel;
                }
                else
                {
                    // ShowErrorDialog resets Status to UnExecute, so Error is set after it to keep
                    // the run active until the end event.
                    ShowErrorDialog(errorCode);
                    Status = StatusType.Error;
                }
                // Cancel
                if (Status != StatusType.Cancel)
                {
                    // Every failure other than a server-reported cancel asks the server to cancel.
                    // If that request fails, Status drops to UnExecute so later events are
                    // ignored.
                    ServiceLocator.SystemSetting.CancelRestore((endResult) =>
                    {
                        if (endResult != ServiceResult.OK)
                        {
                            Status = StatusType.UnExecute;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Finishes a run on the RestoreEnd event according to Status, then clears the owner's busy
        /// state and resets Status so a second end event does nothing.
        /// </summary>
        protected override void WaitRestoreEnd(ServerEventArgs e)
        {
            if (Status == StatusType.UnExecute)
            {
                return;
            }

            Logger.Info("RscSetRestore End");

            switch (Status)
            {
                case StatusType.Completed:
                    // On success the dialogs close in order: once the progress dialog has closed,
                    // the import dialog is closed, and only then does the success message appear.
                    // The handlers are attached before pDlg.Close so the closed event is not
                    // missed.
                    pDlg.DialogView.Closed += (s, e1) =>
                    {
                        Dialog.Closed += (s2, e2) =>
                        {
                            AsyncMessage.ShowInformationMessage(null, "rscsetrestore_success"); // リストア完了通知
                        };
                        Dialog.Close();
                    };
                    pDlg.Close();
                    Logger.Info("Restore successfully completed");
                    // Reloads the resource set list so the imported set appears there.
                    ResourceSetInfo.Current.RscSetList.LoadAsync(null);
                    break;
                case StatusType.Cancel:
                    pDlg.Close();
                    AsyncMessage.ShowInformationMessage(null, "resourceset_importcancel");
                    break;
                // Error, and Execute when no outcome was recorded, only close the progress dialog.
                // Any error message was already shown when the failure was reported.
                default:
                    pDlg.Close();
                    break;
            }
            (this.Dialog.DataContext as TalviTec.PPSP.Framework.ViewModels.DialogViewModel).IsBusyState = false;
            // Back to idle, so any progress, cancel or end event arriving after this is ignored.
            this.Status = StatusType.UnExecute;
        }

        /// <summary>
        /// On a server RestoreCancel event during an active run, asks the server to end the
        /// restore. Status is left unchanged here, so WaitRestoreEnd still sees Cancel or Error.
        /// </summary>
        protected override void WaitRestoreCancel(ServerEventArgs e)
        {
            if (Status == StatusType.UnExecute)  // restoreCompleted or restoreError or cancel unExe
            {
                return;
            }

            Logger.Info("RscSetRestore Cancel");

            ServiceLocator.SystemSetting.EndRestore((endResult) =>
            {
                if (endResult != ServiceResult.OK)
                {
                    pDlg.Close();
                    ShowErrorDialog();
                }
            });
        }

        /// <summary>
        /// リストア実行情報変換
        /// </summary>
        private PropDict RscInfoToPropDict(string zipFilePath)
        {
            // Builds the StartRestore request from the inherited ToPropDict with the archive path,
            // then adds the set name and comment.
            var propDict = this.ToPropDict(true, zipFilePath, true);
            propDict.Add("RscSetName", ResourceSetName);
            propDict.Add("RscSetComment", ResourceSetComment);
            return propDict;
        }
        /// <summary>
        /// Subscribes the three restore events. They must be in place before the server reports
        /// progress, because only WaitRestoreProgress requests the files after the first one.
        /// </summary>
        public void AddEventHandler()
        {
            ServiceLocator.Event.AddEventHandler("RestoreProgress", this.WaitRestoreProgress);
            ServiceLocator.Event.AddEventHandler("RestoreCancel", this.WaitRestoreCancel);
            ServiceLocator.Event.AddEventHandler("RestoreEnd", this.WaitRestoreEnd);
        }

        /// <summary>
        /// Removes the same three handlers. Delegates made from these method groups compare equal
        /// by target and method, so this undoes AddEventHandler for this instance.
        /// </summary>
        public void RemoveEventHandler()
        {
            ServiceLocator.Event.RemoveEventHandler("RestoreProgress", this.WaitRestoreProgress);
            ServiceLocator.Event.RemoveEventHandler("RestoreCancel", this.WaitRestoreCancel);
            ServiceLocator.Event.RemoveEventHandler("RestoreEnd", this.WaitRestoreEnd);
        }

        /// <summary>
        /// When the import dialog closes while a run is active or being cancelled, asks the server
        /// to end the restore. In any other state nothing is sent.
        /// </summary>
        public void CloseDialog()
        {
            if (this.Status == StatusType.Execute || this.Status == StatusType.Cancel)
            {
                ServiceLocator.SystemSetting.EndRestore((endResult) =>
                {
                    if (endResult != ServiceResult.OK)
                    {
                        pDlg.Close();
                        ShowErrorDialog();
                    }
                });
            }
        }

        /// <summary>
        /// Asks the server to start the restore with the request from RscInfoToPropDict. isClient
        /// marks the local path, whose files already sit in the per-client folder, and that folder
        /// is removed when the start is refused.
        /// </summary>
        private void StartRestore(System.Action<bool> completed, bool isClient, string filePath="")
        {
            ServiceLocator.SystemSetting.StartRestore(RscInfoToPropDict(filePath), (startResult) =>
            {
                if (startResult == ServiceResult.OK)
                {
                    // Execute lets the progress handlers act. The new progress dialog replaces any
                    // earlier one in pDlg and starts at 0 percent with only a Cancel button.
                    Status = StatusType.Execute;
                    pDlg = new ProgressDialogFactory();
                    pDlg.SetMessage(MessageStrings.restore_progressing, string.Format(MessageStrings.restore_progressing_post, "0"));
                    pDlg.OKButtonsVisibility(false);
                    pDlg.CancelButtonsVisibility(true);
                    pDlg.IsIndeterminate(false);
                    // When the user cancels, Status becomes Cancel at once so WaitRestoreEnd takes
                    // the cancel branch, and the button is hidden so the request is not sent
                    // twice. completed(false) is reported only if the cancel request fails.
                    pDlg.CanceledHandler = ((s, e) =>
                    {
                        Logger.Warn("Restore ProgressView Closed");
                        //Cancel
                        _isCanceled = true;
                        Status = StatusType.Cancel;
                        pDlg.CancelButtonsVisibility(false);
                        ServiceLocator.SystemSetting.CancelRestore((cancelResult) =>
                        {
                            if (cancelResult != ServiceResult.OK)
                            {
                                AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                                completed(false);
                            }
                        });
                    });
                    pDlg.CloseHandler += ((s, e) =>
                    {
                    });
                    pDlg.Show(Application.Current.MainWindow);
                }
                else if (startResult == ServiceResult.RequestDuplicated)
                {
                    // The server reports a duplicated request. The upload folder is cleared only
                    // for a local source, because a server source uploaded nothing.
                    AsyncMessage.ShowWarningMessage(null, 1, "restore_duplicated");
                    completed(false);
                    if (isClient)
                    {
                        ServiceLocator.File.RemoveTempFolder(dirPath, (res) =>
                        {
                        });
                    }
                }
                else
                {
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    completed(false);
                    if (isClient)
                    {
                        ServiceLocator.File.RemoveTempFolder(dirPath, (res) =>
                        {
                        });
                    }
                }
            });
        }
        /// <summary>
        /// This uploads only the first file in sorted order and then starts the restore. Each later
        /// file is sent from WaitRestoreProgress after the server reports progress. The package is
        /// disposed when this upload ends.
        /// </summary>
        private void UploadRestoreFile(Action<bool> completed, ZipPackage zipPackage)
        {
            // The first sorted file was taken from this same package's entries, so a match exists,
            // and the loop stops at the first entry with that name.
            for (int i = 0; i < zipPackage.ZipPackageEntries.Count; ++i)
            {
                if (_restoreFiles[0] == zipPackage.ZipPackageEntries[i].FileNameInZip)
                {
                    Stream stream = zipPackage.ZipPackageEntries[i].OpenInputStream();
                    long uncompressedSize = zipPackage.ZipPackageEntries[i].UncompressedSize;
                    ServiceLocator.File.Upload(dirPath + _restoreFiles[0],
                        stream,
                        (progress, curr, total) =>
                        {
                        },
                        (upResult) =>
                        {
                            stream.Dispose();
                            zipPackage.Dispose();
                            if (upResult == ServiceResult.OK)
                            {
                                // Started with isClient true and the default file path, unlike the
                                // server branch, which passes the archive path. A refused start
                                // then removes the upload folder.
                                StartRestore(completed, true);
                            }
                            else
                            {
                                Logger.Error("Upload Failed:{0}", _restoreFiles[0]);
                                AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                                completed(false);
                            }
                        }, uncompressedSize);
                    break;
                }
            }
        }

        /// <summary>
        /// Maps a server error code to a message naming the set, and OK shows nothing. Called with
        /// no argument, errCode is int.MaxValue, which reaches the generic message unless a listed
        /// ServiceResult has that value. Every call then resets Status and clears the owner's busy
        /// state.
        /// </summary>
        private void ShowErrorDialog(int errCode = int.MaxValue)
        {
            switch (errCode)
            {
                case (int)ServiceResult.DiskFull:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_diskfull_restoreerror, this.ResourceSetName));
                    break;
                case (int)ServiceResult.RestoreResourceSetKeyFull:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_max_restoreerror, this.ResourceSetName));
                    break;
                case (int)ServiceResult.RestoreResourceKeyFull:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resource_max_restoreerror, this.ResourceSetName));
                    break;
                case (int)ServiceResult.RestoreLocked:
                    AsyncMessage.ShowErrorMessageString(null, string.Format(MessageStrings.resourceset_locked_restoreerror, this.ResourceSetName));
                    break;
                case (int)ServiceResult.OK:
                    break;
                default:
                    AsyncMessage.ShowErrorMessageString(null, MessageStrings.resourceset_importerror);
                    break;
            }
            this.Status = StatusType.UnExecute;
            (this.Dialog.DataContext as TalviTec.PPSP.Framework.ViewModels.DialogViewModel).IsBusyState = false;
        }
    }
}
