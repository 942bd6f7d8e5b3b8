/*
 * Imports color replace profiles into the resource store, either from client files that are first
 * uploaded to a per-client temporary folder or from files already on the server. Apply stores the
 * chosen source and folder in AppSettings and logs the selected names. It then takes one of two
 * paths, and both end in CheckTypeImportProfile, which imports the head of FileItems, removes it
 * on success and calls itself for the rest. ImportProfile sends one PropDict from CreateInputProps
 * to the resource proxy and handles each result, asking the user about names that already exist.
 * The overwrite flags keep "same way" answers for the rest of the run, and every run ends with
 * completed plus SetFactoryProps carrying the names imported with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using ApplicationStrings = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings;
using ServiceResult = TalviTec.PPSP.PrintService.ServiceResult;
using MessageStrings = TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorReplace Profile Import model
    /// </summary>
    public class ColorReplaceProfImportModel : PropsDialogModel
    {
        #region Constants

        /// <summary>
        /// Keys of the PropDict that CreateInputProps builds and ImportProfile reads back; FULLPATH
        /// holds the upload folder plus file name for client files, or the item's FullName for
        /// server files.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// Parts of the temporary upload folder, joined in UpLoadLocalFile as /UI/ + client unique
        /// ID + /ColorProfileUploads/; CheckTypeImportProfile appends each file name to it, and the
        /// folder is removed when a client run ends.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        #endregion Constants

        #region Fields

        private ColorReplaceProfImportFactory _factory;
        /// <summary>
        /// Number of files in the whole run, never assigned in this class, so the caller must set
        /// it before Apply; SetBusyState divides by it, and a value of 1 selects the single-file
        /// prompt and name rules.
        /// </summary>
        public int FileItemsTotalNum;
        /// <summary>
        /// Set from the "same way" option when the user answers Yes to an existing name;
        /// CreateInputProps then sends bForce true for the following files so they overwrite
        /// without a prompt. Both flags are reset when an import starts.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set from the "same way" option when the user answers No; later RscExist results are then
        /// treated as success without a prompt, so those files are skipped.
        /// </summary>
        private bool _bNoOverwriteAll;
        private FileSelectionSourceType _sourceType;
        private string _fullPath;
        private string _uploadProfileName = string.Empty;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// Busy indicator state bound by the view: indeterminate while uploading or importing a
        /// single file, switched to a percentage once several files are processed.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue;
        // Save the final import list
        private List<string> finallyImportNameList = new List<string>();
        #endregion

        #region Constructors

        /// <summary>
        /// Color replace profile import model constructor
        /// </summary>
        /// <param name="factory">private factory constructor to initialize the import model</param>
        public ColorReplaceProfImportModel(ColorReplaceProfImportFactory factory)
        {
            // Kept so that every end of an import run, success or failure, can hand the imported
            // names to the factory through SetFactoryProps.
            _factory = factory;
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// gets and sets the profile name
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// gets and sets the comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// gets and sets the Sourcetpye
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// gets and sets the folder path
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// gets and sets the full path
        /// </summary>
        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }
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
        /// gets and sets the selected files items collection
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            // CheckTypeImportProfile removes items from this same collection as they are imported,
            // so after a run it holds only the items that were not imported.
            get { return _fileItems; }
            set
            {
                // Change notification is raised only when a different collection instance is
                // assigned, not when items inside it change.
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Gets and sets busy state text
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                base.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Get and sets busy state indeteministic
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                base.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                base.OnPropertyChanged("BusyStateProgressValue");
            }
        }
        #endregion

        #region Implementation of PropsDialogModel

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading before the dialog shows, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // The source and folder are saved and the log entry is written before the import
            // starts, so both happen even if the import later fails.
            this.SaveSourceTypeFolderPath();
            List<string> logList = new List<string>();
            string curFileName;
            foreach (FileItem item in FileItems)
            {
                // Logged names drop the extension, matching the names used by the import when
                // ProfileName is not used.
                curFileName = Path.GetFileNameWithoutExtension(item.Name);
                logList.Add(curFileName);
            }
            string nameString = CmsCommonUtils.SetConsoleLogNames(logList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_IMP, nameString);
            // Any source other than Client is handled as a server import.
            if (SourceType == FileSelectionSourceType.Client)
            {
                this.ImportProfileFromClient(completed);
            }
            else
            {
                this.ImportProfileFromServer(completed);
            }
        }

        private void ImportProfileFromServer(Action<bool> completed)
        {
            // Overwrite answers from an earlier run must not carry over, so both flags are cleared
            // before the first file is imported.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            // With one file the indicator stays indeterminate; with several it shows a percentage,
            // starting at 0 when FileItems still holds all FileItemsTotalNum items.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                this.SetBusyState(FileItems);
            }

            // Server files are addressed by their FullName, so no upload folder is passed.
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, completed);

        }
        /// <summary>
        /// Import 
        /// </summary>
        /// <param name="completed">pass the import result</param>
        private void ImportProfileFromClient(Action<bool> completed)
        {

            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            // Client files must reach the server first; the import starts only in the upload
            // callback, using the folder the files were uploaded to.
            UpLoadLocalFile(FileItems, delegate(string uploadPath, bool uploadResult)
            {
                if (uploadResult)
                {
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        this.SetBusyState(FileItems);
                    }

                    CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // On upload failure nothing is imported, and the factory still receives the
                    // name list as it stands so the caller's state is updated.
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
                
            });
        }
        /// <summary>
        /// save the selected folder path in the global case.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // The folder is stored under the key for the active source, so client and server
            // folders are remembered separately.
            if(SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ColorReplaceProfSource = "Client";
                AppSettings.Current.ColorReplaceProfClientFolder = this.FolderPath;
            }
            else
            {
                AppSettings.Current.ColorReplaceProfSource = "Server";
                AppSettings.Current.ColorReplaceProfServerFolder = this.FolderPath;
            }
        }

        /// <summary>
        /// task for checking weather to import single or multiple profiles
        /// </summary>
        /// <param name="fileItems">list of file items</param>
        /// <param name="uploadPath">upload file paths</param>
        /// <param name="sourceType">new profiles source type</param>
        /// <param name="completed">import result of each calibration</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath,
                    FileSelectionSourceType sourceType,  Action<bool> completed)
        {
            // Only the first item is handled per call; the rest are processed by the recursive
            // call after this one succeeds.
            string path = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                path = fileItems[0].FullName;
            }

            string importName = string.Empty;
            // ProfileName is used only when exactly one file is left, the run has at most one file
            // and the name is not empty; otherwise the file name up to its last dot is used, e.g.
            // "Gray.v2.icc" gives "Gray.v2", and a name without a dot leaves importName empty.
            if (fileItems.Count == 1 && FileItemsTotalNum <= 1 && !string.IsNullOrEmpty(this.ProfileName))
            {
                importName = this.ProfileName;
            }
            else
            {
                int length = fileItems[0].Name.LastIndexOf('.');
                if (0 <= length)
                {
                   importName = fileItems[0].Name.Substring(0, length);
                }
            }

            // The next file is started only from this callback, so imports run one after another,
            // never in parallel.
            ImportProfile(CreateInputProps(path, importName),
                delegate(bool ret)
                {
                    if (ret)
                    {

                        // Removing the head moves the next file to index 0. Example with 3 files:
                        // after the first success 2 remain, and SetBusyState shows 1 of 3 and 33
                        // percent.
                        fileItems.RemoveAt(0);
                        if (fileItems.Count == 0)
                        {
                            // Only client runs created a temporary folder; its removal result is
                            // ignored.
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(),
                                    delegate(ServiceResult res)
                                    { });
                            }
                            Logger.Debug("ImportProfile all of successful.");
                            completed(true);
                            // completed is called before the factory receives the imported names.
                            _factory.SetFactoryProps(null, finallyImportNameList);
                        }
                        else
                        {
                            this.SetBusyState(fileItems);
                            CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                        }
                    }
                    else
                    {
                        // The first failure stops the run; the remaining files stay in FileItems
                        // and are not tried.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(),
                                delegate(ServiceResult res)
                                { });
                        }
                        Logger.Error("ImportProfile filed.");
                        completed(false);
                        _factory.SetFactoryProps(null, finallyImportNameList);
                    }
                });
        }
        /// <summary>
        /// Set indicater state for dialog
        /// </summary>
        /// <param name="fileItems">fileItemsList</param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Integer arithmetic truncates: with 3 total and 2 remaining, (3 - 2) * 100 / 3 gives
            // 33.
            this.BusyStateProgressValue = (FileItemsTotalNum - fileItems.Count) * 100 / FileItemsTotalNum;
            this.BusyStateText =  string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }
        /// <summary>
        /// Creating input props
        /// </summary>
        /// <param name="path">funn file path</param>
        /// <param name="name">import fileName</param>
        /// <returns>input Props</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            var props = new PropDict();

            props.Add(NAME, name);
            props.Add(COMMENT, Comment);
            // bForce follows the overwrite-all flag, so once the user chose Yes for all, every
            // later file is sent with overwrite already on.
            if (this._bOverwriteAll)
            {
                props.Set(BFORCE, true);
            }
            else
            {
                props.Set(BFORCE, false);
            }
           
            // The source type enum is sent as its uint value.
            props.Add(SOURCETYPE, (uint)SourceType);
            props.Add(FULLPATH, path);

            return props;
        }
        /// <summary>
        /// import Profile file
        /// </summary>
        /// <param name="props">input props</param>
        /// <param name="completed">import result</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read before the asynchronous call because the callback uses it for the
            // success list and for the messages.
            string propName = props.Get<string>(NAME);
            ResourceProxy.ImportColorSubstProfile(props,
                importResult =>
                    {
                        switch (importResult)
                        {
                            case ResourceResult.OK:
                                // Only an OK result adds the name, so files skipped through a No
                                // answer count as success but are not reported as imported.
                                finallyImportNameList.Add(propName);
                                completed(true);
                                break;
                            case ResourceResult.RscExist:
                                if (this._bNoOverwriteAll)
                                {
                                    completed(true);
                                }
                                else
                                {
                                    // With a single-file run a plain Yes/No question is shown; Yes
                                    // calls ImportProfile again with the same props and bForce
                                    // set, No ends the run as failed.
                                    if (FileItemsTotalNum == 1)
                                    {
                                        AsyncMessage.ShowMessageQuestion(
                                                delegate(object send, AsyncMessageNotifyEventArgs e)
                                                {
                                                    AsyncMessageResult res = e.result;
                                                    if (res == AsyncMessageResult.Yes)
                                                    {
                                                        props.Set(BFORCE, true);
                                                        ImportProfile(props, completed);
                                                    }
                                                    else
                                                    {
                                                        completed(false);
                                                    }
                
                                                },
                                                "common_resource_import_already_exist",
                                                propName);
                                    }
                                    else
                                    {
                                        // With several files the question offers a "same way"
                                        // option; any answer other than Yes or No ends the whole
                                        // run as failed.
                                        AsyncMessage.ShowQuestionMessageWithOption(
                                                delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                {
                                                    bool sameway = e.sameway;
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        // The flag takes the option's value directly, so a
                                                        // Yes without the option sets it back to false.
                                                        this._bOverwriteAll = sameway;
                                                        props.Set(BFORCE, true);
                                                        ImportProfile(props, completed);
                                                    }
                                                    else if (e.result == AsyncMessageResult.No)
                                                    {
                                                        this._bNoOverwriteAll = sameway;
                                                        // No skips this file but reports success, so the
                                                        // loop continues with the next file.
                                                        completed(true);
                                                    }
                                                    else
                                                    {
                                                        completed(false);
                                                    }
                
                                                },
                                                "common_resource_import_already_exist",
                                                propName);
                                    }
                                    
                                }
                                break;

                            // For each error result, completed(false) is called only from the
                            // message callback, after the user has dismissed the error.
                            case ResourceResult.RscModifyNG:
                                AsyncMessage.ShowErrorMessage(
                                        delegate(object s, AsyncMessageNotifyEventArgs ev)
                                        {
                                            Logger.Error("Profile import failed by RscModifyNG from {0}", propName);
                                            completed(false);
                                        },
                                        "jobRes_ResourceList_Modify_NG_Edit_Error",
                                        propName);
                                break;

                            case ResourceResult.DiskFull:
                                AsyncMessage.ShowErrorMessage(
                                    delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        Logger.Error("Profile import failed by DiskFull from {0}", propName);
                                        completed(false);
                                    },
                                    "jobRes_ResourceList_DiskFull_Add_Error",
                                    propName);
                                break;


                            case ResourceResult.RscMaxEntry:
                                AsyncMessage.ShowErrorMessage(
                                        delegate(object s, AsyncMessageNotifyEventArgs ev)
                                        {
                                            Logger.Error("Profile import failed by Other from {0}", propName);
                                            completed(false);
                                        },
                                        "jobRes_ResourceList_MaxEntry_Import_Error",
                                        propName);
                                break;

                            case ResourceResult.RscVersion:
                                AsyncMessage.ShowErrorMessage(
                                        delegate(object s, AsyncMessageNotifyEventArgs ev)
                                        {
                                            Logger.Error("Profile import failed by version miss match from {0}", propName);
                                            completed(false);
                                        },
                                        "jobRes_ResourceList_MissMatchVersion_Import_Error",
                                        propName);
                                break;

                            // Any other result shows a generic failure message naming the resource
                            // type and the profile name.
                            default:
                                AsyncMessage.ShowErrorMessage(
                                        delegate(object s, AsyncMessageNotifyEventArgs ev)
                                        {
                                            Logger.Error("Profile import failed by Other from {0}", propName);
                                            completed(false);
                                        },
                                        "profile_import_fail",
                                        MessageStrings.profile_import_colorReplace,
                                        propName);
                                break;
                        }
                    });
        }
        /// <summary>
        /// UpLoading to local
        /// </summary>
        /// <param name="fileItems">file items</param>
        /// <param name="uploadResult">upload result</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Builds the per-client temporary folder so uploads from different clients go to
            // separate folders.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);
            // upload Selected file to uploadfolder 
            List<string> upFiles = new List<string>();
            // Local full paths are sent, and the server stores the files under their names inside
            // the upload folder.
            foreach (FileItem item in fileItems)
            {
                upFiles.Add(item.FullName);
            }


            // Counts OK result callbacks; the upload is treated as finished only when it reaches
            // the number of items, and it is also used as the index of the file named in error
            // messages.
            int counter = 0;
            try
            {
                // The progress callback is empty because the indicator is driven by the import
                // steps, not by upload bytes.
                ServiceLocator.File.UploadFiles(
                    _uploadProfileFullPath.ToString(),
                     upFiles,
                    delegate(int progress, long curr, long total)
                    {

                    },

                   delegate(ServiceResult result)
                   {

                       if (result == ServiceResult.OK)
                       {
                           Logger.Debug("template file upload completed.");
                           counter++;

                           // Once an upload result arrives for several files, the indicator
                           // switches to percentage mode and shows 0 of the file count before the
                           // import starts.
                           if (fileItems.Count != 1)
                           {
                               IsIndeterminateBusyState = false;
                               BusyStateProgressValue = 0;
                               BusyStateText = string.Format(MessageStrings.common_resource_import_progress,"0", fileItems.Count.ToString());
                           }

                           if (counter == fileItems.Count)
                           {
                               Logger.Debug("Upload completed. count={0}", counter);
                               uploadResult(_uploadProfileFullPath.ToString(), true);
                           }
                       }
                       else if (result == ServiceResult.FileNotFound)
                       {
                           // On any upload error the caller is told false first, and then the
                           // temporary folder is removed, with its result ignored.
                           AsyncMessage.ShowErrorMessage(
                                   delegate(object s, AsyncMessageNotifyEventArgs ev)
                                   {
                                       Logger.Error("File Not Found.");
                                       uploadResult(string.Empty, false);
                                       // If upload fail, delete temp folder.
                                       ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                                           delegate(TalviTec.PPSP.PrintService.ServiceResult res) { });

                                   },
                                   "common_import_upload_fail",
                                   ApplicationStrings.shortcutBar_ColorReplace_text,
                                   FolderPath + fileItems[counter].Name);
                       }
                       else if (result == ServiceResult.FileLockError)
                       {
                           AsyncMessage.ShowErrorMessage(
                                   delegate(object s, AsyncMessageNotifyEventArgs ev)
                                   {
                                       Logger.Error("File Lock Error.");
                                       uploadResult(string.Empty, false);
                                       // If upload fail, delete temp folder.
                                       ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                                           delegate(TalviTec.PPSP.PrintService.ServiceResult res) { });

                                   },
                                   "common_file_unauthorizedAccess",
                                   fileItems[counter].Name);
                       }
                       else
                       {
                           AsyncMessage.ShowErrorMessage(
                                   delegate(object s, AsyncMessageNotifyEventArgs ev)
                                   {
                                       Logger.Error("General Exception.");
                                       uploadResult(string.Empty, false);
                                       // If upload fail, delete temp folder.
                                       ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(),
                                           delegate(TalviTec.PPSP.PrintService.ServiceResult res) { });
                                   },
                                   "common_file_generalException",
                                   fileItems[counter].Name);
                       }
                   },
                   null,
                   null
                );

            }
            catch (UnauthorizedAccessException)
            {
                // These handlers catch exceptions thrown while starting the upload; they report
                // failure after the message is closed but do not remove the temporary folder.
                AsyncMessage.ShowErrorMessage(
                       delegate(object s, AsyncMessageNotifyEventArgs ev)
                       {
                           Logger.Error("UnauthorizedAccessException.");
                           uploadResult(string.Empty, false);
                       },
                       "common_file_unauthorizedAccess",
                       fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage(
                      delegate(object s, AsyncMessageNotifyEventArgs ev)
                      {
                          Logger.Error(ex.StackTrace);
                          uploadResult(string.Empty, false);
                      },
                      "common_file_generalException",
                      fileItems[counter].Name);
            }

        }
        #endregion
    }
}
