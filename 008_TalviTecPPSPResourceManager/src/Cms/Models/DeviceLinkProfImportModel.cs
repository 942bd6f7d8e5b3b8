/*
 * Imports one or more device link profile files into the selected resource set of the first
 * device, from a server folder or from local files. Apply saves the chosen source and folder, logs
 * the profile names, and for a client source first uploads every file to a per-client folder.
 * Files are then imported one at a time: CheckTypeImportProfile takes the first item, builds a
 * PropDict, calls ImportProfile, and on success removes that item and calls itself again until the
 * collection is empty. Overwrite-all and skip-all flags carry across this chain, the busy-state
 * properties report progress, and the final success or failure path passes the names imported with
 * result OK to the factory through SetFactoryProps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.IO;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Device Link Profile import.
    /// </summary>
    public class DeviceLinkProfImportModel : PropsDialogModel
    {
        #region PropDict Key
        /// <summary>
        /// Keys of the PropDict sent with each import request. CreateInputProps fills them, and
        /// ImportProfile reads NAME and BFORCE back when it sends the request or retries it.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// UpLoadLocalFile joins these segments into
        /// "/UI/&lt;ClientUniqueID&gt;/ColorProfileUploads/". The trailing slash lets
        /// CheckTypeImportProfile append a file name directly.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        /// <summary>
        /// Every import request is tagged with Type "CMYK", whatever the file holds.
        /// </summary>
        private const string CMYKTYPE = "CMYK";
        private const string TYPE = "Type";
        #endregion

        #region Variable
        /// <summary>
        /// Count of files selected when the import starts. It is compared with 1 to choose a custom
        /// name and the prompt style, and it is the divisor and total in SetBusyState.
        /// </summary>
        public int FileItemsTotalNum = 0;
        /// <summary>
        /// Set from the "same way" option when the user answers Yes to a multi-file overwrite
        /// prompt. CreateInputProps then sends bForce true for every later file, so later
        /// duplicates are overwritten without a prompt.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set from the "same way" option when the user answers No. Later RscExist results are then
        /// skipped without a prompt.
        /// </summary>
        private bool _bNoOverwriteAll;
        private DeviceLinkProfImportFactory _factory;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        private FileSelectionSourceType _sourceType;
        private string _fullPath;
        /// <summary>
        /// Busy indicator state starts indeterminate. A multi-file import switches it to a
        /// percentage driven by SetBusyState.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue = 0;
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// Names of profiles whose import returned OK. Skipped duplicates and failures are not
        /// added. The list is handed to the factory when the chain ends.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        #endregion

        #region Construct
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkProfImportModel"/> class.
        /// </summary>
        /// <param name="factory">DeviceLinkProfImportFactory</param>
        public DeviceLinkProfImportModel(DeviceLinkProfImportFactory factory)
        {
            _factory = factory;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets Profile name.
        /// </summary>
        public string ProfileName
        {
            // Used as the imported profile name only when FileItemsTotalNum is 1 and this value is
            // not empty. Otherwise the file name without its last extension is used.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Comment.
        /// </summary>
        public string Comment
        {
            // Sent unchanged as the Comment of every file in the import.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets SourceType.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            // Chooses the client or server path in Apply and is also sent as an unsigned
            // SOURCETYPE value in each request.
            get
            {
                return _sourceType;
            }

            set
            {
                _sourceType = value;
            }
        }

        /// <summary>
        /// Gets or sets FolderPath.
        /// </summary>
        public string FolderPath
        {
            // Stored in AppSettings under the active source, and used as a prefix for the file
            // name in the file-not-found message.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets FullPath.
        /// </summary>
        public string FullPath
        {
            get
            {
                return _fullPath;
            }

            set
            {
                _fullPath = value;
            }
        }

        /// <summary>
        /// Gets or sets UploadProfileName.
        /// </summary>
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
        /// Gets or sets Selected FileItems.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }

            // Change is raised only when a different collection is assigned. Items removed during
            // import are reported by the ObservableCollection itself.
            set
            {
                if (this._fileItems != value)
                {
                    this._fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Gets or sets BusyStateText.
        /// </summary>
        public string BusyStateText
        {
            get 
            {
                return _busyStateText;
            }

            set 
            {
                _busyStateText = value; 
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Gets or sets IsIndeterminateBusyState.
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return _isIndeterminate;
            }

            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Gets or sets BusyStateProgressValue.
        /// </summary>
        public int BusyStateProgressValue
        {
            get
            {
                return _busyStateProgressValue;
            }

            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Set load processing.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing has to be loaded, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Apply processing.
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Apply(Action<bool> completed)
        {
            // Source and folder are written to AppSettings before any upload or import, so they
            // persist even when the import later fails.
            SaveSourceTypeFolderPath();

            List<string> profileNames = new List<string>();
            foreach (FileItem fileItem in FileItems)
            {
                // The names are used only for the console log. For example, "Proof.v2.icc" is
                // logged as "Proof.v2".
                string profileName = System.IO.Path.GetFileNameWithoutExtension(fileItem.Name);
                profileNames.Add(profileName);
            }
            string joinedName = CmsCommonUtils.SetConsoleLogNames(profileNames);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_IMP, joinedName);
            // Any source other than Client takes the server path, where files are read in place by
            // FullName.
            if (SourceType == FileSelectionSourceType.Client)
            {
                ImportDeviceLinkProfileFromClient(completed);
            }
            else
            {
                ImportDeviceLinkProfileFromServer(completed);
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Save SourceType and FolderPath.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Only the folder of the active source is overwritten. The stored folder of the other
            // source stays as it was.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.DeviceLinkProfSource = "Client";
                AppSettings.Current.DeviceLinkProfClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.DeviceLinkProfSource = "Server";
                AppSettings.Current.DeviceLinkProfServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Import DeviceLinkProfile from Server.
        /// </summary>
        /// <param name="completed">completed</param>
        private void ImportDeviceLinkProfileFromServer(Action<bool> completed)
        {
            // Both flags are reset so overwrite or skip choices from an earlier Apply do not leak
            // into this run.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            // A single file keeps the indeterminate indicator. For several files the first
            // SetBusyState call shows 0%, because nothing has been removed yet.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
            CheckTypeImportProfile(FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }
        
        /// <summary>
        /// Import DeviceLinkProfile from Client.
        /// </summary>
        /// <param name="completed">completed</param>
        private void ImportDeviceLinkProfileFromClient(Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            // All files are uploaded before any import starts. The callback receives the upload
            // folder path, which each file name is appended to.
            UpLoadLocalFile(
                FileItems,
            (string uploadPath, bool uploadResult) =>
            {
                if (uploadResult)
                {
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }
                    CheckTypeImportProfile(FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // A failed upload ends the whole operation without importing anything. The
                    // factory still receives the name list.
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Check the type of the profile file to import.
        /// </summary>
        /// <param name="fileItems">File items to import.</param>
        /// <param name="uploadPath">path of the file to upload.</param>
        /// <param name="sourceType">sourceType.</param>
        /// <param name="completed">completed</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Always processes fileItems[0], so the collection must hold at least one item when
            // this is called. Each successful round removes that item, which moves the next file
            // to index 0.
            string fullPath = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                // For a client source the file is read from the upload folder, for example
                // "/UI/<id>/ColorProfileUploads/" + "x.icc".
                fullPath = uploadPath + fileItems[0].Name;
            }
            else
            {
                fullPath = fileItems[0].FullName;
            }
            string name = string.Empty;
            // A user-given name applies only to a single-file import. With several files each
            // profile is named after its own file.
            if ((FileItemsTotalNum == 1) && (!(string.Empty.Equals(ProfileName))))
            {
                name = ProfileName;
            }
            else
            {
                // The text before the last dot becomes the name, so "Proof.v2.icc" gives
                // "Proof.v2". A file name with no dot leaves the name empty.
                int indexPath = fileItems[0].Name.LastIndexOf('.');
                if (indexPath >= 0)
                {
                    name = fileItems[0].Name.Substring(0, indexPath);
                }
            }

            // ImportProfile reports true both for a real import and for a duplicate the user chose
            // to skip. Either way the chain moves on to the next file.
            ImportProfile(CreateInputProps(fullPath, name), (bool ret) =>
            {
                if (ret)
                {
                    // fileItems is the same collection as FileItems, so the dialog's list shrinks
                    // as each file finishes.
                    fileItems.RemoveAt(0);
                    if (fileItems.Count == 0)
                    {
                        // Delete common directory in client.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            // The temporary upload folder is removed only after the last file, and
                            // its result is ignored.
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (res) => { });
                        }

                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                        _factory.SetFactoryProps(null, finallyImportNameList);
                    }
                    else
                    {
                        // Progress is refreshed before the next file. For example, with 4 files
                        // and 3 left it shows 25% and "1" of "4".
                        SetBusyState(fileItems);
                        CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                    }
                }
                else
                {
                    // Delete common directory in client.
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        // Any failure stops the chain, and the files not yet imported stay in the
                        // collection. The upload folder is still removed for a client source.
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), (res) => { });
                    }

                    Logger.Error("ImportProfile filed.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Set BusyState.
        /// </summary>
        /// <param name="fileItems">Selected file items to import.</param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Progress is the number of files done times 100, divided by the total, using integer
            // division. With 3 files and 2 left this gives 1*100/3 = 33.
            BusyStateProgressValue = (FileItemsTotalNum - fileItems.Count) * 100 / FileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// Create input props.
        /// </summary>
        /// <param name="path">path of file to import.</param>
        /// <param name="name">name of DeviceLinkProfile</param>
        /// <returns>props</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            // Builds the request for a single file. bForce comes from _bOverwriteAll as it stands
            // when this file's props are built.
            PropDict propd = new PropDict();
            propd.Add(NAME, name);
            propd.Add(COMMENT, Comment);
            if (_bOverwriteAll)
            {
                propd.Set(BFORCE, true);
            }
            else
            {
                propd.Set(BFORCE, false);
            }

            // The enum is cast to uint before it goes into the request.
            propd.Add(SOURCETYPE, (uint)SourceType);
            propd.Add(TYPE, CMYKTYPE);
            propd.Add(FULLPATH, path);
            return propd;
        }

        /// <summary>
        /// Import Profile.
        /// </summary>
        /// <param name="props">PropDict props.</param>
        /// <param name="completed">completed</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read before the request is sent, so the result callback and the prompts
            // can use it.
            string name = props.Get<string>(NAME);

            // The target resource set is the one selected at the moment of the call, and it is set
            // again on every retry.
            props.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            PropArray inputPropss = new PropArray();
            inputPropss.Add(props);

            // The force flag is passed to the call separately from the props. A retry changes
            // BFORCE in props, and this line reads it back.
            bool bForce = props.Get<bool>(BFORCE);
            // Every import goes to the first device in DeviceInfo.Items.
            ResourceProxy.ImportDeviceLinkProfile(DeviceInfo.Items[0].Id.ToString(), bForce, inputPropss, (importResult) =>
            {
                switch (importResult)
                {
                    case CmsResResult.OK:
                        // Only a confirmed import is recorded for the factory.
                        finallyImportNameList.Add(name);
                        completed(true);
                        break;
                    case CmsResResult.RscExist:
                        // Skip-all is in force. Reporting true lets the chain continue without
                        // importing this file.
                        if (_bNoOverwriteAll)
                        {
                            completed(true);
                            break;
                        }
                        else
                        {
                            // For a single-file import a plain Yes/No question is shown. Yes
                            // retries the same props with force set, and any other answer reports
                            // false, which ends the import.
                            if (FileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowMessageQuestion((s, e) =>
                                {
                                    switch (e.result)
                                    {
                                        case AsyncMessageResult.Yes:
                                            props.Set(BFORCE, true);
                                            ImportProfile(props, completed);
                                            break;
                                        default:
                                            completed(false);
                                            break;
                                    }
                                }, "common_resource_import_already_exist", name);
                            }
                            else
                            {
                                // For a multi-file import the question carries a "same way"
                                // option. Yes forces this file and, when the option is ticked, all
                                // later files. No skips this file and, when ticked, later
                                // duplicates. Any other answer reports false and stops the
                                // remaining files.
                                AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                {
                                    bool sameway = e.sameway;
                                    switch (e.result)
                                    {
                                        case AsyncMessageResult.Yes:
                                            _bOverwriteAll = sameway;
                                            props.Set(BFORCE, true);
                                            ImportProfile(props, completed);
                                            break;
                                        case AsyncMessageResult.No:
                                            _bNoOverwriteAll = sameway;
                                            completed(true);
                                            break;
                                        default:
                                            completed(false);
                                            break;
                                    }
                                }, "common_resource_import_already_exist", name);
                            }
                        }

                        break;
                    // Error and any unlisted result show the same failure message.
                    // completed(false) runs only when the message callback fires.
                    case CmsResResult.Error:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, 
                            "profile_import_fail", ApplicationStrings.deviceLinkProfile_mgr_title, name);
                        break;
                    // Each of the specific failure results below shows its own message. It logs
                    // the cause and reports false from the message callback, which stops the
                    // chain.
                    case CmsResResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, 
                            "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                        break;
                    case CmsResResult.DiskFull:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_DiskFull_Add_Error", name);
                        break;
                    case CmsResResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            },
                            "jobRes_ResourceList_MaxEntry_Import_Error", name);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(
                            (s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            },
                            "profile_import_fail", ApplicationStrings.deviceLinkProfile_mgr_title, name);
                        break;
                }
            });
        }

        /// <summary>
        /// Upload Local File.
        /// </summary>
        /// <param name="fileItems">Selected file items to import.</param>
        /// <param name="uploadResult">UploadFilePath</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Files are uploaded to a folder unique to this client: "/UI/" + ClientUniqueID +
            // "/ColorProfileUploads/".
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID);
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            var fileList = new List<string>();
            foreach (FileItem fileItem in fileItems)
            {
                fileList.Add(fileItem.FullName);
            }

            // Counts OK results. It is also used as the index of the file named in an error
            // message, which is the first file not yet confirmed.
            int counter = 0;
            try
            {
                // The result callback can fire more than once. uploadResult(true) is called only
                // when the count of OK results equals the number of items, so 3 files call it
                // once, on the third OK.
                ServiceLocator.File.UploadFiles(
                    _uploadProfileFullPath.ToString(),
                    fileList,
                    (progress, curr, total) => { },
              (result) =>
              {
                  if (result == ServiceResult.OK)
                  {
                      Logger.Debug("template file upload completed.");
                      counter++;
                      // Each OK result resets the multi-file busy text to "0" of n, because no
                      // file has been imported yet at this stage.
                      if (fileItems.Count != 1)
                      {
                          IsIndeterminateBusyState = false;
                          BusyStateProgressValue = 0;
                          BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                      }
                      if (counter == fileItems.Count)
                      {
                          Logger.Debug("Upload completed. count={0}", counter);
                          uploadResult(_uploadProfileFullPath.ToString(), true);
                      }
                  }
                  else if (result == ServiceResult.FileNotFound)
                  {
                      // On an upload failure the error message is shown and removal of the upload
                      // folder is requested without waiting for the message. uploadResult(false)
                      // is called when the message callback fires.
                      AsyncMessage.ShowErrorMessage(
                          (s, ev) =>
                          {
                              Logger.Error("File Not Found.");
                              uploadResult(string.Empty, false);
                          },
                          "common_import_upload_fail", ApplicationStrings.deviceLinkProfile_mgr_title, this.FolderPath + fileItems[counter].Name);
                      ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                  }
                  else if (result == ServiceResult.FileLockError)
                  {
                      AsyncMessage.ShowErrorMessage(
                          (s, ev) =>
                          {
                              Logger.Error("File Lock Error.");
                              uploadResult(string.Empty, false);
                          },
                            "common_file_unauthorizedAccess", fileItems[counter].Name);
                      ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                  }
                  else
                  {
                      AsyncMessage.ShowErrorMessage(
                          (s, ev) =>
                          {
                              Logger.Error("General Exception.");
                              uploadResult(string.Empty, false);
                          },
                            "common_file_generalException", fileItems[counter].Name);
                      ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), (res) => { });
                  }
              });
            }
            catch (UnauthorizedAccessException)
            {
                // Exceptions thrown out of the UploadFiles call land in these handlers. Unlike the
                // result branches, no removal of the upload folder is requested here.
                AsyncMessage.ShowErrorMessage(
                    (s, ev) =>
                    {
                        Logger.Error("UnauthorizedAccessException.");
                        uploadResult(string.Empty, false);
                    },
                    "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                // The stack trace is logged from the message callback, and the failure is then
                // reported through uploadResult.
                AsyncMessage.ShowErrorMessage(
                    (s, ev) =>
                    {
                        Logger.Error(ex.StackTrace);
                        uploadResult(string.Empty, false);
                    },
                    "common_file_generalException", fileItems[counter].Name);
            }
        }
        #endregion
    }
}
