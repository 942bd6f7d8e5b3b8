/*
 * Imports one or more CMYK input profiles, either ICC or measurement, into the printer's currently
 * selected resource set when the dialog's OK action runs. Apply saves the chosen source and
 * folder, logs the file names, and then takes one of two routes: client files are first uploaded
 * to a per-client temporary folder, while server files are used by their own paths. The files are
 * then handled one at a time. The head of FileItems is checked for a matching profile type,
 * imported through ResourceProxy and removed on success, and the method recurses until the list is
 * empty or a step fails. Name clashes are settled through dialogs whose "same way for all" answers
 * are kept in two flags for the rest of the run, and progress is pushed through bindable
 * busy-state properties. When a run stops, the completion callback is called, and the names
 * imported with OK are then handed to the factory.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for the CMYK input profile import dialog. Its state lives for one dialog and is
    /// shared by the asynchronous callbacks of a run, so the callbacks must follow one another in
    /// sequence for the flags and FileItems to stay consistent.
    /// </summary>
    public class CmykInputProfImportModel : PropsDialogModel
    {
        #region Fields & Consts

        // keys in "props" dictionary
        const string FULLPATH = "FullPath";
        /// <summary>
        /// Keys of the PropDict sent to ResourceProxy. The same key names are read back by the
        /// import and check services, so changing a value here changes the request contract.
        /// </summary>
        const string NAME = "Name";
        const string COMMENT = "Comment";
        const string BFORCE = "bForce";
        const string SOURCETYPE = "SourceType";
        /// <summary>
        /// Path segments of the temporary upload folder. UpLoadLocalFile joins them as "/UI/" +
        /// client id + "/ColorProfileUploads/", and CheckTypeImportProfile appends each file name
        /// to that result.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = @"/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = @"/UI/";
        /// <summary>
        /// Key in the dictionary returned by CheckSelectedFileType that holds the detected profile
        /// type as an int. It is compared with the int value of ProfileType.
        /// </summary>
        private const string TYPE = "Type";
        private const string MES_PATTERN = "MesPattern";

        /// <summary>
        /// Receives SetFactoryProps(null, finallyImportNameList) when a run finishes, whether it
        /// succeeded or failed.
        /// </summary>
        private CmykInputProfImportFactory _factory;
        /// <summary>
        /// Number of files selected for the run. It is read as a fixed total while FileItems
        /// shrinks. A value of 1 selects the single-file dialogs and lets ProfileName apply, and it
        /// must be non-zero whenever SetBusyState runs because it is the divisor there.
        /// </summary>
        public int FileItemsTotalNum = 0;

        /// <summary>
        /// Run-wide answers from the multi-file "already exists" dialog. _bOverwriteAll makes
        /// CreateInputProps send bForce=true for later files, and _bNoOverwriteAll makes later
        /// clashes count as skipped successes without asking. Both are reset at the start of each
        /// import.
        /// </summary>
        private bool _bOverwriteAll = false;
        private bool _bNoOverwriteAll = false;

        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Client;
        private string _uploadProfileName = string.Empty;
        private CommonInfoEnum.COMM_PRFILE_TYPE _profileType = CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT;
        private string _fullPath;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        /// <summary>
        /// Busy indicator state starts as an indeterminate "please wait". It switches to a
        /// determinate percentage only for runs with more than one file.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue = 0;

        // Keep strings of imported profile names
        private List<string> finallyImportNameList = new List<string>();

        #endregion Fields & Consts

        #region Constructor

        /// <summary>
        /// Maps the caller's CMYK profile type onto the common enum. ICC stays ICC, and every other
        /// value becomes MEASUREMENT, which selects the measurement import service in
        /// ImportProfile.
        /// </summary>
        public CmykInputProfImportModel(CmykInputProfImportFactory factory, CmykProfileType cmykProfileType)			
        {
            _factory = factory;

            // Convert CMYK profile type
            if (cmykProfileType == CmykProfileType.ICC)
            {
                ProfileType = CommonInfoEnum.COMM_PRFILE_TYPE.ICC;
            }
            else
            {
                ProfileType = CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT;
            }
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Name typed by the user. It is used only when exactly one file is imported and the name
        /// is not empty; otherwise the file name is used.
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// Comment sent with every profile imported in the run.
        /// </summary>
        public string Comment { get; set; }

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

        /// <summary>
        /// Folder the user chose. It is stored in the app settings for the current source type and
        /// used to build the file path shown when an upload reports FileNotFound.
        /// </summary>
        public string FolderPath { get; set; }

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

        public CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
        {
            get
            {
                return _profileType; 
            }
            set
            {
                _profileType = value;
            }
        }

        /// <summary>
        /// Files still waiting to be imported. CheckTypeImportProfile removes each file from the
        /// front once it succeeds, so after a full success this collection is empty. The change
        /// event fires only when a different collection instance is assigned.
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get { return _fileItems; }
            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// These three setters raise PropertyChanged on every assignment, even when the value is
        /// unchanged, so the bound busy indicator always refreshes.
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
        /// <summary>
        /// Measurement pattern chosen in the dialog, sent under the MesPattern key. The service may
        /// answer PatternNotExist when it does not fit.
        /// </summary>
        public string SelectedPatternItem { get; set; }

        #endregion  Properties

        #region  Public  Methods

        /// <summary>
        /// Nothing is loaded up front, so the dialog is reported ready at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// click 'OK' button to import the selected resource.
        /// </summary>
        /// <param name="completed">True for success, false for failure</param>
        public override void Apply(Action<bool> completed)
        {
            // The folder is saved before importing, so it is remembered even when the import later
            // fails.
            SaveSourceTypeFolderPath();

            // Names are logged without extensions, taken before the import starts removing entries
            // from FileItems.
            var profileNames = new List<string>();
            foreach (FileItem fileItem in this.FileItems)
            {
                string profileName = Path.GetFileNameWithoutExtension(fileItem.Name);
                profileNames.Add(profileName);
            }
            var message = CmsCommonUtils.SetConsoleLogNames(profileNames);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CMYK_IMP, message);

            // The route is chosen from SourceType. Only the client route has to upload first, and
            // only that route later deletes a temporary folder.
            if (this.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                ImportCMYKProfileFromClient(completed);
            }
            else
            {
                ImportCMYKProfileFromServer(completed);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// save input folder as app setting.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (this.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                // The source is stored as the enum's name string. The client and server folders
                // are kept in separate settings, so switching source does not overwrite the other
                // folder.
                AppSettings.Current.CmykInputProfSource = PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Client.ToString();
                AppSettings.Current.CmykInputProfClientFolder = this.FolderPath;
            }
            else
            {
                AppSettings.Current.CmykInputProfSource = PPSP.Framework.Models.FileSelection.FileSelectionSourceType.Server.ToString();
                AppSettings.Current.CmykInputProfServerFolder = this.FolderPath;
            }
        }

        /// <summary>
        /// import from server.
        /// </summary>
        /// <param name="completed">true for success, false for failure</param>
        private void ImportCMYKProfileFromServer(Action<bool> completed)
        {
            // The clash answers from an earlier run must not carry over into this one.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // set the total num
            if (FileItems.Count != 1)
            {
                // With a single file the indicator stays indeterminate. For several files
                // SetBusyState shows 0% here, because nothing has been removed yet. For example,
                // with 4 of 4 files remaining the result is (4-4)*100/4 = 0.
                this.IsIndeterminateBusyState = false;
                this.SetBusyState(this.FileItems);
            }

            // check type and import to printer 
            this.CheckTypeImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, completed);
        }

        /// <summary>
        /// click 'OK' button to import from client.
        /// </summary>
        /// <param name="completed">true for success, false for failure</param>
        private void ImportCMYKProfileFromClient(Action<bool> completed)
        {
            // Both flags are reset before the asynchronous upload so that a new run starts with no
            // remembered answers.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // Client uploads files.
            // Acquire upload directory name.
            this.UpLoadLocalFile(FileItems, delegate(string uploadPath, bool uploadResult)
            {
                // The upload callback gives the temporary folder path. CheckTypeImportProfile
                // prefixes that path to each bare file name.
                if (uploadResult)
                {
                    // initial the busy state.
                    if (this.FileItems.Count != 1)
                    {
                        this.IsIndeterminateBusyState = false;
                        this.SetBusyState(this.FileItems);
                    }

                    // check type and import to printer 
                    this.CheckTypeImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // When the upload fails, nothing is imported. The factory still receives the
                    // (possibly empty) name list so it can close the operation out.
                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                    return;
                }
            });
        }

        /// <summary>
        /// check and import the profile to target printer
        /// </summary>
        /// <param name="fileItems">fileitems to be imported</param>
        /// <param name="uploadPath">local upload folder path</param>
        /// <param name="sourceType">source type</param>
        /// <param name="completed">finish or error</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Builds the path the printer reads. For client files it is the uploaded copy, meaning
            // the temporary folder plus the file name; for server files it is the item's own full
            // name.
            string fullname = string.Empty;
            if (sourceType == FileSelectionSourceType.Client)
            {
                fullname = uploadPath + fileItems[0].Name;
            }
            else
            {
                fullname = fileItems[0].FullName;
            }

            string importname = string.Empty;
            // The user-entered ProfileName is used only for a one-file import and when the name
            // is not empty. Otherwise the file name without its last extension is used, for
            // example "Coated.icc" gives "Coated". A name with no dot leaves importname empty.
            if (this.FileItemsTotalNum == 1 && fileItems.Count == 1 && !string.IsNullOrEmpty(this.ProfileName))
            {
                importname = this.ProfileName;
            }
            else
            {
                // LastIndexOf keeps inner dots, so "a.b.icc" becomes "a.b", and a leading dot such
                // as ".icc" gives an empty name.
                int index = fileItems[0].Name.LastIndexOf('.');
                if (index >= 0)
                {
                    importname = fileItems[0].Name.Substring(0, index);
                }
            }
            // call web service.
            var sType = (uint)this.SourceType;

            // The file type is checked first, and the import runs only if the type matches
            // ProfileType. Each file costs two service round trips, and any failure in either one
            // ends the whole run.
            this.CheckSelectedFileType(fullname, sType, delegate(bool checkResult)
            {
                if (checkResult)
                {
                    // Props are built here for each file, so an overwrite-all answer given for an
                    // earlier file already sets bForce for this one.
                    var props = this.CreateInputProps(fullname, importname);
                    this.ImportProfile(props, delegate(bool ret)
                    {
                        // Success also covers a skipped existing profile, where ImportProfile
                        // returns true without importing. Such a file is removed but its name is
                        // not added to the imported list.
                        if (ret) //success
                        {
                            // import next profile.
                            fileItems.RemoveAt(0);

                            // finished importing.
                            if (fileItems.Count == 0)
                            {
                                // Success delete 
                                if (sourceType == FileSelectionSourceType.Client)
                                {
                                    // The temporary upload folder is removed only after the last
                                    // file, because every remaining file is still read from it.
                                    // The result of the delete is ignored.
                                    ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                                }

                                Logger.Debug("ImportProfile all of successful.");
                                completed(true);
                                _factory.SetFactoryProps(null, finallyImportNameList);
                                return;
                            }
                            else
                            {
                                // set the busy state.
                                this.SetBusyState(fileItems);
                                // Loop for rest of selection.
                                this.CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                        }
                        else    //failure
                        {
                            // Any failure stops the run. Files after the failed one stay in
                            // FileItems, and profiles already imported are kept.
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res =>{});
                            }

                            Logger.Error("ImportProfile filed.");
                            completed(false);
                            _factory.SetFactoryProps(null, finallyImportNameList);
                            return;
                        }
                    });
                }
                else
                {
                    // A type mismatch or a failed check also deletes the temporary folder and ends
                    // the run with false.
                    if (sourceType == FileSelectionSourceType.Client)
                    {
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                    }

                    // check failed.                                        
                    Logger.Error("CheckSelectedFileType filed.");

                    completed(false);
                    _factory.SetFactoryProps(null, finallyImportNameList);
                    return;
                }
            });
        }

        /// <summary>
        /// Sets the busystute.
        /// </summary>
        /// <param name="fileItems">The file items.</param>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Gets the progress bar value calculated by the current progress.
            this.BusyStateProgressValue = (this.FileItemsTotalNum - fileItems.Count) * 100 / this.FileItemsTotalNum;

            // Gets the message in progress displayed.
            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (this.FileItemsTotalNum - fileItems.Count).ToString(), this.FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// set  props 
        /// </summary>
        /// <returns>props</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            // prepare props
            var props = new PropDict();

            // Add is used for the descriptive keys and Set for bForce. ImportProfile later calls
            // Set on bForce again and on RsName to change them for a retry on the same dictionary.
            props.Add<string>(NAME, name);
            props.Add<string>(COMMENT, Comment);
            // bForce asks the printer to overwrite an existing profile of the same name. It starts
            // true only after the user chose "overwrite" together with "same way".
            if (this._bOverwriteAll)
            {
                props.Set<bool>(BFORCE, true);
            }
            else
            {
                props.Set<bool>(BFORCE, false);
            }

            // The source type is sent as the uint value of the enum, the same encoding used by
            // CheckSelectedFileType.
            props.Add<uint>(SOURCETYPE, (uint)this.SourceType);
            props.Add<string>(FULLPATH, path);
            props.Add<string>(MES_PATTERN, this.SelectedPatternItem);
            return props;
        }

        /// <summary>
        /// import the input resource
        /// </summary>
        /// <param name="props">input prop</param>
        /// <param name="completed">success or failure</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read from the props, so retries and messages use the name that was
            // actually sent.
            var name = props.Get<string>(NAME);

            // The target resource set is the one currently selected. It is set on each call,
            // including the forced retry.
            props.Set<string>("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // ICC profiles and measurement profiles go to different services. Both answers are
            // handled the same way, except that only the measurement path handles UnmatchPatch.
            if (ProfileType == CommonInfoEnum.COMM_PRFILE_TYPE.ICC)
            {
                ResourceProxy.ImportCMYKInputICCProfile(props, ImportResult =>
                {
                    switch (ImportResult)
                    {
                        // Only an OK answer records the name, so the list handed to the factory
                        // holds just the profiles actually stored.
                        case ResourceResult.OK:
                            this.finallyImportNameList.Add(name);
                            completed(true);
                            break;
                        case ResourceResult.RscExist:
                            // The user already chose "skip" with "same way", so this clash is
                            // passed over as a success without asking again.
                            if (this._bNoOverwriteAll == true)
                            {
                                completed(true);
                                break;
                            }
                            // A single-file import asks a plain yes/no question. "Yes" retries
                            // with bForce=true using the same props, while "No" or Esc ends the
                            // run with false, since there is nothing else to do.
                            if (this.FileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowMessageQuestion(delegate(object send, AsyncMessageNotifyEventArgs f)
                                {
                                    switch (f.result)
                                    {
                                        case AsyncMessageResult.Yes:
                                            props.Set<bool>(BFORCE, true);
                                            this.ImportProfile(props, completed);
                                            break;
                                        default:
                                            // No,Esc
                                            completed(false);
                                            break;
                                    }
                                }, "common_resource_import_already_exist", name);
                            }
                            else
                            {
                                // With several files the question offers "same way for all"
                                // (e.sameway). "Yes" overwrites this file and, if that option is
                                // ticked, every later file. "No" skips this file with a true
                                // result so the run goes on, and remembers the skip when ticked.
                                // Any other answer aborts the run.
                                AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    var overWriteAll = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        this._bOverwriteAll = overWriteAll;
                                        props.Set<bool>(BFORCE, true);
                                        this.ImportProfile(props, completed);
                                    }
                                    else if (e.result == Framework.AsyncMessageResult.No)
                                    {
                                        this._bNoOverwriteAll = overWriteAll;
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, "common_resource_import_already_exist", name);
                            }
                            break;
                        // The error results below all end the run. The callback is called only
                        // after the user dismisses the message, so the busy state stays until
                        // then.
                        case ResourceResult.PatternNotExist:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, "profile_import_pattern_notSelect");
                            break;
                        case ResourceResult.RscModifyNG:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                            break;
                        case ResourceResult.DiskFull:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", name);

                            break;
                        case ResourceResult.Error:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);

                            break;
                        case ResourceResult.RscMaxEntry:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", name);

                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);
                            break;
                    }
                });
            }
            else
            {
                // Measurement profiles use a second service with the same props. PatternNotExist
                // and UnmatchPatch relate to the measurement pattern sent under MesPattern.
                ResourceProxy.ImportCMYKInputMesProfile(props, ImportResult =>
                {
                    switch (ImportResult)
                    {
                        case ResourceResult.OK:
                            this.finallyImportNameList.Add(name);
                            completed(true);
                            break;
                        case ResourceResult.RscExist:
                            // Same clash handling as the ICC branch: a remembered "skip all"
                            // answer counts as success without importing.
                            if (this._bNoOverwriteAll == true)
                            {
                                completed(true);
                                break;
                            }
                            // Single-file clash: "Yes" retries with bForce set, while "No" or Esc
                            // ends the run with false.
                            if (this.FileItemsTotalNum == 1)
                            {
                                AsyncMessage.ShowMessageQuestion(delegate(object send, AsyncMessageNotifyEventArgs f)
                                {
                                    switch (f.result)
                                    {
                                        case AsyncMessageResult.Yes:
                                            props.Set<bool>(BFORCE, true);
                                            this.ImportProfile(props, completed);
                                            break;
                                        default:
                                            // No,Esc
                                            completed(false);
                                            break;
                                    }
                                }, "common_resource_import_already_exist", name);
                            }
                            else
                            {
                                // Multi-file clash: "Yes" overwrites, "No" skips with a true
                                // result, and each answer is kept for later files when "same way"
                                // is ticked. Any other answer aborts the run.
                                AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                {
                                    var overWriteAll = e.sameway;
                                    if (e.result == AsyncMessageResult.Yes)
                                    {
                                        this._bOverwriteAll = overWriteAll;
                                        props.Set<bool>(BFORCE, true);
                                        this.ImportProfile(props, completed);
                                    }
                                    else if (e.result == Framework.AsyncMessageResult.No)
                                    {
                                        this._bNoOverwriteAll = overWriteAll;
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, "common_resource_import_already_exist", name);
                            }
                            break;
                        case ResourceResult.PatternNotExist:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import pattern not select", name);
                                completed(false);
                            }, "profile_import_pattern_notSelect");
                            break;
                        // Returned when the measurement data does not fit the selected pattern.
                        // The run ends after the message is closed.
                        case ResourceResult.UnmatchPatch:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import unmatch patch", name);
                                completed(false);
                            }, "profile_import_unmatchPatch");
                            break;
                        case ResourceResult.RscModifyNG:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                            break;
                        // Disk-full, unmodifiable resource, maximum entries and any unlisted
                        // result each show their own message and then end the run with false.
                        case ResourceResult.DiskFull:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", name);

                            break;
                        case ResourceResult.Error:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);

                            break;
                        case ResourceResult.RscMaxEntry:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", name);

                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, name);
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Upload local files temporarily.
        /// </summary>
        /// <param name="fileItems">FileItemsList</param>
        /// <param name="uploadResult">UploadResult,and UploadFileDirectoryName</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Acquire upload directory name.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            // The client's unique id keeps the temporary folders of different clients apart on the
            // shared storage.
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            // Prepare a list of upload files.
            List<string> uploadFiles = new List<string>();
            // Uploads local full paths. On the printer side each file is later addressed by folder
            // plus bare name, so two selected files with the same name from different folders
            // would land on the same target name.
            foreach (FileItem fileItem in fileItems)
            {
                uploadFiles.Add(fileItem.FullName);
            }

            // Counts successful per-file results. It equals the index of the next file not yet
            // reported, which is used to name the failing file in error messages.
            int counter = 0;

            try
            {
                // Upload local files temporarily.
                ServiceLocator.File.UploadFiles(_uploadProfileFullPath.ToString(), uploadFiles, (progress, curr, total) =>
                {
                }, uploadFileResult =>
                {
                    if (uploadFileResult == ServiceResult.OK)
                    {
                        Logger.Debug("template file upload completed.");

                        // Write busy message.
                        counter++;

                        // For several files the indicator is reset to 0 of n on every successful
                        // file during the upload phase. The real progress starts once importing
                        // begins.
                        if (fileItems.Count != 1)
                        {
                            // initial the busy state.
                            this.IsIndeterminateBusyState = false;
                            this.BusyStateProgressValue = 0;
                            this.BusyStateText = String.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                        }

                        // Continues only after every file has reported OK. For example, with 3
                        // files the third OK brings counter to 3 and passes the folder path on.
                        if (counter == fileItems.Count)
                        {
                            Logger.Debug("Upload completed. count={0}", counter);
                            uploadResult(_uploadProfileFullPath.ToString(), true);
                            return;
                        }

                    }
                    else if (uploadFileResult == ServiceResult.FileNotFound)
                    {
                        // On an upload error the temporary folder is deleted at once, while the
                        // caller is told only after the user closes the message. Any further
                        // per-file callbacks reach these branches again.
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            Logger.Error("FileNotFound.");
                            uploadResult(string.Empty, false);
                        }, "common_import_upload_fail", ApplicationStrings.cmykInputProfile_mgr_title, this.FolderPath + fileItems[counter].Name);

                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res =>{});
                    }
                    else if (uploadFileResult == ServiceResult.FileLockError)
                    {
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            Logger.Error("FileLockError from {0}", fileItems[counter].Name);
                            uploadResult(string.Empty, false);
                        }, "common_file_unauthorizedAccess", fileItems[counter].Name);

                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res =>{});
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            Logger.Error("Other failed to import");
                            uploadResult(string.Empty, false);
                        }, "common_file_generalException", fileItems[counter].Name);

                        ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res =>{});
                    }
                });
            }
            catch (UnauthorizedAccessException)
            {
                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                {
                    Logger.Error("UnauthorizedAccessException");
                    uploadResult(string.Empty, false);
                }, "common_file_unauthorizedAccess", fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                }, "common_file_generalException", fileItems[counter].Name);
            }
        }

        /// <summary>
        /// to check imported file type for CMYK 
        /// and return true for file type matched,false for not match
        /// </summary>
        /// <param name="selectedFileFullName">target file full name</param>
        /// <param name="sourceType">selected file source type</param>
        /// <param name="checkResult">true for file type matched,false for not match</param>
        private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
        {
            // Asks the service what kind of profile the file is, using the same path form and
            // source-type encoding as the import request.
            var props = new PropDict();
            props.Add<string>(FULLPATH, selectedFileFullName);
            props.Add<uint>(SOURCETYPE, sourceType);
            props.Add<string>("RsName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.CheckSelectedFileType(props, (resultDict, result) =>
            {
                if (result == ResourceResult.OK)
                {
                    // A profile of the other kind is rejected, for example an ICC file chosen in
                    // measurement mode. The caller is told at once, without waiting for the user
                    // to close the message.
                    if ((int)this.ProfileType != resultDict.Get<int>(TYPE))
                    {
                        AsyncMessage.ShowErrorMessage(null, "profile_import_type_error", selectedFileFullName);
                        checkResult(false);
                    }
                    else
                    {
                        checkResult(true);
                    }
                }
                else
                {
                    // When the check call itself fails, the caller is told only after the message
                    // is dismissed.
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        Logger.Error("selected file type is not right {0}", selectedFileFullName);
                        checkResult(false);
                    }, "profile_import_fail", ApplicationStrings.cmykInputProfile_mgr_title, selectedFileFullName);
                }
            });
        }
        #endregion Private Methods
    }
}
