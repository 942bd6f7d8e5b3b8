/*
 * Imports a set of user TRC profile files, either from the client or from server-side paths, one
 * file at a time, and reports the names imported to the opening dialog's factory. Apply saves the
 * chosen source and folder, logs the file names, and then picks a path. For client files it first
 * uploads them all to a temporary server folder; both paths then go through
 * CheckTypeImportProfile, which imports the head item and recurses on what remains. Name conflicts
 * prompt the user, and overwrite-all or skip-all answers are kept in shared flags for later items.
 * Busy-indicator properties show progress whenever more than one item is processed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class UserTrcImportModel : PropsDialogModel
    {
        #region private

        /// <summary>
        /// Key names under which CreateInputProps stores each import parameter in the PropDict sent
        /// by ImportResource.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";

        /// <summary>
        /// Path segments that UpLoadLocalFile joins around the client unique ID to build the
        /// temporary upload folder, "/UI/&lt;id&gt;/ColorProfileUploads/".
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string IOTID = "IotId";
        #endregion

        #region Variables
        /// <summary>
        /// Called with a null key and finallyImportNameList once an import run ends, whether it
        /// succeeds, fails or is cancelled.
        /// </summary>
        private readonly Action<string, object> _setFactoryProps;
        /// <summary>
        /// Only gets the name of each file whose import returned OK. Skipped conflicts and failed
        /// files are never added.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        /// <summary>
        /// Set from outside this class. It is the item count before any import, and it drives the
        /// progress math and the choice between single-file and multi-file conflict prompts.
        /// </summary>
        public int FileItemsTotalNum;
        /// <summary>
        /// Set by a Yes answer with the "same way" option. CreateInputProps then sends bForce true
        /// for every later item.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// Set by a No answer with the "same way" option. Every later conflict is then skipped
        /// without asking.
        /// </summary>
        private bool _bNoOverwriteAll = false;
        #endregion

        #region Instantiation
        public UserTrcImportModel(UserTrcImportFactory factory)
            : this(factory.SetFactoryProps)
        {
        }

        /// <summary>
        /// 取り込んだ名前の一覧を、開いた画面のファクトリに返すメソッドを受け取る (濃度調整のインポートも使う)
        /// </summary>
        protected UserTrcImportModel(Action<string, object> setFactoryProps)
        {
            _setFactoryProps = setFactoryProps;
        }
        #endregion

        #region Properties
        public String ProfileName { get; set; }

        /// <summary>
        /// The Comment of profile
        /// </summary>
        public String Comment { get; set; }

        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
            }
        }

        public String FolderPath { get; set; }

        /// <summary>
        /// Full path of file or folder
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
        /// The upload profile name, which may differ from the orig. name if conflict occurs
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
        /// UserTrc file items
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }

            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// Import progress busy indicator prompt text.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return this._busyStateText;
            }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// is inderminate?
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
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// progress value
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

        private FileSelectionSourceType _sourceType;
        private string _fullPath;
        private string _uploadProfileName = String.Empty;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private int _busyStateProgressValue;
        private bool _isIndeterminate = true;

        #region overrides
        /// <summary>
        /// Nothing is preloaded, so it reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Settings and the operation log are written before any import is tried, so they are
        /// recorded even if the import later fails. The log lists base names, for example "a.icc"
        /// is logged as "a".
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            SaveSourceTypeFolderPath();

            List<string> filesName = new List<string>();
            foreach (FileItem filePath in FileItems)
            {
                string fileName = Path.GetFileNameWithoutExtension(filePath.Name);
                filesName.Add(fileName);
            }

            string ConsoleLogNames = CmsCommonUtils.SetConsoleLogNames(filesName);
            ConsoleLogGenerator.Current.AddLog(ImportLogType, new[] { ConsoleLogNames });

            if (SourceType == FileSelectionSourceType.Client)
            {
                ImportProfileFromClient(completed);
            }
            else
            {
                ImportProfileFromServer(completed);
            }
        }
        #endregion
        #region private

        /// <summary>
        /// Server items are imported from their own full paths with no upload. The conflict flags
        /// are reset so answers from an earlier run do not carry over.
        /// </summary>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            // With one item the busy indicator stays indeterminate. With more, it switches to a
            // percentage that starts at 0.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
            CheckTypeImportProfile(FileItems, String.Empty, FileSelectionSourceType.Server, completed);
        }

        /// <summary>
        /// Client files are uploaded first. Only when the upload callback reports success is the
        /// import started, using the upload folder as the path prefix. On upload failure the
        /// factory still gets the names list, which is empty for this run.
        /// </summary>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            UpLoadLocalFile(FileItems, (uploadPath, uploadResult) =>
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
                    completed.Invoke(false);
                    _setFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// 操作ログの種別
        /// </summary>
        protected virtual ConsoleLogType ImportLogType
        {
            get { return ConsoleLogType.OPERATION_CLRRSC_USERTRC_IMP; }
        }

        /// <summary>
        /// メッセージに出す画面名
        /// </summary>
        protected virtual string ResourceTitle
        {
            get { return ApplicationStrings.userTrc_mgr_title; }
        }

        /// <summary>
        /// 1ファイルのインポート要求
        /// </summary>
        protected virtual void ImportResource(PropDict props, Action<ResourceResult> callback)
        {
            ResourceProxy.ImportUserTrcProfile(props, callback);
        }

        /// <summary>
        /// Stores the source kind and last used folder in app settings, under separate client and
        /// server folder keys.
        /// </summary>
        protected virtual void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.UserTrcSource = "Client";
                AppSettings.Current.UserTrcClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.UserTrcSource = "Server";
                AppSettings.Current.UserTrcServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Handles the head of fileItems, then recurses on the rest, so items are imported one at a
        /// time and in order. The collection passed in is FileItems itself, so successful items are
        /// removed from the bound list as they finish.
        /// </summary>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, String uploadPath,
            FileSelectionSourceType sourceType, Action<bool> completed)
        {
            String fileFullPath = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                // uploadPath ends with '/', so appending the file name gives that file's path
                // inside the upload folder.
                fileFullPath = uploadPath + fileItems[0].Name;
            }
            else
            {
                fileFullPath = fileItems[0].FullName;
            }
            String importFileName = string.Empty;
            // The user-entered ProfileName is used only when exactly one file is imported.
            // Otherwise the name is the file name up to its last dot, for example "curve.v2.icc"
            // becomes "curve.v2". A name with no dot leaves importFileName empty.
            if (fileItems.Count == 1 && FileItemsTotalNum <= 1 && !string.IsNullOrEmpty(ProfileName))
            {
                importFileName = ProfileName;
            }
            else
            {
                int pos = fileItems[0].Name.LastIndexOf('.');
                if (pos >= 0)
                {
                    importFileName = fileItems[0].Name.Substring(0, pos);
                }
            }

            ImportProfile(CreateInputProps(fileFullPath, importFileName), ret =>
            {
                // A true result also covers a conflict the user chose to skip, so that item is
                // dropped and the run goes on.
                if (ret)
                {
                    fileItems.RemoveAt(0);
                    if (fileItems.Count == 0)
                    {
                        // The temporary upload folder is removed only after the last item has been
                        // imported, because every remaining item is still read from it.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                        }
                        Logger.Debug("ImportProfile all of successful.");
                        completed.Invoke(true);
                        _setFactoryProps(null, finallyImportNameList);
                    }
                    else
                    {
                        // Progress is updated before the next item. For example, with
                        // FileItemsTotalNum 4 and 3 items left, it shows 25% and "1" of "4".
                        SetBusyState(fileItems);
                        CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                    }
                }
                else
                {
                    // Any failure or cancel stops the whole run: the remaining items are left in
                    // fileItems and not tried, and client uploads are cleaned up.
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                    }
                    Logger.Error("ImportProfile filed.");
                    completed.Invoke(false);
                    _setFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// Set busy indicator state texts
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            BusyStateText = String.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        private PropDict CreateInputProps(String path, String name)
        {
            PropDict props = new PropDict();
            props.Add(NAME, name);
            props.Add(COMMENT, Comment);
            // bForce follows the overwrite-all flag, so a "same way" Yes given on an earlier item
            // overwrites later items without a prompt.
            if (_bOverwriteAll)
            {
                props.Set(BFORCE, true);
            }
            else
            {
                props.Set(BFORCE, false);
            }
            // The target device is always the first entry in DeviceInfo.Items, and the source type
            // comes from the property, not from the caller.
            props.Add(IOTID, DeviceInfo.Items[0].Id);
            props.Add(SOURCETYPE, (uint)SourceType);
            props.Add(FULLPATH, path);
            props.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            return props;
        }

        /// <summary>
        /// Sends one import request and turns the result into true (continue with the next item) or
        /// false (stop the run). Conflict prompts can resend the same props with bForce set, which
        /// re-enters this method.
        /// </summary>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read once up front, so messages and the names list use the name that was
            // sent even after the props are changed for a retry.
            String propName = props.Get<String>(NAME);

            ImportResource(props, (importResult) =>
            {
                switch (importResult)
                {
                    case ResourceResult.OK:
                        finallyImportNameList.Add(propName);
                        completed.Invoke(true);
                        break;
                    case ResourceResult.RscExist:
                        // A skip-all answer counts as success, so the item is removed without
                        // being imported or listed.
                        if (_bNoOverwriteAll)
                        {
                            completed.Invoke(true);
                            return;
                        }

                        // With a single file there is no "same way" option: Yes retries with
                        // overwrite, and any other answer stops the run.
                        if (FileItemsTotalNum == 1)
                        {
                            AsyncMessage.ShowMessageQuestion((e, f) =>
                            {
                                AsyncMessageResult res = f.result;
                                if (res == AsyncMessageResult.Yes)
                                {
                                    props.Set(BFORCE, true);
                                    ImportProfile(props, completed);
                                }
                                else
                                {
                                    completed.Invoke(false);
                                }
                            }, "common_resource_import_already_exist", propName);
                        }
                        else
                        {
                            // e.sameway is the option checkbox. Yes with it checked overwrites
                            // this and every later conflict, and No with it checked skips them.
                            // Any other answer, such as cancel, stops the run.
                            AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                            {
                                bool sameway = e.sameway;

                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    _bOverwriteAll = sameway;
                                    props.Set(BFORCE, true);
                                    ImportProfile(props, completed);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    _bNoOverwriteAll = sameway;
                                    completed.Invoke(true);
                                }
                                else
                                {
                                    completed.Invoke(false);
                                }
                            }, "common_resource_import_already_exist", propName);
                        }
                        break;
                    // Each error result shows a message, and completed(false) is called only after
                    // the message is dismissed. The whole run then ends.
                    case ResourceResult.Error:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed.Invoke(false);
                        },
                        "profile_import_fail", ResourceTitle, propName);
                        break;
                    case ResourceResult.RscMaxEntry:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed.Invoke(false);
                        },
                        "jobRes_ResourceList_MaxEntry_Import_Error", propName);
                        break;
                    case ResourceResult.RscModifyNG:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by RscModifyNG from {0}", propName);
                            completed.Invoke(false);
                        },
                        "jobRes_ResourceList_Modify_NG_Edit_Error", propName);
                        break;
                    case ResourceResult.DiskFull:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by DiskFull from {0}", propName);
                            completed.Invoke(false);
                        },
                        "jobRes_ResourceList_DiskFull_Add_Error", propName);
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile import failed by Other from {0}", propName);
                            completed.Invoke(false);
                        },
                        "profile_import_fail", ResourceTitle, propName);
                        break;
                }
            });
        }

        /// <summary>
        /// Uploads every selected file in one UploadFiles call to
        /// "/UI/&lt;ClientUniqueID&gt;/ColorProfileUploads/", then calls uploadResult with that
        /// folder and true. On error it calls uploadResult with an empty path and false.
        /// </summary>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<String, bool> uploadResult)
        {
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);
            List<string> files = new List<string>();
            foreach (FileItem fileName in fileItems)
            {
                files.Add(fileName.FullName);
            }
            // Counts OK results from the upload callback. The folder is handed on only when the
            // count equals the number of items, so the import waits until the last file has
            // reported OK.
            var counter = 0;

            try
            {
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), files,
                    (progress, curr, total) => { }, (result) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");
                            counter++;
                            // Moves the busy indicator to determinate with "0" of the item count
                            // before any import starts. With one item it stays indeterminate.
                            if (fileItems.Count != 1)
                            {
                                IsIndeterminateBusyState = false;
                                BusyStateProgressValue = 0;
                                BusyStateText = String.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }
                            if (counter == fileItems.Count)
                            {
                                Logger.Debug("Upload completed. count={0}", counter);
                                uploadResult.Invoke(_uploadProfileFullPath.ToString(), true);
                            }
                        }
                        else if (result == ServiceResult.FileNotFound)
                        {
                            // For each error kind, the message is shown first. After it is
                            // dismissed, failure is reported and the partly filled upload folder
                            // is removed. fileItems[counter] names the item whose index equals the
                            // number of OK results so far.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("File Not Found.");
                                uploadResult.Invoke(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                            }, "common_import_upload_fail", ResourceTitle, FolderPath + fileItems[counter].Name);
                        }
                        else if (result == ServiceResult.FileLockError)
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("File Lock Error.");
                                uploadResult.Invoke(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                            }, "common_file_unauthorizedAccess", fileItems[counter].Name);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("General Exception.");
                                uploadResult.Invoke(string.Empty, false);
                                ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                            }, "common_file_generalException", fileItems[counter].Name);
                        }
                    });
            }
            catch (System.UnauthorizedAccessException)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("UnauthorizedAccessException.");
                    uploadResult.Invoke(string.Empty, false);
                }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult.Invoke(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }
        #endregion
    }

}
