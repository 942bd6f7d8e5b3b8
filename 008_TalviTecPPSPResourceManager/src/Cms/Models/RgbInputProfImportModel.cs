/*
 * Imports one or more RGB input color profiles, picked on the client PC or on the server, into the
 * selected resource set, one file at a time. Apply stores the chosen source and folder in the app
 * settings and logs the file names. For client files it first uploads them all into a per-client
 * folder on the server; server files are read where they are. CheckTypeImportProfile then takes
 * the first item of FileItems, has the server check its profile type, imports it through
 * ResourceProxy, removes it and calls itself again until the collection is empty or a step fails.
 * Name clashes are settled through question dialogs whose same-way choice is kept in two flags
 * read for later files. When the chain ends the Apply callback gets the result, a client upload
 * folder is removed and the factory gets the names imported.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Text;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    #endregion

    /// <summary>
    /// RGB Input profile import model
    /// </summary>
    public class RgbInputProfImportModel : PropsDialogModel
    {
        #region PropName

            //Folder import properties'Name
            private const string FULLPATH = "FullPath";
            /// <summary>
            /// Keys of the PropDict built by CreateInputProps; NAME and BFORCE are read back from
            /// the same dict in ImportProfile, so the keys used to write and to read must stay
            /// equal.
            /// </summary>
            private const string NAME = "Name";
            private const string COMMENT = "Comment";
            /// <summary>
            /// Key of the overwrite flag; ImportProfile sets it to true on the same props before
            /// retrying an import that the server answered with RscExist.
            /// </summary>
            private const string BFORCE = "bForce";
            private const string SOURCETYPE = "SourceType";
            /// <summary>
            /// Appended in UpLoadLocalFile after UPLOAD_DIR_PATH_UI and the client unique ID,
            /// giving /UI/&lt;id&gt;/ColorProfileUploads/; the trailing slash matters because
            /// CheckTypeImportProfile appends the bare file name to this path.
            /// </summary>
            private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = @"/ColorProfileUploads/";
            private const string UPLOAD_DIR_PATH_UI = @"/UI/";
            /// <summary>
            /// Key of the profile type that CheckSelectedFileType reads from the server's answer
            /// and compares with ProfileType.
            /// </summary>
            private const string TYPE = "Type";
            
        #endregion

        #region Property

            /// <summary>
            /// factory
            /// </summary>
           private RgbInputProfImportFactory _factory;

            /// <summary>
            /// profile name
            /// </summary>
            public string ProfileName { get; set; }

            /// <summary>
            /// recommend print condition
            /// </summary>
            public string Comment { get; set; }

            /// <summary>
            /// Source Type
            /// </summary>
            public FileSelectionSourceType SourceType
            {
                get
                {
                    // Apply picks the client or server branch from this value, and its numeric
                    // value is sent as SOURCETYPE in both the type check and the import request.
                    return _sourceType;
                }

                set
                {
                    _sourceType = value;
                }
            }

            /// <summary>
            /// folder path
            /// </summary>
            public string FolderPath { get; set; }

            /// <summary>
            /// SaveAs Filepath
            /// </summary>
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
            /// Gets or sets name of the upload profile.
            /// </summary>
            /// <value>
            /// The name of the upload profile.
            /// </value>
            public string UploadProfileName
            {
                get
                {
                    return _uploadProfileName;
                }

                set
                {
                    _uploadProfileName = value;
                }
            }

            /// <summary>
            /// Get profile type
            /// </summary>
            public CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
            {
                get
                {
                    // _profileType is never assigned in this class, so this returns the default
                    // value of the enum type; CheckSelectedFileType rejects any file whose
                    // reported type differs from it.
                    return _profileType;
                }
            }

            /// Override ImageFileSelection Property
            /// <summary>
            /// Overried   FileItems property.
            /// </summary>
            public ObservableCollection<FileItem> FileItems
            {
                get
                {
                    return _fileItems;
                }

                set
                {
                    // Notifies only when a different collection is assigned; items removed during
                    // the import change the collection itself, which ObservableCollection reports
                    // through its own change events.
                    if (_fileItems != value)
                    {
                        _fileItems = value;
                        this.OnPropertyChanged("FileItems");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the BusyStateText
            /// </summary>
            public string BusyStateText
            {
                get
                {
                    // Starts as the generic wait label; SetBusyState and the upload callback
                    // replace it with a done-of-total progress text.
                    return _busyStateText;
                }

                set
                {
                    _busyStateText = value;
                    this.OnPropertyChanged("BusyStateText");
                }
            }
            
            /// <summary>
            /// Gets or sets the flag of IsIndeterminateBusyState
            /// </summary>
            public bool IsIndeterminateBusyState
            {
                get
                {
                    return _isIndeterminate;
                }

                set
                {
                    // Starts true; the import paths switch it to false only when more than one
                    // file is selected, so a single file keeps the indeterminate indicator.
                    _isIndeterminate = value;
                    this.OnPropertyChanged("IsIndeterminateBusyState");
                }
            }
            
            /// <summary>
            /// Gets or sets BusyStateProgressValue
            /// </summary>
            public int BusyStateProgressValue
            {
                get
                {
                    return _busyStateProgressValue;
                }

                set
                {
                    // SetBusyState sets it as an integer percentage from 0 to 100; the upload
                    // callback resets it to 0 before the import chain starts.
                    _busyStateProgressValue = value;
                    this.OnPropertyChanged("BusyStateProgressValue");
                }
            }
        #endregion

        #region Public Properties

            /// <summary>
            /// File items total num
            /// </summary>
            public int FileItemsTotalNum = 0;

        #endregion

        #region private member

            /// <summary>
            /// Flag that indicate overwrite or no overwrite all
            /// </summary>
            private bool _bOverwriteAll = false;
            /// <summary>
            /// Set from the same-way option when the user declines an overwrite; while true, any
            /// later RscExist answer is skipped as a success instead of asking again. Both flags
            /// are reset at the start of each client or server import.
            /// </summary>
            private bool _bNoOverwriteAll = false;

            /// <summary>
            /// Source type member
            /// </summary>
            private FileSelectionSourceType _sourceType;

            /// <summary>
            /// SaveAs FullPath
            /// </summary>
            private string _fullPath;

            /// <summary>
            /// profile type
            /// </summary>
            private CommonInfoEnum.COMM_PRFILE_TYPE _profileType;

            /// <summary>
            /// busy ui updated.
            /// </summary>
            private int _busyStateProgressValue = 0;
            /// <summary>
            /// file selection model fileItems member
            /// </summary>
            private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

            /// <summary>
            /// Busy State Text member
            /// </summary>
            private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

            /// <summary>
            /// Busy State progress bar flag
            /// </summary>
            private bool _isIndeterminate = true;

            /// <summary>
            /// Finally import name list.
            /// </summary>
            private List<string> finallyImportNameList = new List<string>();

            /// <summary>
            /// Name of the upload profile.
            /// </summary>
            private string _uploadProfileName = string.Empty;
        #endregion

        #region Public Method

            /// <summary>
            /// Initializes a new instance of the RgbInputProfImportModel class.
            /// </summary>
            /// <param name="factory">facory</param>
            public RgbInputProfImportModel(RgbInputProfImportFactory factory)
            {
                // The factory receives finallyImportNameList, the names the server accepted,
                // through SetFactoryProps whenever an import chain ends.
                _factory = factory;
            }

            /// <summary>
            /// override FileSelectionModel's Load interface
            /// </summary>
            /// <param name="completed"> completed callback</param>
            public override void Load(Action<bool> completed)
            {
                // Reports success immediately without loading anything.
                completed(true);
            }

            /// <summary>
            /// override FileSelectionModel's Apply interface
            /// </summary>
            /// <param name="completed">completed callback</param>
            public override void Apply(Action<bool> completed)
            {
                // Persists the chosen source and folder first, so they are stored even when the
                // upload or import later fails.
                this.SaveSourceTypeFolderPath();

                // Collects the names without extension for the console log, e.g. "Office.icc"
                // gives "Office".
                List<string> fileNameList = new List<string>();
                string tempFileName;
                foreach (FileItem fileItem in FileItems)
                {
                    tempFileName = Path.GetFileNameWithoutExtension(fileItem.Name);
                    fileNameList.Add(tempFileName);
                }
                string logNames = CmsCommonUtils.SetConsoleLogNames(fileNameList);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_RGB_IMP, logNames);

                // Any source type other than Client is handled as a server import.
                if (SourceType == FileSelectionSourceType.Client)
                {
                    // import from client
                    this.ImportRGBProfileFromClient(completed);
                }
                else
                {
                    // import from server
                    this.ImportRGBProfileFromServer(completed);
                }
            }

            /// <summary>
            /// Import RGB profile from server
            /// </summary>
            /// <param name="completed">callback</param>
            private void ImportRGBProfileFromServer(Action<bool> completed)
            {
                // Init
                this._bOverwriteAll = false;
                // Resets the overwrite-all and skip-all choices so answers given during an earlier
                // Apply do not carry over into this batch.
                this._bNoOverwriteAll = false;

                // Progress dialog updated 0%
                if (FileItems.Count != 1)
                {
                    // With several files a determinate bar is shown; when FileItemsTotalNum equals
                    // FileItems.Count, SetBusyState reports 0%, e.g. 3 of 3 left gives 0 done.
                    IsIndeterminateBusyState = false;
                    this.SetBusyState(FileItems);
                }

                // Server files are read at their own full name, so the upload path passed on is
                // empty.
                this.CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, completed);
            }

            /// <summary>
            /// Import RGB profile from client
            /// </summary>
            /// <param name="completed">callback</param>
            private void ImportRGBProfileFromClient(Action<bool> completed)
            {
                // Init
                this._bOverwriteAll = false;
                // Same reset as for the server import, done before the upload so a failed upload
                // also starts the next Apply clean.
                this._bNoOverwriteAll = false;

                // Upload local file 
                this.UpLoadLocalFile(FileItems, (uploadPath, uploadResult) =>
                {
                    // uploadPath is the server folder the files were put into; every later step of
                    // the chain builds each file's path from it.
                    if (uploadResult)
                    {
                        // Progress dialog updated 0%
                        if (FileItems.Count != 1)
                        {
                            IsIndeterminateBusyState = false;
                            this.SetBusyState(FileItems);
                        }

                        this.CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                    }
                    else
                    {
                        // Upload local file failed
                        completed(false);
                        // Upload failed, so no file is imported; the failure is reported and the
                        // factory is still handed the current name list, as at every other end of
                        // the import.
                        this._factory.SetFactoryProps(null, this.finallyImportNameList);
                    }
                });
            }

            /// <summary>
            /// Save source type folder path
            /// </summary>
            private void SaveSourceTypeFolderPath()
            {
                if (SourceType == FileSelectionSourceType.Client)
                {
                    // The literal strings "Client" and "Server" are what gets stored as the source
                    // setting.
                    AppSettings.Current.RgbInputProfSource = "Client";
                    AppSettings.Current.RgbInputProfClientFolder = FolderPath;
                }
                else
                {
                    AppSettings.Current.RgbInputProfSource = "Server";
                    AppSettings.Current.RgbInputProfServerFolder = FolderPath;
                }
            }

            /// <summary>
            /// 指定した形式のファイルかチェックする
            /// </summary>
            /// <param name="fileItems">file items</param>
            /// <param name="uploadPath">file location after uploaded</param>
            /// <param name="sourceType">client or server</param>
            /// <param name="completed">finish callback</param>
            private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
            {
                // Only the first item is handled per call; the recursive call after a successful
                // import works through the remaining ones.
                string filePath = string.Empty;
                if (sourceType == FileSelectionSourceType.Client)
                {
                    // Client files are addressed as upload folder plus bare file name, e.g.
                    // /UI/<id>/ColorProfileUploads/ plus "a.icc".
                    filePath = uploadPath + fileItems[0].Name;
                }
                else
                {
                    // Server files are used at the full name they were selected with.
                    filePath = fileItems[0].FullName;
                }

                /*** default name：  [file name] . [suffix] ***/
                string name = string.Empty;
                // The typed profile name is used only when one item is left, at most one was
                // selected in total and the name is not empty; otherwise each file is named after
                // itself.
                if (fileItems.Count == 1 && this.FileItemsTotalNum <= 1 && !string.IsNullOrEmpty(this.ProfileName))
                {
                    name = this.ProfileName;
                }
                else
                {
                    /*** default name：  [file name] . [suffix] ***/
                    int index = fileItems[0].Name.LastIndexOf('.');
                    // Drops only the last extension, e.g. "sRGB.v2.icc" gives "sRGB.v2"; a file
                    // name without a dot leaves name empty.
                    if (index >= 0)
                    {
                        name = fileItems[0].Name.Substring(0, index);
                    }
                }
                /*** Check  files' type ***/
                this.CheckSelectedFileType(filePath, (uint)this.SourceType, checkResult =>
                {
                    if (checkResult)
                    {
                        // Props are built anew for each file, so an overwrite-all choice made
                        // while importing an earlier file makes this one overwrite without asking.
                        PropDict props = this.CreateInputProps(filePath, name);
                        this.ImportProfile(props, ret =>
                        {
                            if (ret)
                            {
                                // Removes the imported or skipped file from the same collection
                                // exposed as FileItems, so the next call sees the next file at
                                // index 0.
                                fileItems.RemoveAt(0);

                                // Recursion call import file.
                                if (fileItems.Count == 0)
                                {
                                    // Upload file delete
                                    if (sourceType == FileSelectionSourceType.Client)
                                    {
                                        // The client upload folder is removed once the last file
                                        // is done; the outcome of the removal is ignored.
                                        ServiceLocator.File.RemoveTempFolder(
                                            uploadPath.ToString(),
                                            (res) =>
                                            {
                                            });
                                    }

                                    Logger.Debug("ImportProfile all of successful.");

                                    // Success of the batch means every file returned true from
                                    // ImportProfile, which includes existing profiles the user
                                    // chose to skip.
                                    completed(true);
                                    this._factory.SetFactoryProps(null, this.finallyImportNameList);
                                    return;
                                }

                                // Advances the progress, e.g. total 4 with 3 left gives 25% and
                                // "1" of "4".
                                this.SetBusyState(fileItems);

                                // Each call starts only from the previous file's import callback,
                                // so files are checked and imported strictly one after another.
                                this.CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                            else
                            {
                                // Upload file delete
                                if (sourceType == FileSelectionSourceType.Client)
                                {
                                    ServiceLocator.File.RemoveTempFolder(
                                        uploadPath.ToString(),
                                        (res) =>
                                        {
                                        });
                                }

                                // Any false from ImportProfile stops the chain here, including No
                                // for a single file, Cancel, or a server error; unprocessed items
                                // stay in FileItems.
                                Logger.Error("ImportProfile filed.");

                                this._factory.SetFactoryProps(null, this.finallyImportNameList);
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        // Upload file delete
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ServiceLocator.File.RemoveTempFolder(
                                uploadPath.ToString(),
                                (res) =>
                                {
                                });
                        }

                        // A file that fails the type check stops the whole batch; later files are
                        // neither checked nor imported.
                        Logger.Error("CheckSelectedFileType filed.");

                        completed(false);
                        this._factory.SetFactoryProps(null, this.finallyImportNameList);
                    }
                });
            }

        #endregion

        #region Private Method

            /// <summary>
            /// SetBusyState
            /// </summary>
            /// <param name="fileItems">fileItems</param>
            private void SetBusyState(ObservableCollection<FileItem> fileItems)
            {
                // Progress dialog updated 0%
                this.BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
                // With the percentage above, the text reports items done out of FileItemsTotalNum,
                // e.g. total 4 with 3 left gives 25% and "1", "4". The division needs
                // FileItemsTotalNum to be non-zero, and this class only reads that public field.
                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
            }

            /// <summary>
            /// Create input props
            /// </summary>
            /// <param name="path">path</param>
            /// <param name="name">name</param>
            /// <returns>PropsDict</returns>
            private PropDict CreateInputProps(string path, string name)
            {
                // set some essential props
                PropDict props = new PropDict();
                // NAME is read back by ImportProfile for the messages, the log and the
                // imported-name list.
                props.Add(NAME, name);
                props.Add(COMMENT, this.Comment);
                // bForce starts as the overwrite-all choice; ImportProfile may later set it to
                // true on this same dict for a retry.
                if (this._bOverwriteAll == true)
                {
                    props.Set(BFORCE, true);
                }
                else
                {
                    props.Set(BFORCE, false);
                }

                // Source Type:  [server][client]
                props.Add(SOURCETYPE, (uint)this.SourceType);

                // [Client] File location after uploading
                // [Server] File location
                props.Add(FULLPATH, path);
                // Sends the currently selected resource set under the same "RsName" key the type
                // check uses.
                props.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                return props;
            }

            /// <summary>
            /// Import profile from path of profile folder.
            /// If import profile successed then call completed with 'true' to indicate success, else 'false'.
            /// </summary>
            /// <param name="props">properties to importing profile from profile folder.</param>
            /// <param name="completed">callback function</param>
            private void ImportProfile(PropDict props, Action<bool> completed)
            {
                // The name is taken once here for messages, logs and the success list, and stays
                // the same across overwrite retries.
                string name = props.Get<string>(NAME);
                // The API takes an array of props; here it always holds this single profile.
                PropArray rgbinputArray = new PropArray();
                rgbinputArray.Add(props);
                // The overwrite flag is passed both inside the props and as a separate argument to
                // the import call.
                bool isOverwrite = props.Get<bool>(BFORCE);

                // Invok import RGB profile's api
                ResourceProxy.ImportRgbInputProfile(isOverwrite, rgbinputArray, importResult =>
                {
                    // completed(true) moves CheckTypeImportProfile on to the next file, whether
                    // imported or skipped; completed(false) stops the whole batch.
                    switch (importResult)
                    {
                        // success
                        case ResourceResult.OK:
                            // Only profiles the server accepted are recorded; skipped existing
                            // ones are not added.
                            this.finallyImportNameList.Add(name);
                            completed(true);
                            break;
                        case ResourceResult.RscExist:
                            // An earlier No with the same-way option skips this existing profile
                            // without asking again.
                            if (this._bNoOverwriteAll == true)
                            {
                                // this file selected no overwrite all, exit.
                                completed(true);
                                break;
                            }

                            // Last file
                            if (this.FileItemsTotalNum == 1)
                            {
                                // With one file in total a plain Yes/No question is asked and No
                                // ends the import as failed; with more files a question with a
                                // same-way option is shown instead.
                                AsyncMessage.ShowMessageQuestion(
                                            (s, ev) =>
                                            {
                                                AsyncMessageResult result = ev.result;

                                                // Overwrite process
                                                if (result == AsyncMessageResult.Yes)
                                                {
                                                    // Retries with the same props and callback, so the
                                                    // retry's own result is what finally reaches
                                                    // CheckTypeImportProfile.
                                                    props.Set(BFORCE, true);
                                                    this.ImportProfile(props, completed);
                                                }
                                                else
                                                {
                                                    // No Overwrite process
                                                    completed(false);
                                                }
                                            },
                                            "common_resource_import_already_exist",
                                            name);
                            }
                            else
                            {
                                // Not the last file
                                AsyncMessage.ShowQuestionMessageWithOption(
                                            (sender, e) =>
                                            {
                                                // sameway is the dialog's apply-to-all option; it
                                                // only has an effect through the two flags set
                                                // below.
                                                bool sameway = e.sameway;

                                                // Overwrite process
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    // With sameway set, CreateInputProps marks every
                                                    // later file for overwrite; an unchecked option
                                                    // assigns false and clears an earlier overwrite-all.
                                                    this._bOverwriteAll = sameway;
                                                    props.Set(BFORCE, true);
                                                    this.ImportProfile(props, completed);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    // When set, later RscExist answers are skipped by
                                                    // the check at the top of this case.
                                                    this._bNoOverwriteAll = sameway;

                                                    // No Overwrite process
                                                    completed(true);
                                                }
                                                else
                                                {
                                                    // Cancel process
                                                    completed(false);
                                                }
                                            },
                                            "common_resource_import_already_exist",
                                            name);
                            }

                            break;
                        case ResourceResult.RscModifyNG:
                            // Each error result shows a message and reports failure only after the
                            // user closes it, so the batch stops once the message is dismissed.
                            AsyncMessage.ShowErrorMessage(
                                        (s, ev) =>
                                        {
                                            // RscModifyNG : write ERROR log
                                            Logger.Error("Profile import failed by RscModifyNG from {0}", name);

                                            completed(false);
                                        },
                                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                                        name);

                            break;
                        case ResourceResult.DiskFull:
                            AsyncMessage.ShowErrorMessage(
                                        (s, ev) =>
                                        {
                                            // DiskFull : write ERROR log
                                            Logger.Error("Profile import failed by DiskFull from {0}", name);

                                            completed(false);
                                        },
                                        "jobRes_ResourceList_DiskFull_Add_Error",
                                        name);

                            break;
                        case ResourceResult.Error:
                            // The generic Error result and the default case share the same failure
                            // message, built from the dialog title and the profile name.
                            AsyncMessage.ShowErrorMessage(
                                        (s, ev) =>
                                        {
                                            // Other Error : write ERROR log
                                            Logger.Error("Profile import failed by Error from {0}", name);

                                            completed(false);
                                        },
                                        "profile_import_fail",
                                        ApplicationStrings.rgbInputProfile_mgr_title,
                                        name);

                            break;
                        case ResourceResult.RscMaxEntry:
                            AsyncMessage.ShowErrorMessage(
                                        (s, ev) =>
                                        {
                                            // RscMaxEntry : write ERROR log
                                            Logger.Error("Profile import failed by RscMaxEntry from {0}", name);

                                            completed(false);
                                        },
                                        "jobRes_ResourceList_MaxEntry_Import_Error",
                                        name);

                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(
                                        (s, ev) =>
                                        {
                                            // Other Error : write ERROR log
                                            Logger.Error("Profile import failed by Other from {0}", name);

                                            completed(false);
                                        },
                                        "profile_import_fail",
                                        ApplicationStrings.rgbInputProfile_mgr_title,
                                        name);

                            break;
                    }
                });
            }

            /// <summary>
            /// UpLoadLocalFile
            /// </summary>
            /// <param name="fileItems">file items</param>
            /// <param name="uploadResult">upload result</param>
            private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
            {
                // The server folder is /UI/ plus the client unique ID plus /ColorProfileUploads/,
                // so each client uploads into its own folder.
                StringBuilder _uploadProfileFullPath = new StringBuilder();
                // UIフォルダを使うようにする、user別になるように、machine idにfolder仕様を改める。
                _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
                _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

                // All files are sent in one UploadFiles call using their local full names.
                List<string> localFiles = new List<string>();
                foreach (FileItem fileItem in fileItems)
                {
                    localFiles.Add(fileItem.FullName);
                }

                /*** 記録通知完了までチェックする  ***/
                // count uploaded files
                int counter = 0;
                // counter counts OK results and also selects the file named in error messages:
                // after two OK results a failure names fileItems[2].
                try
                {
                    ServiceLocator.File.UploadFiles(
                    _uploadProfileFullPath.ToString(),
                    localFiles,
                    (progress, curr, total) => { },
                    (result) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            // upload success
                            Logger.Debug("template file upload completed.");

                            // Each OK result advances counter; with three files, success is
                            // reported only at the third one.
                            counter++;
                            // Progress dialog updated 0%
                            if (fileItems.Count != 1)
                            {
                                // For several files the indicator is reset to a determinate 0 of
                                // count before the import chain starts.
                                this.IsIndeterminateBusyState = false;
                                this.BusyStateProgressValue = 0;
                                this.BusyStateText = string.Format(
                                                MessageStrings.common_resource_import_progress,
                                                "0",
                                                fileItems.Count.ToString());
                            }

                            // Compared with fileItems.Count, which still equals the number of
                            // uploaded files because nothing is removed before the upload
                            // succeeds.
                            if (counter == fileItems.Count)
                            {
                                // upload finish
                                Logger.Debug("Upload completed. count={0}", counter);
                                // Hands back the upload folder, which CheckTypeImportProfile
                                // prefixes to each file name.
                                uploadResult(_uploadProfileFullPath.ToString(), true);
                            }
                        }
                        else if (result == ServiceResult.FileNotFound)
                        {
                            // FileNotFound
                            AsyncMessage.ShowErrorMessage(
                                            (s, ev) =>
                                            {
                                                // FileNotFound : write ERROR log
                                                Logger.Error("FileNotFound.");

                                                // Failure is reported only after the user closes the
                                                // message, while the folder removal below starts
                                                // without waiting for it.
                                                uploadResult(string.Empty, false);
                                            },
                                            "common_import_upload_fail",
                                            ApplicationStrings.rgbInputProfile_mgr_title,
                                            (this.FolderPath + fileItems[counter].Name));
                            // Upload file delete
                            ServiceLocator.File.RemoveTempFolder(
                                _uploadProfileFullPath.ToString(),
                                (res) =>
                                {
                                });
                        }
                        else if (result == ServiceResult.FileLockError)
                        {
                            // FileLockError
                            AsyncMessage.ShowErrorMessage(
                                            (s, ev) =>
                                            {
                                                // FileLockError : write ERROR log
                                                Logger.Error(
                                                    "FileLockError from {0}",
                                                    fileItems[counter].Name);

                                                // Same pattern as FileNotFound: message with the
                                                // failing file's name, failure on close and removal
                                                // of the upload folder.
                                                uploadResult(string.Empty, false);
                                            },
                                            "common_file_unauthorizedAccess",
                                            fileItems[counter].Name);
                            // Upload file delete
                            ServiceLocator.File.RemoveTempFolder(
                                _uploadProfileFullPath.ToString(),
                                (res) =>
                                {
                                });
                        }
                        else
                        {
                            // Other Error
                            AsyncMessage.ShowErrorMessage(
                                            (s, ev) =>
                                            {
                                                // Upload and import error report.
                                                Logger.Error(
                                                    "Profile import other failed by Other from {0}",
                                                    fileItems[counter].Name);

                                                // Any other service result is shown as a general
                                                // file error for the file at the current counter.
                                                uploadResult(string.Empty, false);
                                            },
                                            "common_file_generalException",
                                            fileItems[counter].Name);
                            // Upload file delete
                            ServiceLocator.File.RemoveTempFolder(
                                _uploadProfileFullPath.ToString(),
                                (res) =>
                                {
                                });
                        }
                    });
                }
                catch (UnauthorizedAccessException)
                {
                    // Catches exceptions raised by the UploadFiles call itself; counter is 0 here
                    // unless OK results had already arrived, so fileItems[0] is named.
                    AsyncMessage.ShowErrorMessage(
                    (s, ev) =>
                    {
                        // UnauthorizedAccessException : write ERROR log
                        Logger.Error(
                            "UnauthorizedAccessException from {0}",
                            fileItems[counter].Name);

                        uploadResult(string.Empty, false);
                    },
                    "common_file_unauthorizedAccess",
                    fileItems[counter].Name);
                }
                catch (Exception ex)
                {
                    // Logs the stack trace instead of the file name and reports failure after the
                    // message closes.
                    AsyncMessage.ShowErrorMessage(
                        (s, ev) =>
                        {
                            // Other Error : write ERROR log
                            Logger.Error(
                                ex.StackTrace);

                            uploadResult(string.Empty, false);
                        },
                        "common_file_generalException",
                        fileItems[counter].Name);
                }
            }

            /********************************* Private Method **************************************/
            /// <summary>
            /// 指定した形式のファイルかチェックする
            /// </summary>
            /// <param name="selectedFileFullName">指定したファイル（フォルダ）</param>
            /// <param name="sourceType">sourceType：<see cref="UInt32"/>
            /// 0:Client PC; 1:Job Server PC; 4:InitServer PC;8:Temporary Server</param>
            /// <param name="checkResult">チェック結果前に処理すること</param>
            private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
            {
                // セットチェックを行うパラメータを定義する
                var param = new PropDict();
                // Sends the same path, source type and resource set the import will use, so the
                // server checks the file where it will later be read.
                param.Add(FULLPATH, selectedFileFullName);
                // sourceType is the numeric value of the SourceType property as passed by
                // CheckTypeImportProfile.
                param.Add(SOURCETYPE, sourceType);
                param.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                // コントローラーを呼び出して、ファイルをチェックする
                ResourceProxy.CheckSelectedFileType(param, (resultDict, result) =>
                {
                    // Only an OK answer carries the detected type; any other result counts as a
                    // failed check.
                    if (result == ResourceResult.OK)
                    {
                        // パラメータチェック成功
                        int resultType = resultDict.Get<int>(TYPE);
                        // check whether the ICC file at the specified location is the expected profile type.
                        if ((int)this.ProfileType != resultType)
                        {
                            // error message popup:  wrong profile type.
                            AsyncMessage.ShowErrorMessage(null, "profile_import_type_error", selectedFileFullName);

                            // The mismatch message has no callback, so failure is reported at once
                            // without waiting for the user.
                            checkResult(false);
                        }
                        else
                        {
                            // パラメータチェック成功
                            checkResult(true);
                        }
                    }
                    else
                    {
                        // パラメータチェック失敗
                        AsyncMessage.ShowErrorMessage(
                                (s, ev) =>
                                {
                                    // Here failure is reported only after the message is closed,
                                    // unlike the type mismatch above.
                                    Logger.Error("selected file type is not right {0}", selectedFileFullName);

                                    checkResult(false);
                                },
                                "profile_import_fail",
                                ApplicationStrings.rgbInputProfile_mgr_title,
                                selectedFileFullName);
                    }
                });
            }
        #endregion
    }
}
