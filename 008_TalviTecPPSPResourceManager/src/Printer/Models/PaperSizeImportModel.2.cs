/*
 * Imports custom paper size definition files into the printer's paper size list. Client files are
 * first uploaded to a per-client temporary folder on the server; server files are imported from a
 * server folder as they are. Apply records the source and folder in AppSettings, then walks
 * FileItems one file at a time: each step validates the name and comment, calls
 * PaperSizeListImport, removes the head item on success and recurses until the collection is
 * empty. The overwrite-all and skip-all flags, the list of imported names and the progress
 * properties are shared across these steps. When the batch ends, whether it succeeded or failed, a
 * PaperSize_Refresh event names the last imported paper size.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.Views.Apps;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Properties;
    using TalviTec.PPSP.Services;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Documents;

    public class PaperSizeImportModel : PropsDialogModel
    {
        /// <summary>
        /// Number of files at the start of the batch, which callers set before Apply. It decides
        /// whether the name comes from PaperSizeName (one file) or from each file name. It is also
        /// the divisor in SetBusyState, which runs only for batches of more than one file.
        /// </summary>
        public int FileItemsTotalNum;
        private const string UPLOAD_PAPERSIZEUPLOADS = "/PaperSizeUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        /// <summary>
        /// Answers given with the same-way option of the multi-file overwrite prompt. One means
        /// overwrite every further existing name and the other means skip every further existing
        /// name. Both are reset at the start of each import run.
        /// </summary>
        private bool _bOverwriteAll;
        private bool _bNoOverwriteAll;
        private int _busyStateProgressValue;
        /// <summary>
        /// Resource type, passed unchanged to PaperSizeListImport.
        /// </summary>
        private uint _type;
        /// <summary>
        /// Names that were imported successfully, in order; only the last one is sent in the
        /// refresh event.
        /// </summary>
        private List<string> finallyImportNameList;
        private string _fullPath;
        private ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> _fileItems;
        private string _busyStateText;
        private bool _isIndeterminate;
        private string _PaperSizeName;
        private string _PaperSizeComment;

        /// <summary>
        /// Starts with an indeterminate busy indicator and the generic wait text. The import
        /// runners switch to a percentage only for batches of more than one file.
        /// </summary>
        public PaperSizeImportModel(uint type)
        {
            this.finallyImportNameList = new List<string>();
            this._fileItems = new ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem>();
            this._busyStateText = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.dialogView_busyIndicator_wait_lbl;
            this._isIndeterminate = true;
            this._PaperSizeName = "";
            this._PaperSizeComment = "";
            this._type = 1;
            this._type = type;
        }

        public override void Apply(Action<bool> completed)
        {
            // Source and folder are saved before importing, so they are remembered even if the
            // import then fails.
            this.SaveSourceTypeFolderPath();
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                this.ImportProfileFromClient(completed);
            }
            else
            {
                this.ImportProfileFromServer(completed);
            }
        }

        /// <summary>
        /// Server-side loop. The collection shrinks by one per successful step, so its head item is
        /// always the next file. The overwrite flag is read again on every step, so choosing
        /// overwrite with the same-way option for one file forces overwrite on every file after it.
        /// </summary>
        private void CheckValidateImportPaperSize(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems, Action<bool> completed)
        {
            bool overrideflag = false;
            if (this._bOverwriteAll)
            {
                overrideflag = true;
            }
            // Server files are imported from FolderPath as given, and ImportFile joins it to the
            // file name by plain concatenation, so it must end with a path separator.
            this.ImportFile(this.FileItems, this.FolderPath, FileSelectionSourceType.Server, overrideflag, delegate (bool ret) {
                // A true result also covers a file skipped by a No overwrite answer, so the loop
                // moves on; only false stops the batch.
                if (ret)
                {
                    fileItems.RemoveAt(0);
                    if (fileItems.Count > 0)
                    {
                        this.SetBusyState(this.FileItems);
                        this.CheckValidateImportPaperSize(fileItems, completed);
                    }
                    else
                    {
                        string ImportPaperSizeName = string.Empty;
                        if (this.finallyImportNameList.Count > 0)
                        {
                            ImportPaperSizeName = this.finallyImportNameList[this.finallyImportNameList.Count - 1];
                        }
                        this.PaperSizeListRefresh(ImportPaperSizeName);
                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                    }
                }
                else
                {
                    // On failure the list is still refreshed, so files imported earlier in the
                    // batch show up. The batch ends here and the remaining items stay in the
                    // collection.
                    string ImportPaperSizeName = string.Empty;
                    if (this.finallyImportNameList.Count > 0)
                    {
                        ImportPaperSizeName = this.finallyImportNameList[this.finallyImportNameList.Count - 1];
                    }
                    this.PaperSizeListRefresh(ImportPaperSizeName);
                    Logger.Error("Import file filed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Import name of the head item of fileItems. A single file takes the name typed in the
        /// dialog. In a batch, each file is named after its file name up to the first dot, so
        /// 'Letter.xml' gives 'Letter' and 'A4.custom.xml' gives 'A4'.
        /// </summary>
        private string GetImportName(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems)
        {
            string paperSizeName = this.PaperSizeName;
            if (this.FileItemsTotalNum > 1)
            {
                paperSizeName = fileItems[0].Name.Split(new char[] { '.' })[0];
            }
            return paperSizeName;
        }

        /// <summary>
        /// Imports the head item of fileItems from importPath. With bForce false, an existing name
        /// comes back as -16 and leads to a prompt; answering Yes calls this method again for the
        /// same file with bForce true. The completion reports true for an imported or deliberately
        /// skipped file and false when the batch should stop.
        /// </summary>
        private void ImportFile(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems, string importPath, FileSelectionSourceType sourceType, bool bForce, Action<bool> completed)
        {
            string paperSizeName = this.GetImportName(fileItems);
            // The same comment is used for every file in a batch.
            this.ValidatePaperSizeResourceImport(paperSizeName, this._PaperSizeComment, delegate (bool result_data) {
                if (result_data)
                {
                    ServiceLocator.Printer.PaperSizeListImport(this._type, paperSizeName, this._PaperSizeComment, importPath + fileItems[0].Name, bForce, (int) sourceType, delegate (PropDict result) {
                        bool bRet = result.Get<bool>("bResult");
                        int nRet = result.Get<int>("nDetail");
                        if (!bRet)
                        {
                            // Each error code shows a message naming the paper size and ends the
                            // batch with false once the user answers OK. The -16 case instead goes
                            // to the overwrite handling.
                            switch (nRet)
                            {
                                case -13:
                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                        if (!(e.result != AsyncMessageResult.OK))
                                        {
                                            completed(false);
                                        }
                                    }, "jobRes_ResourceList_MaxEntry_Import_Error", new object[] { paperSizeName });
                                    return;

                                case -36:
                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                        if (!(e.result != AsyncMessageResult.OK))
                                        {
                                            completed(false);
                                        }
                                    }, "jobRes_ResourceList_DiskFull_Import_Error", new object[] { paperSizeName });
                                    return;

                                case -33:
                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                        if (!(e.result != AsyncMessageResult.OK))
                                        {
                                            completed(false);
                                        }
                                    }, "jobRes_ResourceList_MissMatchVersion_Import_Error", new object[] { paperSizeName });
                                    return;

                                case -19:
                                    AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force) {
                                        if (!(e_force.result != AsyncMessageResult.OK))
                                        {
                                            completed(false);
                                        }
                                    }, "jobRes_ResourceList_Modify_NG_Import_Error", new object[] { paperSizeName });
                                    return;

                                case -16:
                                    // An earlier No given with the same-way option skips this file
                                    // without asking, and it reports true so the batch continues.
                                    if (this._bNoOverwriteAll)
                                    {
                                        completed(true);
                                    }
                                    else if (this.FileItemsTotalNum == 1)
                                    {
                                        // Single file: Yes retries with overwrite forced, and any
                                        // other answer cancels the import.
                                        AsyncMessage.ShowMessageQuestion(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                this.ImportFile(fileItems, importPath, sourceType, true, completed);
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "common_resource_import_already_exist", new object[] { paperSizeName });
                                    }
                                    else
                                    {
                                        // Batch: Yes overwrites this file and, with the option
                                        // ticked, sets overwrite-all. No skips this file and, with
                                        // the option ticked, sets skip-all. Any other answer stops
                                        // the whole batch.
                                        AsyncMessage.ShowQuestionMessageWithOption(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                            bool sameway = e.sameway;
                                            if (e.result == AsyncMessageResult.Yes)
                                            {
                                                this._bOverwriteAll = sameway;
                                                this.ImportFile(fileItems, importPath, sourceType, true, completed);
                                            }
                                            else if (e.result == AsyncMessageResult.No)
                                            {
                                                this._bNoOverwriteAll = sameway;
                                                completed(true);
                                            }
                                            else
                                            {
                                                completed(false);
                                            }
                                        }, "common_resource_import_already_exist", new object[] { paperSizeName });
                                    }
                                    break;

                                case -42:
                                    AsyncMessage.ShowErrorMessage(delegate (object sender_force, AsyncMessageNotifyEventArgs e_force) {
                                        if (!(e_force.result != AsyncMessageResult.OK))
                                        {
                                            completed(false);
                                        }
                                    }, "jobRes_ResourceList_RscLocked_Import_Error", new object[] { paperSizeName });
                                    return;

                                default:
                                    AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                        if (!(e.result != AsyncMessageResult.OK))
                                        {
                                            completed(false);
                                        }
                                    }, "jobRes_ResourceList_Import_Error", new object[] { paperSizeName });
                                    break;
                            }
                        }
                        else
                        {
                            // Recorded before completing, so the refresh event after the batch can
                            // name the last paper size that was actually imported.
                            this.finallyImportNameList.Add(paperSizeName);
                            completed(bRet);
                        }
                    });
                }
                else
                {
                    completed(result_data);
                }
            });
        }

        /// <summary>
        /// Client-side entry point. It clears the answers from any earlier run and, for batches of
        /// more than one file, switches the indicator to a percentage. That percentage starts at 0
        /// because FileItems still holds every file.
        /// </summary>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            if (this.FileItems.Count > 1)
            {
                this.IsIndeterminateBusyState = false;
                this.SetBusyState(this.FileItems);
            }
            this.UploadImportPaperSize(this.FileItems, completed);
        }

        /// <summary>
        /// Server-side entry point, with the same reset and progress setup as the client path but
        /// no upload step.
        /// </summary>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            if (this.FileItems.Count > 1)
            {
                this.IsIndeterminateBusyState = false;
                this.SetBusyState(this.FileItems);
            }
            this.CheckValidateImportPaperSize(this.FileItems, completed);
        }

        /// <summary>
        /// Nothing to load, so it reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Tells listeners through the event service to refresh the paper size list.
        /// ImportPaperSizeName is empty when nothing was imported, and IsImport is always true
        /// here.
        /// </summary>
        private void PaperSizeListRefresh(string ImportPaperSizeName = null)
        {
            PropDict propDict = new PropDict();
            propDict.Add<string>("ImportPaperSizeName", ImportPaperSizeName);
            propDict.Add<bool>("IsImport", true);
            ServerEvent evt = new ServerEvent {
                type = "PaperSize_Refresh",
                args = propDict
            };
            ServiceLocator.Event.DispatchEvent(evt);
        }

        private void SaveSourceTypeFolderPath()
        {
            // Client and server folders are stored in separate settings, so switching source keeps
            // the other source's folder.
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.PaperSizeSource = "Client";
                AppSettings.Current.PaperSizeClientFolder = this.FolderPath;
            }
            else
            {
                AppSettings.Current.PaperSizeSource = "Server";
                AppSettings.Current.PaperSizeServerFolder = this.FolderPath;
            }
        }

        private void SetBusyState(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems)
        {
            // Progress is the share of files already handled, in whole percent. With 5 files in
            // total and 3 still in the collection, (5 - 3) * 100 / 5 = 40, and the text gets 2 and
            // 5. FileItemsTotalNum must not be 0 here.
            this.BusyStateProgressValue = (this.FileItemsTotalNum - fileItems.Count) * 100 / this.FileItemsTotalNum;
            this.BusyStateText = string.Format(TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// Uploads the head item and then imports it. The local file is read from FolderPath plus
        /// the file name, so FolderPath must end with a separator.
        /// </summary>
        private void UpLoadImportFile(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems, Action<bool> completed)
        {
            // The name is used only for validation here; ImportFile works out the import name
            // again itself.
            string aPaperSizeName = this.GetImportName(fileItems);
            this.ValidatePaperSizeResourceImport(aPaperSizeName, this._PaperSizeComment, delegate (bool result_data) {
                if (result_data)
                {
                    FileInfo fileInfo = new FileInfo(this.FolderPath + fileItems[0].Name);
                    try
                    {
                        // The stream stays open during the asynchronous upload and is disposed in
                        // the upload's completion callback.
                        FileStream fs = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read);
                        // The upload target is a folder under /UI/ named by this client's
                        // ClientUniqueID, which keeps each client's uploads apart.
                        string UploadPaperSizePath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/PaperSizeUploads/";
                        ServiceLocator.File.Upload(UploadPaperSizePath + fileInfo.Name, fs, delegate (int progress, long curr, long total) {
                        }, delegate (TalviTec.PPSP.PrintService.ServiceResult result_upload) {
                            fs.Dispose();
                            if (result_upload == TalviTec.PPSP.PrintService.ServiceResult.Succeeded)
                            {
                                Logger.Debug("template file upload completed.");
                                // The import path is the same folder written without the leading
                                // /UI/ part.
                                string TempFolderImport = SystemConfiguration.Current.ClientUniqueID.ToString() + "/PaperSizeUploads/";
                                bool overrideflag = false;
                                if (this._bOverwriteAll)
                                {
                                    overrideflag = true;
                                }
                                // Uploaded files are imported with source type Client, whereas the
                                // server loop passes Server.
                                this.ImportFile(fileItems, TempFolderImport, FileSelectionSourceType.Client, overrideflag, completed);
                            }
                            else if (result_upload == TalviTec.PPSP.PrintService.ServiceResult.NotFound)
                            {
                                // For NotFound, the batch fails after the message whatever the
                                // answer; the other upload failures fail only on an OK answer.
                                AsyncMessage.ShowErrorMessage(delegate (object s, AsyncMessageNotifyEventArgs ev) {
                                    Logger.Error("File Not Found.");
                                    completed(false);
                                }, "common_import_upload_fail", new object[] { TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.papersize_lbl, this.FolderPath + fileItems[0].Name });
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                                    if (!(e.result != AsyncMessageResult.OK))
                                    {
                                        completed(false);
                                    }
                                }, "common_import_upload_fail", new object[] { TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.papersize_lbl, this.FolderPath + fileItems[0].Name });
                            }
                        }, 0L, 0);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // Raised when the local file cannot be opened for reading because access
                        // is denied.
                        AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                            if (!(e.result != AsyncMessageResult.OK))
                            {
                                completed(false);
                            }
                        }, "common_file_unauthorizedAccess", new object[] { fileInfo.FullName });
                    }
                    catch (Exception ex)
                    {
                        // Any other failure while opening the file or starting the upload is
                        // logged with its stack trace and reported as an upload failure for the
                        // full local path.
                        Logger.Error(ex.StackTrace);
                        AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e) {
                            if (!(e.result != AsyncMessageResult.OK))
                            {
                                completed(false);
                            }
                        }, "common_import_upload_fail", new object[] { TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.papersize_lbl, fileInfo.FullName });
                    }
                }
                else
                {
                    Logger.Error("Import file filed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Client-side loop and the counterpart of CheckValidateImportPaperSize. Each successful
        /// upload and import removes the head item and recurses with updated progress.
        /// </summary>
        private void UploadImportPaperSize(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems, Action<bool> completed)
        {
            this.UpLoadImportFile(fileItems, delegate (bool uploadResult) {
                string UploadPaperSizePath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/PaperSizeUploads/";
                if (uploadResult)
                {
                    fileItems.RemoveAt(0);
                    if (fileItems.Count > 0)
                    {
                        this.SetBusyState(fileItems);
                        this.UploadImportPaperSize(fileItems, completed);
                    }
                    else
                    {
                        Logger.Debug("Import all of successful.");
                        // The temporary upload folder is removed when the batch ends either way.
                        // The refresh and the completion run in the removal's callback, whatever
                        // its result.
                        ServiceLocator.File.RemoveTempFolder(UploadPaperSizePath, delegate (TalviTec.PPSP.PrintService.ServiceResult res) {
                            string ImportPaperSizeName = string.Empty;
                            if (this.finallyImportNameList.Count > 0)
                            {
                                ImportPaperSizeName = this.finallyImportNameList[this.finallyImportNameList.Count - 1];
                            }
                            this.PaperSizeListRefresh(ImportPaperSizeName);
                            completed(true);
                        });
                    }
                }
                else
                {
                    Logger.Error("Import file filed.");
                    ServiceLocator.File.RemoveTempFolder(UploadPaperSizePath, delegate (TalviTec.PPSP.PrintService.ServiceResult res) {
                        string ImportPaperSizeName = string.Empty;
                        if (this.finallyImportNameList.Count > 0)
                        {
                            ImportPaperSizeName = this.finallyImportNameList[this.finallyImportNameList.Count - 1];
                        }
                        this.PaperSizeListRefresh(ImportPaperSizeName);
                        completed(false);
                    });
                }
            });
        }

        /// <summary>
        /// Checks a name and a comment against the resource naming rules and reports through the
        /// callback whether every check passed.
        /// </summary>
        public void ValidatePaperSizeResourceImport(string name, string comment, Action<bool> result)
        {
            PropertyValidator validator = new PropertyValidator();
            // The name must be at most 0x30 (48) characters long, must not be empty, and must
            // contain none of the listed path characters.
            validator.ValidateStringLength(name, 0x30, "jobRscName_length_invalid");
            validator.ValidateMandatory(name, "jobRes_ResourceName_Import_Empty");
            validator.ValidateProhibitCharacters(name, @"\/:*?""<>|", "jobRscName_invalid");
            // Only the first and last characters are tested for a space, so ' A4' and 'A4 ' fail
            // while 'A 4' passes. The break adds the error at most once.
            int wordCount = name.Length;
            for (int i = 0; i < wordCount; i++)
            {
                if (name[i].CompareTo(' ') == 0 && (i == 0 || i == wordCount - 1))
                {
                    validator.AddErrorString("jobRscName_halfspace_invalid");
                    break;
                }
            }
            // The comment limit of 0x50 (80) is checked with ValidateByteCount rather than a
            // string length check.
            validator.ValidateByteCount(comment, 0x50, "jobRscComment_length_invalid");
            validator.ValidateProhibitCharacters(comment, @"\/:*?""<>|", "jobRscComment_invalid");
            // The callback gets true only when ShowResult returns LimitOK.
            result(validator.ShowResult() == ValidationResult.LimitOK);
        }

        public int BusyStateProgressValue
        {
            get
            {
                return this._busyStateProgressValue;
            }
            set
            {
                this._busyStateProgressValue = value;
                base.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        public string BusyStateText
        {
            get
            {
                return this._busyStateText;
            }
            set
            {
                this._busyStateText = value;
                base.OnPropertyChanged("BusyStateText");
            }
        }

        public ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> FileItems
        {
            get
            {
                return this._fileItems;
            }
            set
            {
                // Raises the change only when a different collection is assigned; additions and
                // removals inside the collection are reported by the ObservableCollection itself.
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    base.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Folder used for both sources. It is joined to file names by plain concatenation and
        /// saved to AppSettings by Apply.
        /// </summary>
        public string FolderPath { get; set; }

        public string FullPath
        {
            get
            {
                return this._fullPath;
            }
            set
            {
                this._fullPath = value;
            }
        }

        /// <summary>
        /// Set to false for multi-file batches, which are the only runs where
        /// BusyStateProgressValue is updated.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return this._isIndeterminate;
            }
            set
            {
                this._isIndeterminate = value;
                base.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        public string PaperSizeComment
        {
            get
            {
                return this._PaperSizeComment;
            }
            set
            {
                this._PaperSizeComment = value;
                base.OnPropertyChanged("PaperSizeComment");
            }
        }

        /// <summary>
        /// Used as the import name only when a single file is imported; in a batch each file is
        /// named after its file name.
        /// </summary>
        public string PaperSizeName
        {
            get
            {
                return this._PaperSizeName;
            }
            set
            {
                this._PaperSizeName = value;
                base.OnPropertyChanged("PaperSizeName");
            }
        }

        public string SelectedFileFullName { get; set; }

        public string SelectedFilePath { get; set; }

        public TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType SourceType { get; set; }
    }
}
