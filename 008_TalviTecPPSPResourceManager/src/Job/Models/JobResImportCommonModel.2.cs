/*
 * Imports job resource files into a named resource set. Apply first saves the chosen source and
 * folder for the resource type. It then checks the folder, the template, each resource name and
 * the comment, and hands a queue of file names to a client or a server import loop. Each loop
 * imports the head file through ImportResource, removes it on success and starts the next file
 * from inside that callback, so files are imported one at a time in selection order. One progress
 * factory is created per run and shared by every file. The overwrite flags, the queue, the total
 * count and the last imported name are per-run state that Apply resets, and most exits refresh the
 * resource list when something was imported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.Queue.Models;
using System.Runtime.CompilerServices;
using Telerik.Windows.Controls;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for the import view. The completion callback given to Apply receives true only
    /// when every queued file was imported or skipped at the user's request. It receives false on
    /// any validation failure, service error, cancel or refusal to overwrite.
    /// </summary>
    public class JobResImportCommonModel : PropsDialogModel
    {

        /// <summary>
        /// Status values reported by the progress dialog. ProgressShow casts the raw integer it
        /// receives to this enum, so the numeric values carry meaning, which is why the disk-full
        /// member is pinned to 36 rather than following on from 4.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END,											// 0:終了
            CEP_JOBRESOURCE_CREATE_RUN,											// 1:処理中
            CEP_JOBRESOURCE_CREATE_CANCEL,										// 2:キャンセル処理済み
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,									// 3:キャンセル失敗
            CEP_JOBRESOURCE_CREATE_ERROR,										// 4:エラー
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36								// 36:ディスクフル
        }

        /// <summary>
        /// Codes that DataCheck returns and viewMessage turns into messages; zero is not a member
        /// and means every check passed.
        /// </summary>
        private enum IMPORT_ERROR_ID
        {
            JOB_RESOURCE_ALREADY             = 7080,
            INPUT_JOB_RESOURCE_NAME          = 7081,
            NOT_SELECT_FILE                  = 7082,
            NOT_SELECT_TEMPLATE              = 7083,
            NOT_SELECT_FOLDER                = 7084,
        }

        /// <summary>
        /// Resource type code. It picks the mandatory-name message key from
        /// ResourceName_Import_Empty, the branches in StoreFolderSettings and viewMessage, template
        /// visibility and whether a progress dialog is shown. It is also passed to every import and
        /// cancel service call and used as the id of the list refresh event.
        /// </summary>
        public int nRecType;

        /// <summary>
        /// Target set name, sent with every import request and shown in the message for the -15
        /// failure code.
        /// </summary>
        private string _JobRecSetName = "";

        /// <summary>
        /// The set list given to the constructor, kept only for binding; it stays null when the
        /// constructor receives null.
        /// </summary>
        private JobResourceSetModel _setModel;

        /// <summary>
        /// Bound percentage; the import loops set it before each file from the number of files
        /// already done.
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        private int _busyStateProgressValue = 0;

        /// <summary>
        /// Template names copied once in the constructor; nothing refreshes this list afterwards.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Work queue for one run. Apply fills it from SelectedFiles, and the import loops always
        /// work on element 0, removing it only after that file succeeds or is skipped. The number
        /// of finished files is therefore always _totalCount minus its length.
        /// </summary>
        private List<string> _fileNames;

        /// <summary>
        /// Set from the apply-to-all option when the user agrees to overwrite in a multi-file run.
        /// It is the overwrite flag of every first import attempt, so later files of the same run
        /// go out with overwrite already requested. Apply clears it before each run.
        /// </summary>
        private bool _bOverwriteAll;

        /// <summary>
        /// Set from the apply-to-all option when the user declines to overwrite in a multi-file
        /// run. While it is set, any later existing-resource result is skipped without asking and
        /// the run carries on. Apply clears it.
        /// </summary>
        private bool _bNoOverwriteAll;

        /// <summary>
        /// File count at the start of the run. A value of 1 makes the resource name come from the
        /// name box instead of the file name, and selects the plain yes/no overwrite question
        /// instead of the one with an apply-to-all option.
        /// </summary>
        private int _totalCount;

        /// <summary>
        /// Fixed id passed to the progress factory and placed in every cancel request next to the
        /// ticket id.
        /// </summary>
        private uint _iotId = 1;

        /// <summary>
        /// Progress factory shared by all files of one run. Apply sets it to null, and the first
        /// ImportResource call creates it. Its Canceled flag is polled between files to stop the
        /// loops.
        /// </summary>
        private JobResourceProgressFactory _jobresProgressFactory;

        public string BusyStateText
        {
            get { return _busyStateText; }
            // Raises the change notification on every set, even when the text is unchanged.
            set { _busyStateText = value; OnPropertyChanged("BusyStateText"); }
        }

        /// <summary>
        /// Shows the generic wait label until the first progress update replaces it.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set { _isIndeterminate = value; OnPropertyChanged("IsIndeterminateBusyState"); }
        }

        /// <summary>
        /// Starts indeterminate, so the indicator spins until the loops know real counts and set
        /// this to false.
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// Name of the most recent resource the service accepted. Every refresh call checks it for
        /// empty, so a run that imported nothing does not refresh the list, and a run that did
        /// selects this name.
        /// </summary>
        private string _lastImportedResource = "";

        /// <summary>
        /// Position of the constructor's set name within the set list, or -1 when the name is not
        /// found or no list was given.
        /// </summary>
        private int _JobRecSetIndex = -1;

        // import parameter
        public FileSelectionSourceType SourceType = FileSelectionSourceType.Server;
        /// <summary>
        /// Folder of the chosen files. Paths are built by plain string concatenation with each file
        /// name, so it must end with its separator; for example "C:\in\" plus "a.frm".
        /// </summary>
        public string SelectedFolderPath = "";
        /// <summary>
        /// File names relative to SelectedFolderPath, imported in this order.
        /// </summary>
        public List<string> SelectedFiles = new List<string>();
        /// <summary>
        /// Name typed by the user; it becomes the resource name only when exactly one file is
        /// imported.
        /// </summary>
        private string _JobRecListName = "";
        /// <summary>
        /// Comment sent with every file of the run; Apply limits it to 80 characters.
        /// </summary>
        private string _JobRecListCommentProp = "";

        /// <summary>
        /// Template name sent with every import; DataCheck requires it to be non-empty for the form
        /// and watermark types.
        /// </summary>
        private string _TemplateName = "";
        private int _TemplateIndex = -1;

        /// <summary>
        /// Template picker visibility, decided in the constructor from nRecType.
        /// </summary>
        private Visibility _IsVisibilityTemplate = Visibility.Collapsed;

        // filesearch時のリソース種毎選択ファイル拡張子格納
        private string[] ChangeSufix = { "", "", ".imp", ".nrm", ".trp", ".pft", ".wmk", ".cpt", "", ".frm", "", "", "", "", ".pgn", ".cmm", ".omm", ".clp" };
        // 未選択表示のリソース種毎ID格納
        private string[] ResourceName_Import_Empty = { "", "", "jobRes_ResourceName_Import_Empty_Imp", "", "jobRes_ResourceName_Import_Empty_Trp", "", 
                                                         "jobRes_ResourceName_Import_Empty_Wmk", "", "", "jobRes_ResourceName_Import_Empty_Frm", "", "", 
                                                         "", "", "jobRes_ResourceName_Import_Empty_Pgn", "jobRes_ResourceName_Import_Empty_Cmm", 
                                                         "jobRes_ResourceName_Import_Empty_Omm", "jobRes_ResourceName_Import_Empty_Clp" };


        /// <summary>
        /// Records the type and set name, finds the set's position in the list and copies the
        /// template names. recsetList must actually be a JobResourceSetModel, because it is cast to
        /// that type and any other collection makes the cast throw.
        /// </summary>
        public JobResImportCommonModel(int type, string recset, ObservableCollection<JobResourceSetItemModel> recsetList)
        {
            nRecType = type;

            _JobRecSetName = recset;
            int i = 0;

            #region 初期画面上Proのリソースセット名Index
            // Scans in list order and stops at the first exact, case-sensitive name match. With
            // set names "A", "B", "C" and recset "B", the index becomes 1.
            if (recsetList != null)
            {
                _setModel = (JobResourceSetModel)recsetList;
                foreach (var item in _setModel)
                {
                    if (item.JobRecSetName.Equals(_JobRecSetName))
                    {
                        _JobRecSetIndex = i;
                        OnPropertyChanged("JobRecSetIndex");
                        break;
                    }
                    i++;
                }
            }
            #endregion

            #region Template

            // Only the names are copied; the model keeps no reference to the template items
            // themselves.
            foreach (TemplateItemModel item in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(item.Name);
            }

            // The picker is visible for types 6, 7 and 9 and collapsed for every other type; only
            // the public setter changes it later.
            if (nRecType == 6 || nRecType == 9 || nRecType == 7) //Watermark(WmkChg),Form(FrmChg)
                _IsVisibilityTemplate = Visibility.Visible;
            else
                _IsVisibilityTemplate = Visibility.Collapsed;

            #endregion
        }

        /// <summary>
        /// There is nothing to fetch, so loading reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Validates, then starts the asynchronous import. Apart from validation failures,
        /// completed is invoked later from the end of the asynchronous chain rather than before
        /// Apply returns. In several message paths it runs only after the user presses OK.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            #region パラメータチェック

            bool bRet = true;
            // CheckNo stays 0 when DataCheck passes. Folder settings are stored before any check,
            // so a rejected run still remembers the chosen source and folder.
            int CheckNo = 0;

            //フォルダ単位での情報をセッションストレージに格納
            StoreFolderSettings();

            CheckNo = DataCheck(this.SelectedFolderPath);
            if (CheckNo != 0)
            {
                // viewMessage shows the matching message and returns false in every case, so any
                // nonzero check result ends the run with completed(false).
                bRet = viewMessage(CheckNo);
            }
            #endregion

            // A fresh queue is created for each run and filled while the files are validated
            // below.
            _fileNames = new List<string>();
            
            // param check
            if (bRet)
            {
                // An empty selection shows an error and reports failure only once the user
                // confirms the message.
                if (this.SelectedFiles.Count == 0)
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        var result = e.result;
                        if (result == AsyncMessageResult.OK)
                        {
                            completed(false);
                        }
                    }, "jobRes_ResourceName_Import_Empty"); 
                    return;
                }
                // Each file is queued and validated in turn. The first file whose name, or the
                // shared comment, fails validation ends the whole run before anything is imported.
                foreach (string fName in SelectedFiles)
                {
                    _fileNames.Add(fName);

                    // リソース名チェック
                    PropertyValidator validator = new PropertyValidator();
                    string resName;
                    // With one file the typed name is used and the file's own name is ignored.
                    // With several, each name is the file name up to its last dot: "logo.v2.frm"
                    // gives "logo.v2".
                    if (SelectedFiles.Count == 1)
                        resName = this._JobRecListName;
                    else
                        resName = RemoveLastExtension(fName);


                    // All checks add to the same validator, so ShowResult reports every problem
                    // found for this file together rather than only the first.
                    validator.ValidateStringLength(resName, 48, "jobRscName_length_invalid");
                    String ResName = ResourceName_Import_Empty[nRecType];
                    validator.ValidateMandatory(resName, ResName);
                    validator.ValidateProhibitCharacters(resName, "\\/:*?\"<>|", "jobRscName_invalid");
                    int resNameLength = resName.Length;
                    // Only the first and last characters matter: " abc" and "abc " fail while "a b
                    // c" passes. The loop stops after the first hit, so the message is added once.
                    for (int i = 0; i < resNameLength; i++)
                    {
                        if (resName[i].CompareTo(' ') == 0)
                        {
                            if (i == 0 || i == (resNameLength - 1))
                            {
                                validator.AddErrorString("jobRscName_halfspace_invalid");
                                break;
                            }
                        }
                    }
                    // The comment is the same for every file. It is re-checked on each pass, but
                    // only the first pass can fail on it.
                    validator.ValidateStringLength(this._JobRecListCommentProp, 80, "jobRscComment_length_invalid");

                    // Any result other than Success stops the run before any file is sent.
                    if (validator.ShowResult() != ValidationResult.Success)
                    {
                        completed(false);
                        return;
                    }

                }



                //　基本式（リソース種・リソース名をサーバ管理画面上で指定可能な場合（テンプレート公開が不可の場合を含む）
                // 上書きフラグ初期化
                _bOverwriteAll = false;
                // Per-run state is reset so answers, progress and the factory from an earlier run
                // do not carry into this one. A null factory makes the first ImportResource call
                // create a new progress dialog.
                _bNoOverwriteAll = false;
                _lastImportedResource = "";
                // _totalCount is fixed before any file leaves the queue, so progress and the
                // single-file naming rule refer to the original count.
                _totalCount = _fileNames.Count;
                _jobresProgressFactory = null;


                // client or server
                if (this.SourceType == FileSelectionSourceType.Client)
                {
                    // The client path uploads each file before importing it. The server path
                    // passes the folder path as it is.
                    ImportResourceFromClient(completed);
                }
                else
                {
                    ImportResourceFromServer(completed);
                }

            }
            else
            {
                completed(false);
            }

        }

        /// <summary>
        /// Returns the name up to its last dot, or the whole name when it has no dot: "plate.A.imp"
        /// gives "plate.A".
        /// </summary>
        private static string RemoveLastExtension(string fileName)
        {
            int dot = fileName.LastIndexOf('.');
            return dot < 0 ? fileName : fileName.Substring(0, dot);
        }

        /// <summary>
        /// Imports the queue head from the server-side folder; on success it removes it and starts
        /// the next file from inside the import callback. A cancel noticed before a file shows a
        /// notice and ends the run. The first failure reports false, and an empty queue reports
        /// true.
        /// </summary>
        private void ImportResourceFromServer(Action<bool> completed)
        {
            var resName = "";
            // Same naming rule as Apply: the typed name for a single file, otherwise the head file
            // name without its last extension.
            if (_totalCount == 1)
            {
                resName = this._JobRecListName;
            }
            else
            {
                resName = RemoveLastExtension(_fileNames[0]);
            }

            // The factory is null until the first import creates it, so a cancel can only be
            // noticed here from the second file on.
            if (_jobresProgressFactory != null && _jobresProgressFactory.Canceled)
            {
                _jobresProgressFactory.Canceled = false;
                AsyncMessage.ShowInformationMessage((sender2, e2) =>
                {
                    var result = e2.result;
                    if (result == AsyncMessageResult.OK)
                    {
                        completed(false);
                    }

                }, "jobRes_ResourceList_Cancel_Import", new string[] { resName });


                // The per-client import folder is removed right away, whatever the user answers to
                // the notice.
                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", (removeResult) => { });
            }
            else
            {

                this.IsIndeterminateBusyState = false;
                // Progress is set before the file starts. With 4 files and 3 still queued, (4 - 3)
                // * 100 / 4 gives 25. Integer division rounds down, so 1 of 3 gives 33, and the
                // first file always shows 0.
                this.BusyStateProgressValue = (((_totalCount - _fileNames.Count) * 100) / _totalCount);
                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (_totalCount - _fileNames.Count).ToString(), _totalCount.ToString());

                // Passes the full path with isLocal true; the current index is the number of files
                // already done.
                ImportResource(this.SelectedFolderPath + _fileNames[0], resName, true, (_totalCount - _fileNames.Count), _totalCount, (saveResult) =>
                {
                    if (!saveResult)
                    {
                        // The run stops at the first failure. The remaining files stay queued and
                        // are not imported, and the list is refreshed only if an earlier file
                        // succeeded.
                        completed(false);
                        if (_lastImportedResource != "") ListRefresh(_lastImportedResource);
                        return;

                    }
                    else
                    {
                        // The head is removed only after success, so _fileNames[0] always names
                        // the file currently in flight.
                        _fileNames.RemoveAt(0);
                        if (_fileNames.Count == 0)
                        {
                            // After the last file, the progress dialog is closed, success is
                            // reported and the list is refreshed so the last imported resource can
                            // be selected.
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() => { });

                            completed(true);
                            if (_lastImportedResource != "") ListRefresh(_lastImportedResource);

                            return;

                        }
                        else
                        {
                            if (_jobresProgressFactory != null)
                            {
                                // The factory gets the new done count and the next file's name,
                                // extension included, before the next call.
                                _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                _jobresProgressFactory.ResName = _fileNames[0];
                            }

                            // The next file starts inside this callback, so files never run in
                            // parallel.
                            ImportResourceFromServer(completed);
                        }

                    }

                });
            }


        }


        /// <summary>
        /// Uploads the queue head into the per-client import folder, then imports it by file name
        /// with isLocal false, and starts the next file from inside the import callback. Cancels
        /// are checked before the upload, after it and between files. Upload failures and errors
        /// opening the local file end the run with a message naming the local path.
        /// </summary>
        private void ImportResourceFromClient(Action<bool> completed)
        {
            // Builds the local path from the folder and the head file name; its Name is what the
            // upload target and the import both use.
            var fi = new FileInfo(this.SelectedFolderPath + _fileNames[0]);
            // Keeps only the file name, which is what ImportResource receives after the upload.
            var hashtable = new { FileName = fi.Name };
            var resName = "";
            if (_totalCount == 1)
            {
                resName = this._JobRecListName;
            }
            else
            {
                resName = RemoveLastExtension(_fileNames[0]);
            }

            // As in the server loop, a cancel can be noticed here only once the factory exists,
            // that is, from the second file on.
            if (_jobresProgressFactory != null && _jobresProgressFactory.Canceled)
            {
                _jobresProgressFactory.Canceled = false;
                AsyncMessage.ShowInformationMessage((sender2, e2) =>
                {
                    var result = e2.result;
                    if (result == AsyncMessageResult.OK)
                    {
                        completed(false);
                        if (_lastImportedResource != "") ListRefresh(_lastImportedResource);
                    }

                }, "jobRes_ResourceList_Cancel_Import", new string[] { resName });
            }
            else
            {
                try
                {
                    // The stream is disposed in the upload's completion handler, not here. Opening
                    // it can throw, and the catch blocks at the end turn that into a message.
                    var fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                    // The folder path includes ClientUniqueID; the same folder is removed on
                    // cancel, on failure after upload and after a fully successful run.
                    var folder = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";

                    // Upload progress is ignored; the bound progress counts whole files only.
                    ServiceLocator.File.Upload(folder + fi.Name, fs, (progress, curr, total) =>
                    {
                        // nothing
                    }, (result_upload) =>
                    {
                        fs.Dispose();

                        if (result_upload == ServiceResult.Done)
                        {

                            // A cancel pressed during the upload is honoured before the import
                            // starts. The uploaded file is then not imported, and the import
                            // folder is removed.
                            if (_jobresProgressFactory != null && _jobresProgressFactory.Canceled)
                            {
                                AsyncMessage.ShowInformationMessage((sender2, e2) =>
                                {
                                    var result = e2.result;
                                    if (result == AsyncMessageResult.OK)
                                    {
                                        completed(false);
                                        if (_lastImportedResource != "") ListRefresh(_lastImportedResource);
                                    }

                                }, "jobRes_ResourceList_Cancel_Import", new string[] { resName });
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", (removeResult) => { });


                            }
                            else
                            {

                                // Sends the uploaded file's name rather than the local path, with
                                // isLocal false.
                                ImportResource(hashtable.FileName, resName, false, (_totalCount - _fileNames.Count), _totalCount, (saveResult) =>
                                {
                                    if (!saveResult)
                                    {
                                        // A failed file closes the progress dialog, reports
                                        // failure, refreshes the list if an earlier file was
                                        // imported and removes the uploaded files.
                                        _jobresProgressFactory.AutoClose = true;
                                        _jobresProgressFactory.CloseDialog(() => { });

                                        completed(false);
                                        if (_lastImportedResource != "") ListRefresh(_lastImportedResource);

                                        {
                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", (removeResult) => { });

                                        }
                                        return;

                                    }
                                    else
                                    {
                                        // Same queue rule as the server loop: remove the head only
                                        // on success, and finish when the queue is empty.
                                        _fileNames.RemoveAt(0);
                                        if (_fileNames.Count == 0)
                                        {
                                            _jobresProgressFactory.AutoClose = true;
                                            _jobresProgressFactory.CloseDialog(() => { });

                                            completed(true);
                                            if (_lastImportedResource != "") ListRefresh(_lastImportedResource);

                                            // The upload folder is removed once the whole run has
                                            // succeeded.
                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", (removeResult) => { });

                                            return;

                                        }
                                        else
                                        {

                                            // Between files the cancel flag is checked before
                                            // progress is updated, so a cancel stops the run
                                            // before the next upload begins.
                                            if (_jobresProgressFactory.Canceled)
                                            {
                                                _jobresProgressFactory.Canceled = false;
                                                AsyncMessage.ShowInformationMessage((sender2, e2) =>
                                                {
                                                    var result = e2.result;
                                                    if (result == AsyncMessageResult.OK)
                                                    {
                                                        completed(false);
                                                    }

                                                }, "jobRes_ResourceList_Cancel_Import", new string[] { resName });
                                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", (removeResult) => { });


                                                return;
                                            }
                                            else
                                            {
                                                this.IsIndeterminateBusyState = false;
                                                // Same calculation as in the server loop, done after
                                                // the head was removed: with 5 files and 3 left, (5
                                                // - 3) * 100 / 5 gives 40.
                                                this.BusyStateProgressValue = (((_totalCount - _fileNames.Count) * 100) / _totalCount);
                                                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (_totalCount - _fileNames.Count).ToString(), _totalCount.ToString());

                                                if (_jobresProgressFactory != null)
                                                {
                                                    _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                    _jobresProgressFactory.ResName = _fileNames[0];
                                                }

                                                ImportResourceFromClient(completed);
                                            }
                                        }
                                    }
                                });
                            }

                        }
                        else
                        {
                            // Any upload result other than Done reports the local full path and
                            // ends the run, whichever button closes the message.
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                completed(false);
                                if (_lastImportedResource != "") ListRefresh(_lastImportedResource);

                            }, "jobRes_ResourceList_Import_Error", new string[] { fi.FullName }); ;
                            return;

                        }

                    },0,0);
                }
                catch (UnauthorizedAccessException ex1)
                {
                    // Only the stack trace is logged. The message depends on the exception type:
                    // access denied gets its own key, and any other exception gets the not-found
                    // key.
                    Logger.Error(ex1.StackTrace);
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        completed(false);
                        if (_lastImportedResource != "") ListRefresh(_lastImportedResource);

                    }, "common_file_unauthorizedAccess_read", new string[] { fi.FullName });
                }
                catch (Exception ex2)
                {
                    Logger.Error(ex2.StackTrace);
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        completed(false);
                        if (_lastImportedResource != "") ListRefresh(_lastImportedResource);

                    }, "common_file_NotFound", new string[] { fi.FullName });
                }


            }
        }

        /// <summary>
        /// Sends one file to the import service and calls back with true to advance the queue, or
        /// false to stop the run. The first call creates the shared progress factory and, for types
        /// 5, 6, 9 and 17, shows the progress dialog. Failure codes become messages, or, for an
        /// existing resource, an overwrite question followed by a second, forced import.
        /// </summary>
        private void ImportResource(string filename, string resName, bool isLocal, int current, int total, Action<bool> callback)
        {
            var bRet = true;
            var nRet = 0;

            // Only the first file of a run creates the factory; later files reuse it and only
            // update its count and name.
            if (_jobresProgressFactory == null)
            {
                 this._jobresProgressFactory = new JobResourceProgressFactory(nRecType, this._iotId, resName, total);

                 //FORM・ウォーターマーク・カラーパッチ・レジストマーク はプログレスバーを表示させる
                 if (nRecType == 9 || nRecType == 6 || nRecType == 17 || nRecType == 5)
                 {
                     // The handler is registered once, with the callback of the call that created
                     // the factory. A successful result clears the ticket id and passes true to
                     // that callback.
                     ProgressShow(_jobresProgressFactory, (showResult) =>
                     {
                         if (!showResult.Get<bool>("bResult"))
                         {
                             _jobresProgressFactory.AutoClose = true;
                             _jobresProgressFactory.CloseDialog(() => { });

                             // The reasons compared here are the ones ProgressShow writes: 36 for
                             // disk full, 2 for cancelled, 3 for cancel failed and 4 for anything
                             // else.
                             if (showResult.Get<int>("nReason") == 36)
                             {
                                 AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                 {
                                     var result = e2.result;
                                     if (result == AsyncMessageResult.OK)
                                     {
                                         callback(false);
                                     }
                                 }, "jobRes_ResourceList_DiskFull_Import_Error", new string[] { _jobresProgressFactory.ResName });

                             }
                             else if (showResult.Get<int>("nReason") == 2)
                             {  //キャンセル
                                 AsyncMessage.ShowInformationMessage((sender2, e2) =>
                                 {
                                     var result = e2.result;
                                     if (result == AsyncMessageResult.OK)
                                     {
                                         callback(false);
                                     }
                                 }, "jobRes_ResourceList_Cancel_Import", new string[] { _jobresProgressFactory.ResName });
                                 return;

                             }
                             else if (showResult.Get<int>("nReason") == 3)
                             {  //キャンセル
                                 if (_jobresProgressFactory.Canceled)
                                 {
                                     AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                     {
                                         var result = e2.result;
                                         if (result == AsyncMessageResult.OK)
                                         {
                                             callback(false);
                                         }
                                     }, "jobRes_ResourceList_Cancel_Import_Error", new string[] { _jobresProgressFactory.ResName });
                                     return;
                                 }
                             }
                             else
                             {
                                 AsyncMessage.ShowErrorMessage((sender2, e2) =>
                                 {
                                     var result = e2.result;
                                     if (result == AsyncMessageResult.OK)
                                     {
                                         callback(false);
                                     }
                                 }, "jobRes_Resource_Import_Regist_Error", new string[] { _jobresProgressFactory.ResName });
                                 return;
                             }



                         }
                         else
                         {
                             _jobresProgressFactory.TicketId = 0;
                             callback(showResult.Get<bool>("bResult"));
                         }

                     }
                         );
                     // Count and name are set only when the progress dialog is shown.
                     _jobresProgressFactory.CurrentCount = current;
                     _jobresProgressFactory.ResName = resName;
                 }
            
            }


            // The first attempt requests overwrite only when an earlier answer in this run set
            // _bOverwriteAll.
            ServiceLocator.Job.JobResourceListImport(nRecType, this._JobRecSetName, resName, this._JobRecListCommentProp, filename, this._TemplateName, _bOverwriteAll, isLocal, SystemConfiguration.Current.ClientUniqueID,
            result =>
            {
                // bResult tells whether the request was accepted. nDetail holds an error code on
                // failure and a ticket id on success.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");
                if (bRet == false)
                {
                    switch (nRet)
                    {
                        // Each hard error closes the progress dialog, shows a message naming the
                        // resource and calls back false after OK, which stops the run.
                        case -36://disk full
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() =>
                            {
                                this._jobresProgressFactory.AutoClose = false;
                            });
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                var result2 = e.result;
                                if (result2 == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_DiskFull_Import_Error", new string[] { resName }); ;
                            break;

                        case -33://MissMatch Version
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() =>
                            {
                                this._jobresProgressFactory.AutoClose = false;
                            });
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                var result2 = e.result;
                                if (result2 == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_MissMatchVersion_Import_Error", new string[] { resName }); ;
                            break;

                        // This code uses the message for a missing resource set, with the set name
                        // and the resource name as arguments.
                        case -15:
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() =>
                            {
                                this._jobresProgressFactory.AutoClose = false;
                            });
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                var result2 = e.result;
                                if (result2 == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_Recset_NotExist_Import_Error", new string[] { this._JobRecSetName, resName }); ;
                            break;

                        case -16://リソース存在
                            //確認ダイアログ出力(すべてに適用)

                            if (this._bNoOverwriteAll)
                            {
                                // With skip-all set, true is returned without asking, so the loop
                                // drops this file and moves on.
                                callback(true);
                                return;//次カウント分があるため
                            }

                            // 開始フォルダを分けるために確認フラグを追加
                            if (_totalCount == 1)
                            {
                                //上書きフラグ
                                AsyncMessage.ShowMessageQuestion((sender, e) =>
                                {
                                    // A single-file run asks a plain yes/no question; yes repeats
                                    // the import with overwrite forced to true.
                                    var answer = e.result;
                                    if (answer == AsyncMessageResult.YES)
                                    {
                                        // The forced import reuses every argument of the first
                                        // attempt except the overwrite flag.
                                        ServiceLocator.Job.JobResourceListImport(nRecType, this._JobRecSetName, resName, this._JobRecListCommentProp, filename, this._TemplateName, true, isLocal, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                        {
                                            // The forced attempt has its own error codes. Every
                                            // failure closes the dialog and calls back false after
                                            // OK.
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");
                                            if (bRet == false)
                                            {
                                                switch (nRet)
                                                {
                                                    case -42://ファイナライズのエラー
                                                        _jobresProgressFactory.AutoClose = true;
                                                        _jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this._jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            var result2 = e_force.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscLocked_Import_Error", new string[] { resName }); ;
                                                        break;

                                                    case -19://上書き不可
                                                        _jobresProgressFactory.AutoClose = true;
                                                        _jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this._jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            var result2 = e_force.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Import_Error", new string[] { resName }); ;
                                                        break;

                                                    case -15://リソースロックエラー
                                                        _jobresProgressFactory.AutoClose = true;
                                                        _jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this._jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            var result2 = e_force.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Import_Error", new string[] { this._JobRecSetName, resName }); ;

                                                        break;

                                                    default:
                                                        {
                                                            _jobresProgressFactory.AutoClose = true;
                                                            _jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this._jobresProgressFactory.AutoClose = false;
                                                            });
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                var result2 = e_force.result;
                                                                if (result2 == AsyncMessageResult.OK)
                                                                {
                                                                    bRet = false;
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Import_Error", new string[] { resName }); ;
                                                        }
                                                        break;
                                                }
                                                return;
                                            }
                                            else
                                            {
                                                // On success nDetail is the ticket id. It is stored
                                                // on the factory, and the name is kept for the final
                                                // list refresh.
                                                _jobresProgressFactory.TicketId = (uint)nRet;
                                                _lastImportedResource = resName;
                                                if (_jobresProgressFactory.Canceled)
                                                {
                                                    // A cancel pressed while the request was in flight
                                                    // is forwarded with the iot id and this ticket. Its
                                                    // outcome is handed to the factory as the cancel or
                                                    // cancel-failed status, not to the callback.
                                                    PropDict hashtable = new PropDict();
                                                    hashtable.Add<uint>("IotId", _iotId);
                                                    hashtable.Add<uint>("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(nRecType, hashtable, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.Done)
                                                        {

                                                            _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);

                                                        }
                                                        else
                                                        {
                                                            _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                        return;

                                                    });

                                                }
                                                // A zero ticket calls back at once. A nonzero ticket
                                                // leaves the callback to the progress dialog's
                                                // handler registered above.
                                                if (nRet == 0) callback(bRet);
                                                return;
                                            }

                                        });
                                    }
                                    else
                                    {
                                        // Answering no closes the dialog and stops the run.
                                        _jobresProgressFactory.AutoClose = true;
                                        _jobresProgressFactory.CloseDialog(() =>
                                        {
                                            _jobresProgressFactory.AutoClose = false;
                                        });
                                        callback(false);
                                    }
                                }, "common_resource_import_already_exist", new string[] { resName });
                            }
                            else
                            {
                                // 以上書き不可ボタン追加
                                AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                {
                                    // A multi-file run offers an apply-to-all option, and its
                                    // choice arrives in e.sameway.
                                    var answer = e.result;
                                    if (answer == AsyncMessageResult.YES)
                                    {
                                        // Yes with apply-to-all makes later files of this run go
                                        // out with overwrite already set on their first attempt.
                                        _bOverwriteAll = e.sameway;
                                        ServiceLocator.Job.JobResourceListImport(nRecType, this._JobRecSetName, resName, this._JobRecListCommentProp, filename, this._TemplateName, true, isLocal, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                        {
                                            bRet = force_result.Get<bool>("bResult");
                                            nRet = force_result.Get<int>("nDetail");
                                            if (bRet == false)
                                            {
                                                switch (nRet)
                                                {
                                                    case -42://ファイナライズのエラー
                                                        _jobresProgressFactory.AutoClose = true;
                                                        _jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this._jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            var result2 = e_force.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_RscLocked_Import_Error", new string[] { resName }); ;
                                                        break;

                                                    case -19://上書き不可
                                                        _jobresProgressFactory.AutoClose = true;
                                                        _jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this._jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            var result2 = e_force.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Modify_NG_Import_Error", new string[] { resName }); ;
                                                        break;

                                                    case -15://リソースロックエラー
                                                        _jobresProgressFactory.AutoClose = true;
                                                        _jobresProgressFactory.CloseDialog(() =>
                                                        {
                                                            this._jobresProgressFactory.AutoClose = false;
                                                        });
                                                        AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                        {
                                                            var result2 = e_force.result;
                                                            if (result2 == AsyncMessageResult.OK)
                                                            {
                                                                bRet = false;
                                                                callback(bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Recset_NotExist_Import_Error", new string[] { this._JobRecSetName, resName }); ;

                                                        break;

                                                    default:
                                                        {
                                                            _jobresProgressFactory.AutoClose = true;
                                                            _jobresProgressFactory.CloseDialog(() =>
                                                            {
                                                                this._jobresProgressFactory.AutoClose = false;
                                                            });
                                                            AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                            {
                                                                var result2 = e_force.result;
                                                                if (result2 == AsyncMessageResult.OK)
                                                                {
                                                                    bRet = false;
                                                                    callback(bRet);
                                                                }
                                                            }, "jobRes_ResourceList_Import_Error", new string[] { resName }); ;
                                                        }
                                                        break;
                                                }
                                                return;
                                            }
                                            else
                                            {
                                                _jobresProgressFactory.TicketId = (uint)nRet;
                                                _lastImportedResource = resName;
                                                if (_jobresProgressFactory.Canceled)
                                                {
                                                    PropDict hashtable = new PropDict();
                                                    hashtable.Add<uint>("IotId", _iotId);
                                                    hashtable.Add<uint>("TicketId", (uint)nRet);
                                                    ServiceLocator.Job.CancelCreateJobResource(nRecType, hashtable, (cancelRes) =>
                                                    {
                                                        if (cancelRes == ResourceResult.Done)
                                                        {

                                                            _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);

                                                        }
                                                        else
                                                        {
                                                            _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                        }
                                                        return;

                                                    });

                                                }
                                                if (nRet == 0) callback(bRet);
                                                return;
                                            }

                                        });
                                    }
                                    else if (answer == AsyncMessageResult.CANCEL)
                                    {
                                        // 全部共通ボタン対処
                                        _bNoOverwriteAll = e.sameway;
                                        // Cancel skips this file: true is passed so the loop
                                        // removes it and goes on. With apply-to-all, later
                                        // existing resources are skipped without asking.
                                        callback(true);
                                    }
                                    else
                                    {
                                         // Any other answer closes the dialog and stops the run.
                                         _jobresProgressFactory.AutoClose = true;
                                         _jobresProgressFactory.CloseDialog(() =>
                                         {
                                             _jobresProgressFactory.AutoClose = false;
                                         });
                                        callback(false);
                                    }
                                }, "common_resource_import_already_exist", new string[] { resName });
                            }
                            break;

                        case -13://エントリー数オーバー
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() =>
                            {
                                this._jobresProgressFactory.AutoClose = false;
                            });
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                var result2 = e.result;
                                if (result2 == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_MaxEntry_Import_Error", new string[] { resName }); ;
                            break;

                        // Codes not listed above get the generic import error message.
                        default://その他エラー
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() =>
                            {
                                this._jobresProgressFactory.AutoClose = false;
                            });
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                                var result2 = e.result;
                                if (result2 == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    callback(bRet);
                                }
                            }, "jobRes_ResourceList_Import_Error", new string[] { resName });
                            break;
                    }
                }
                else
                {
                    // Same success handling as the forced attempts: store the ticket, remember the
                    // name for the final refresh and forward any pending cancel.
                    _jobresProgressFactory.TicketId = (uint)nRet;
                    _lastImportedResource = resName;
                    if (_jobresProgressFactory.Canceled)
                    {
                        PropDict hashtable = new PropDict();
                        hashtable.Add<uint>("IotId", _iotId);
                        hashtable.Add<uint>("TicketId", (uint)nRet);
                        ServiceLocator.Job.CancelCreateJobResource(nRecType, hashtable, (cancelRes) =>
                        {
                            if (cancelRes == ResourceResult.Done)
                            {

                                _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);

                            }
                            else
                            {
                                _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                            }
                            return;

                        });

                    }

                    if (nRet == 0) callback(bRet);
                    return;

                }
            }
           );

        }

        /// <summary>
        /// Broadcasts a list refresh event with nRecType as its id and the name to select under
        /// SelResName. The default null passes no selection.
        /// </summary>
        private void ListRefresh(string SelResName = null)
        {
            PropDict args = new PropDict();
            args.Add<string>("SelResName", SelResName);
            ServerEvent serverEvent = new ServerEvent() { type = "JobResourceListRefresh", id = nRecType, args = args };
            TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(serverEvent);
        }


        #region ビジネスロジック
        /// <summary>
        /// Returns the first failing check as an IMPORT_ERROR_ID value, or 0. An empty or null
        /// folder fails before the template is considered.
        /// </summary>
        private int DataCheck(string folder)
        {
            int iRetCode = 0;

            //コピーファイル
            if (folder == "" || folder == null) { iRetCode = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER; return iRetCode; }

            //テンプレート
            if (this.nRecType == Constant.REC_XXX_FORM || this.nRecType == Constant.REC_XXX_WATERMARK)
            {
                // Form and watermark types fail on an empty template name; other types ignore the
                // template.
                if (this._TemplateName == "") { iRetCode = (int)IMPORT_ERROR_ID.NOT_SELECT_TEMPLATE; return iRetCode; }
            }


            return iRetCode;
        }

        /// <summary>
        /// Picks the message keys for nRecType, then shows the one that matches code. The handlers
        /// ignore the answer and the method returns false in every case, so a caller treats any
        /// shown message as a stop. Types missing from the first switch keep empty keys.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool bRet = false;
            String resourceName = "";
            String resourceTemplateName = "";
            String resourceFolder = "";

            switch (nRecType)
            {
                case Constant.REC_XXX_FORM:
                    resourceName = "jobRes_Form_NotSelect";
                    resourceTemplateName = "jobRes_Form_Template_NotSelect";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_WATERMARK:
                    resourceName = "jobRes_Watermark_NotSelect";
                    resourceTemplateName = "jobRes_Watermark_Template_NotSelect";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_CLEAR_PATTERN:
                    resourceName = "jobRes_ClearPattern_NotSelect";
                    resourceTemplateName = "jobRes_ClearPatternk_Template_NotSelect";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_COLOR_PATCH:
                    resourceName = "jobRes_ColorPatch_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_JOBRES_CUSTOM_NOTE:
                    resourceName = "jobRes_CustomNote_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_JOBRES_NOTE:
                    resourceName = "jobRes_Note_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_REGIST_MARK:
                    resourceName = "jobRes_UserRegistMark_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_IMPOSITION:
                    resourceName = "jobRes_Imposition_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_PAGINATION:
                    resourceName = "jobRes_Pagination_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                case Constant.REC_XXX_TRAPPING:
                    resourceName = "jobRes_Trappong_NotSelect";
                    resourceTemplateName = "";
                    resourceFolder = "jobRes_import_no_folder";
                    break;
                default:
                    resourceName = "";
                    resourceTemplateName = "";
                    resourceFolder = "";
                    break;

            }

            switch (code)
            {
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        var result = e.result;
                    }, resourceName);
                    break;
                case (int)IMPORT_ERROR_ID.NOT_SELECT_TEMPLATE:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        var result = e.result;
                    }, resourceTemplateName);
                    break;
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER:
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        var result = e.result;
                    }, resourceFolder);
                    break;
                // Codes not listed show nothing, but the method still returns false.
                default:
                    break;
            }

            return bRet;
        }

        #endregion





        #region プロパティ
        public string JobRecSetName
        {
            get { return _JobRecSetName; }
            set { _JobRecSetName = value; }
        }

        /// <summary>
        /// Negative values and the current value are ignored, and no change notification is raised.
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _JobRecSetIndex; }
            set
            {
                int i = value;
                if (i >= 0 && i != _JobRecSetIndex)
                {
                    _JobRecSetIndex = i;
                }
            }
        }

        /// <summary>
        /// The setter discards assignments, so the list is always the one given to the constructor.
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> ImportJobRecSetAll
        {
            get { return _setModel; }
            set { }
        }

        /// <summary>
        /// Read for every file during validation, and again by the import loops when exactly one
        /// file is imported.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _JobRecListName; }
            set { _JobRecListName = value; }
        }
        public string JobRecListCommentProp
        {
            get { return _JobRecListCommentProp; }
            set { _JobRecListCommentProp = value; }
        }
       
        /// <summary>
        /// Collection = テンプレートリスト
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get { return _TemplateAll; }
            set { }
        }
        /// <summary>
        /// 選択しているオブジェクト = テンプレートリストで選択しているオブジェクト
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            // No notification is raised. The value is sent as is with every import and is checked
            // only by DataCheck.
            set
            {
                _TemplateName = value;

            }
        }

        /// <summary>
        /// TemplateName の Index 格納プロパティ
        /// </summary>
        public int TemplateIndex
        {
            get { return _TemplateIndex; }
            set
            {
                _TemplateIndex = value;

            }
        }
        public Visibility IsVisibilityTemplate
        {
            get { return _IsVisibilityTemplate; }
            set { _IsVisibilityTemplate = value; }
        }


        #endregion




        #region 押下時処理
        /// <summary>
        /// Shows the factory's progress dialog and turns its final status into a PropDict with
        /// bResult and nReason, which ImportResource reads. Only the finished status gives true.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {


                jobresProgressFactory.ShowDialog((str, result) =>
                {
                    PropDict hashtable = new PropDict();
                   // The raw status is cast to PROGRESS_STATUS. RUN, ERROR and any value without a
                   // member all fall to the default and report reason 4.
                   switch ((PROGRESS_STATUS)result)
                   {
                       // 0:正常完了（true）
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                           hashtable.Add<bool>("bResult",true);
                           hashtable.Add<int>("nReason", 0);
                           break;

                       // 2:キャンセル
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                           hashtable.Add<bool>("bResult", false);
                           hashtable.Add<int>("nReason", 2);
                           break;

                       // 3:キャンセル失敗
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                           hashtable.Add<bool>("bResult", false);
                           hashtable.Add<int>("nReason", 3);
                           break;

                       // 36:ディスクフル
                       case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                           hashtable.Add<bool>("bResult", false);
                           hashtable.Add<int>("nReason", 36);
                           break;

                       // 上記以外のエラー
                       // nReason = 4:その他エラー
                       default:
                           hashtable.Add<bool>("bResult", false);
                           hashtable.Add<int>("nReason", 4);
                           break;

                   }
                   // The mapped result is handed to the handler ImportResource registered; this
                   // method adds no result of its own.
                   completed(hashtable);
                   return;

                }
                );
        
        }
        #endregion





        #region ファイル追加共通関数


        /// <summary>
        /// Saves the chosen source, "Client" or "Server", and the folder for the current resource
        /// type in AppSettings. Only the folder that matches the source is written, so the other
        /// side keeps its earlier value.
        /// </summary>
        private void StoreFolderSettings()
        {
            string source = null;
            string clientfolder = null;
            string serverfolder = null;

            // 送信ファイルがサーバかローカルか確認

            if (this.SourceType == FileSelectionSourceType.Client)
            {
                source = "Client";

                // A null folder leaves the stored folder unchanged, while the source is still
                // updated.
                if (this.SelectedFolderPath != null)
                {
                    clientfolder = this.SelectedFolderPath;
                }

            }
            else
            {
                source = "Server";

                if (this.SelectedFolderPath != null)
                {
                    serverfolder = this.SelectedFolderPath;
                }
            }




            // Each supported type has its own source, client-folder and server-folder settings;
            // types not listed store nothing.
            switch (nRecType)
            {
                case Constant.REC_XXX_IMPOSITION:
                    AppSettings.Current.ImpositionSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.ImpositionClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.ImpositionServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_NORMALIZER:
                    AppSettings.Current.NormalizerSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.NormalizerClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.NormalizerServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_TRAPPING:
                    AppSettings.Current.TrappingSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.TrappingClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.TrappingServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_REGIST_MARK:
                    AppSettings.Current.UserRegistmarkSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.UserRegistmarkClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.UserRegistmarkServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_WATERMARK:
                    AppSettings.Current.WatermarkSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.WatermarkClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.WatermarkServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_CLEAR_PATTERN:
                    AppSettings.Current.ClearPatternSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.ClearPatternClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.ClearPatternServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_PDF_PREFLIGHT:
                    AppSettings.Current.PDFPreflightSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.PDFPreflightClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.PDFPreflightServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_FORM:
                    AppSettings.Current.FormSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.FormClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.FormServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_PAGINATION:
                    AppSettings.Current.PaginationSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.PaginationClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.PaginationServerFolder = serverfolder;
                    break;
                case Constant.REC_JOBRES_CUSTOM_NOTE:
                    AppSettings.Current.CustomNoteSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.CustomNoteClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.CustomNoteServerFolder = serverfolder;
                    break;
                case Constant.REC_JOBRES_NOTE:
                    AppSettings.Current.NoteSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.NoteClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.NoteServerFolder = serverfolder;
                    break;
                case Constant.REC_XXX_COLOR_PATCH:
                    AppSettings.Current.ColorPatchSource = source;
                    
                    if (clientfolder != null)
                        AppSettings.Current.ColorPatchClientFolder = clientfolder;
                    
                    if (serverfolder != null)
                        AppSettings.Current.ColorPatchServerFolder = serverfolder;
                    break;
                default:
                    break;
            }

        }

        #endregion

    }
}
