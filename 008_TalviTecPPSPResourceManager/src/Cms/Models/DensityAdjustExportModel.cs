/*
 * Exports one or more density-adjust profiles chosen in a dialog. For a server destination it runs
 * a resource export per profile. For a local destination it exports each profile into a server
 * temp folder and downloads it into SelectedPath as a .dpd file. Apply checks the destination,
 * stores it in AppSettings, rebuilds the work queue _exportItemList from _selectedItemList, and
 * passes the first profile's PropDict to ExportProfileOnServer or ExportProfileOnClient. Both
 * paths handle one profile per asynchronous round, drop it from the front of the queue and call
 * themselves again for the new head, while SetBusyState turns the queue length into progress. Name
 * conflicts are settled by dialogs whose "same way" answers set _bOverwriteAll or _bNoOverwriteAll
 * for the rest of the current Apply.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// DensityAdjustExportModel Class
    /// </summary>
    public class DensityAdjustExportModel : PropsDialogModel
    {
        /// <summary>
        /// DPD File Extension
        /// </summary>
        private const string DPD = ".dpd";
        /// <summary>
        /// EXPORT_PATH
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";

        /// <summary>
        /// EXPORT_PATH
        /// </summary>
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";

        /// <summary>
        /// _densityAdjustProfName
        /// </summary>
        private string _densityAdjustProfName = string.Empty;

        /// <summary>
        /// _comment
        /// </summary>
        private string _comment = string.Empty;

        /// <summary>
        /// _selectedPath
        /// </summary>
        private string _selectedPath = string.Empty;

        /// <summary>
        /// _selectedFolderName
        /// </summary>
        private string _selectedFolderName = string.Empty;

        /// <summary>
        /// _sourceType
        /// </summary>
        private FileSelectionSourceType _sourceType;

        /// <summary>
        /// _busyStateText
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// _isIndeterminate
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// _iotId
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// _busyStateProgressValue
        /// </summary>
        private int _busyStateProgressValue;

        /// <summary>
        /// _exportItemList
        /// </summary>
        private List<DensityAdjustListItemModel> _exportItemList = new List<DensityAdjustListItemModel>();

        /// <summary>
        /// Factory instance
        /// </summary>
        private DensityAdjustExportFactory _factory;

        /// <summary>
        /// _selectedItemList
        /// </summary>
        private List<DensityAdjustListItemModel> _selectedItemList = new List<DensityAdjustListItemModel>();

        /// <summary>
        /// fileItemsTotalNum
        /// </summary>
        private int fileItemsTotalNum = 0;

        /// <summary>
        /// _bNoOverwriteAll
        /// </summary>
        private bool _bNoOverwriteAll = false;

        /// <summary>
        /// _bOverwriteAll
        /// </summary>
        private bool _bOverwriteAll = false;

        /// <summary>
        /// finallyExportNameList
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// Initializes a new instance of the DensityAdjustExportModel class
        /// </summary>
        /// <param name="factory">The factory object</param>
        /// <param name="items">Selected DensityAdjust items</param>
        /// <param name="iotId">iotId</param>
        public DensityAdjustExportModel(DensityAdjustExportFactory factory, List<DensityAdjustListItemModel> items, uint iotId)
        {
            // The factory receives the final outcome through SetFactoryProps once the whole export
            // has finished, failed or been cancelled.
            this._factory = factory;
            // Replaces the value from the field initializer; this id goes into every export
            // request as "IotId" through SetExportInfo.
            this._iotId = iotId;
            // Fixed for the life of the model: it is the denominator of the progress in
            // SetBusyState and decides between the simple Yes/No conflict prompt (exactly one) and
            // the prompt with a "same way" option (more than one).
            this.fileItemsTotalNum = items.Count;
            // The field now refers to the caller's list object itself, so clearing and removing
            // entries from the queue later also changes that list.
            this._exportItemList = items;
            foreach (DensityAdjustListItemModel item in items)
            {
                // _selectedItemList is a separate list that is never consumed, so each Apply can
                // refill the queue with the full selection.
                this._selectedItemList.Add(item);
            }

            // Only a single selection pre-fills the name and comment shown in the dialog.
            if (items.Count == 1)
            {
                this.DensityAdjustProfName = items[0].Name;
                this.Comment = items[0].Comment;
            }
            else
            {
                // With several profiles there is no single name or comment to show, so both are
                // blanked.
                this.DensityAdjustProfName = string.Empty;
                this.Comment = string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets DensityAdjustProfName
        /// </summary>
        public string DensityAdjustProfName
        {
            get
            {
                return this._densityAdjustProfName;
            }

            set
            {
                // Each setter stores the value and raises PropertyChanged with the property's own
                // name so bound dialog controls refresh.
                this._densityAdjustProfName = value;
                this.OnPropertyChanged("DensityAdjustProfName");
            }
        }

        /// <summary>
        /// Gets or sets Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }

            set
            {
                this._comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Gets or sets SelectedPath
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return this._selectedPath;
            }

            set
            {
                // The profile name and ".dpd" are appended straight to this string, so it must
                // already end with a path separator; for example "C:\Exp\" and "Prof1" give
                // "C:\Exp\Prof1.dpd".
                this._selectedPath = value;
                this.OnPropertyChanged("SelectedPath");
            }
        }

        /// <summary>
        /// Gets or sets SelectedFolderName
        /// </summary>
        public string SelectedFolderName
        {
            get
            {
                return this._selectedFolderName;
            }

            set
            {
                // Apply checks this only for being empty; the export paths themselves use
                // SelectedPath.
                this._selectedFolderName = value;
                this.OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>
        /// Gets or sets SourceType
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return this._sourceType;
            }

            set
            {
                // Apply takes the server path only for Server and the client path for any other
                // value; SaveSourceTypeFolderPath instead treats anything other than Client as
                // Server.
                this._sourceType = value;
                this.OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// Gets or sets BusyStateText
        /// </summary>
        public string BusyStateText
        {
            get
            {
                return this._busyStateText;
            }

            set
            {
                this._busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Gets or sets IsIndeterminateBusyState
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return this._isIndeterminate;
            }

            set
            {
                // Apply sets this to false so the busy indicator shows BusyStateProgressValue
                // instead of an endless animation.
                this._isIndeterminate = value;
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
                return this._busyStateProgressValue;
            }

            set
            {
                // Holds a whole percentage from 0 to 100, computed in SetBusyState.
                this._busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading before the dialog opens, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Export DensityAdjust profile handler
        /// </summary>
        /// <param name="completed">completed handler</param>
        public override void Apply(Action<bool> completed)
        {
            // selected folder
            if (string.IsNullOrEmpty(this.SelectedPath) || string.IsNullOrEmpty(this.SelectedFolderName))
            {
                // Both the path and the folder name are required; without either the dialog stays
                // open and reports failure.
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "profile_export_notSelect");
                completed(false);
                return;
            }

            // The destination is saved before the export starts, so it is kept even if the export
            // later fails or is cancelled.
            this.SaveSourceTypeFolderPath();
            // Overwrite-all and skip-all answers apply only within one Apply; resetting them keeps
            // choices from an earlier run from deciding conflicts silently.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            // Save button default action
            List<string> displayNames = new List<string>();
            // The queue may be partly consumed or cleared by an earlier run, so it is rebuilt from
            // the untouched selection in its original order.
            this._exportItemList.Clear();
            foreach (var item in this._selectedItemList)
            {
                this._exportItemList.Add(item);
                displayNames.Add(item.DisplayName);
            }

            // Describes only the head of the queue; because both flags were just reset, its
            // "Overwrite" entry starts as false.
            PropDict exportInfo = this.SetExportInfo(this._exportItemList);

            this.IsIndeterminateBusyState = false;
            // With the full queue this gives 0 percent and the text "0" of the total.
            this.SetBusyState(this._exportItemList);

            // Console log( Profile Export)
            string displayName = CmsCommonUtils.SetConsoleLogNames(displayNames);
            // One console log entry covers the whole selection, built from all display names
            // before any profile is exported.
            ConsoleLogGenerator.Current.AddLog(
                ConsoleLogType.OPERATION_CLRRSC_DENSITY_EXP, new string[1] { displayName });

            // Both branches receive the same exportInfo; the server path builds a fresh PropDict
            // for each later profile, while the client path keeps changing this one.
            if (this.SourceType == FileSelectionSourceType.Server)
            {
                // server
                this.ExportProfileOnServer(exportInfo, completed);
            }
            else
            {
                // client
                this.ExportProfileOnClient(exportInfo, completed);
            }
        }

        /// <summary>
        /// ExportProfileOnClient
        /// </summary>
        /// <param name="exportInfo">exportInfo</param>
        /// <param name="completed">completed</param>
        private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            // The callback receives a single PROGRESS_RESULT for the whole queue; every branch
            // below removes the client's temp folder before reporting to the caller.
            this.ConfirmationOverwriteExport(exportInfo, ret =>
            {
                // Same folder prefix that ConfirmationOverwriteExport uses for each server temp
                // file, e.g. "/UI/" + id + "/JobResColorExport/".
                var tempFolder = new StringBuilder();
                tempFolder.Append(EXPORT_PATH_UI);
                tempFolder.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                tempFolder.Append(EXPORT_PATH_JOBRESCOLOREXPORT);

                if (ret == PROGRESS_RESULT.OK)
                {
                    // An OK result is acted on only when the queue is empty; with entries left
                    // this branch calls neither completed nor SetFactoryProps.
                    if (this._exportItemList.Count <= 0)
                    {
                        // The caller is notified only after the folder removal answers, whatever
                        // its result.
                        ServiceLocator.File.RemoveTempFolder(tempFolder.ToString(), removeRet =>
                        {
                            // logic for display "Finish" button
                            completed(true);
                            // The factory is given an empty string and no name list on this path,
                            // after the caller's completed has already run.
                            this._factory.SetFactoryProps(string.Empty, null);
                            return;
                        });
                        return;
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // ERROR also comes from a "No" in the single-profile conflict prompt; the
                    // queue is cleared and completed still gets true, the same as success.
                    this._exportItemList.Clear();
                    ServiceLocator.File.RemoveTempFolder(tempFolder.ToString(), removeRet =>
                    {
                        // logic for display "Finish" button
                        completed(true);
                        this._factory.SetFactoryProps(string.Empty, null);
                        return;
                    });
                    return;
                }
                else
                {
                    // Any other result, such as CANCEL from the multi-profile prompt, reports
                    // false to the caller.
                    ServiceLocator.File.RemoveTempFolder(tempFolder.ToString(), removeRet =>
                    {
                        completed(false);
                        this._factory.SetFactoryProps(string.Empty, null);
                        return;
                    });
                }
            });
        }

        /// <summary>
        /// ConfirmationOverwriteExport
        /// </summary>
        /// <param name="exportInfo">exportInfo</param>
        /// <param name="completed">completed</param>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            /////////////////////////////////File path generate////////////////////////////////////
            // Set server file path to FileService for download.
            var filePath = new StringBuilder();
            // Server-side temp file for the current head profile, with no extension: "/UI/" +
            // ClientUniqueID + "/JobResColorExport/" + name.
            filePath.Append(EXPORT_PATH_UI);
            filePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            filePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            filePath.Append(exportInfo.Get<string>("DensityAdjustProfName"));
            string serverFilePath = filePath.ToString();

            // Set local full file path.
            filePath = new StringBuilder();
            // Local target built by plain concatenation, e.g. "D:\Out\" + "Prof1" + ".dpd".
            filePath.Append(this.SelectedPath);
            filePath.Append(exportInfo.Get<string>("DensityAdjustProfName"));
            filePath.Append(DPD);
            string fileFullPath = filePath.ToString();
            // The FileInfo is taken before any prompt; Exists decides whether a conflict has to be
            // settled.
            var fInfo = new FileInfo(fileFullPath);
            ////////////////////////////////////////////////////////////////////////////////////////

            // When there is a file with the same name, confirmation dialog
            if (!this._bOverwriteAll && fInfo.Exists && !this._bNoOverwriteAll)
            {
                // With a single profile a plain Yes/No question is shown. With several, the
                // question offers an option to apply the answer to all remaining profiles.
                if (this.fileItemsTotalNum == 1)
                {
                    // A "No" here ends the whole client export with ERROR, as there is nothing
                    // left to continue with.
                    AsyncMessage.ShowMessageQuestion((sender, args) =>
                    {
                        if (args.result == AsyncMessageResult.Yes)
                        {
                            try
                            {
                                // The existing local file is checked for write access before the
                                // download, which replaces it with FileMode.Create, so a locked
                                // file fails here, before any server export.
                                using (fInfo.Open(FileMode.Open, FileAccess.ReadWrite))
                                {
                                }
                            }
                            catch (Exception e)
                            {
                                // The exception is logged, and the error dialog reports ERROR only
                                // after it is closed; nothing is exported to the server for this
                                // profile.
                                Logger.Error(e.ToString(), new object[0]);
                                AsyncMessage.ShowErrorMessage((s, ev) => completed(PROGRESS_RESULT.ERROR), "common_file_generalException", fInfo.FullName);
                                return;
                            }

                            // The final result of the download is passed straight to the caller,
                            // because with one profile the queue is empty afterwards.
                            this.DownloadExportDensityAdjustProf(serverFilePath, exportInfo, fInfo, completed);
                        }
                        else
                        {
                            completed(PROGRESS_RESULT.ERROR);
                            return;
                        }
                    }, "common_resource_export_already_exist", fileFullPath);
                }
                else
                {
                    AsyncMessage.ShowQuestionMessageWithOption(
                    (sender, args) =>
                    {
                        // sameway reflects the dialog's "apply to all" option and is copied into
                        // whichever flag matches the answer.
                        bool isSame = args.sameway;
                        if (args.result == AsyncMessageResult.Yes)
                        {
                            // Yes means overwrite. When "same way" is ticked, later conflicts
                            // overwrite without asking.
                            this._bOverwriteAll = isSame;
                            // Unlike the single-profile branch, no write-access check runs on the
                            // existing file before this download.
                            this.DownloadExportDensityAdjustProf(serverFilePath, exportInfo, fInfo, ret =>
                            {
                                if (ret == PROGRESS_RESULT.OK)
                                {
                                    // The download has already removed the head, so progress now
                                    // counts this profile as done.
                                    this.SetBusyState(this._exportItemList);

                                    // next profile
                                    if (this._exportItemList.Count > 0)
                                    {
                                        // The same PropDict is reused; only the name changes for
                                        // the next profile, and the other entries stay as they
                                        // are.
                                        exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                                        this.ConfirmationOverwriteExport(exportInfo, completed);
                                    }
                                    else
                                    {
                                        completed(PROGRESS_RESULT.OK);
                                    }
                                }
                                else
                                {
                                    completed(ret);
                                }
                            });
                        }
                        else if (args.result == AsyncMessageResult.No)
                        {
                            // No means skip this profile. With "same way" ticked, later existing
                            // files are skipped silently.
                            this._bNoOverwriteAll = isSame;
                            // Skipping removes the profile without any server call, so it is never
                            // exported or downloaded.
                            this._exportItemList.RemoveAt(0);
                            this.SetBusyState(this._exportItemList);

                            // next profile
                            if (this._exportItemList.Count > 0)
                            {
                                // The recursion starts the next round, which prompts again unless
                                // a flag now decides it.
                                exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                                this.ConfirmationOverwriteExport(exportInfo, completed);
                            }
                            else
                            {
                                // Skipping the last profile still ends the run with OK.
                                completed(PROGRESS_RESULT.OK);
                            }
                        }
                        else
                        {
                            // Closing the dialog without Yes or No stops the run; the remaining
                            // profiles stay queued and the client path reports false.
                            completed(PROGRESS_RESULT.CANCEL);
                        }
                    },
                    "common_resource_export_already_exist", fileFullPath);
                }
            }
            else
            {
                // With skip-all active and the file present, the profile is dropped silently, the
                // same way as an explicit "No".
                if (!this._bOverwriteAll && this._bNoOverwriteAll && fInfo.Exists)
                {             
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        // When the skipped profile was the last one, the run ends with OK without
                        // setting a new name.
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        this.SetBusyState(this._exportItemList);
                        exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                        this.ConfirmationOverwriteExport(exportInfo, completed);
                    }

                    return;
                }
                else if (fInfo.Exists)
                {
                    // Reached when "overwrite all" is set, or when no local file exists. In the
                    // first case the old file is checked for write access before downloading; the
                    // download replaces it.
                    try
                    {
                        // Opening for read/write and closing at once only tests access; a locked
                        // or read-only file throws here.
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    }
                    catch (Exception e)
                    {
                        // The error is logged and ERROR reaches the caller after the dialog
                        // closes, before any server export of this profile.
                        Logger.Error(e.ToString(), new object[0]);
                        AsyncMessage.ShowErrorMessage(
                        (s, ev) => completed(PROGRESS_RESULT.ERROR), "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                // Download operation execution
                this.DownloadExportDensityAdjustProf(serverFilePath, exportInfo, fInfo, ret =>
                {
                    // After a successful download the head is already gone, so an empty queue
                    // means every profile has been handled.
                    if (ret == PROGRESS_RESULT.OK)
                    {
                        if (this._exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                            return;
                        }
                        else
                        {
                            // Progress is updated before the next round so the shown count covers
                            // the profile just written.
                            this.SetBusyState(this._exportItemList);
                            exportInfo.Set<string>("DensityAdjustProfName", this._exportItemList[0].Name);
                            this.ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        // Any non-OK result ends the chain, with the failed profile still at the
                        // front of the queue.
                        completed(ret);
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// ExportProfileOnServer
        /// </summary>
        /// <param name="exportInfo">exportInfo</param>
        /// <param name="completed">completed</param>
        private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            // Handles one profile per call; the next call is made from inside this callback, so
            // profiles are exported strictly one after another.
            this.SaveDensityAdjustProf(exportInfo, (PROGRESS_RESULT ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // The head is removed for any OK, including a conflict answered with "No" or
                    // resolved by a flag; those report OK without adding to finallyExportNameList.
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        // The factory receives the names of the profiles the server really
                        // exported, which may be fewer than were selected.
                        Logger.Debug("Export profile all of successful.");

                        // logic for display "Finish" button
                        completed(true);
                        // This runs after the caller's completed has returned.
                        this._factory.SetFactoryProps(null, this.finallyExportNameList);
                        return;
                    }
                    else
                    {
                        // next profile
                        this.SetBusyState(this._exportItemList);
                        // A fresh PropDict is built for the new head, so its "Overwrite" entry
                        // follows the current _bOverwriteAll.
                        this.ExportProfileOnServer(this.SetExportInfo(this._exportItemList), completed);
                        return;
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // After a failure the remaining profiles are not tried, but the caller still
                    // gets true and the factory gets the names exported so far.
                    Logger.Error("Export DensityAdjust profile on server failed.");

                    // logic for display "Finish" button
                    completed(true);
                    this._factory.SetFactoryProps(null, this.finallyExportNameList);
                    return;
                }
                else
                {
                    Logger.Error("Export profile on server cancel.");
                    // Cancel reports false, yet the factory still receives the names exported
                    // before the cancel.
                    completed(false);
                    this._factory.SetFactoryProps(null, this.finallyExportNameList);
                    return;
                }
            });
        }

        /// <summary>
        /// SetExportInfo
        /// </summary>
        /// <param name="items">items</param>
        /// <returns>exportInfo</returns>
        private PropDict SetExportInfo(List<DensityAdjustListItemModel> items)
        {
            var exportInfo = new PropDict();
            // Only the head of the list is described; callers must pass a non-empty list.
            exportInfo.Add<string>("DensityAdjustProfName", items[0].Name);
            exportInfo.Add<uint>("IotId", this._iotId);
            exportInfo.Add<string>("FullPath", this.SelectedPath);
            exportInfo.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            // Tells the export request whether the target is the server destination; the client
            // path sends false and downloads the result afterwards.
            exportInfo.Add<bool>("IsServer", this.SourceType == FileSelectionSourceType.Server);

            // Same setting when "Apply to all"
            if (this._bOverwriteAll)
            {
                // Once "overwrite all" is active, each later profile is requested with overwrite
                // from its first attempt.
                exportInfo.Add<bool>("Overwrite", true);
            }
            else
            {
                exportInfo.Add<bool>("Overwrite", false);
            }

            return exportInfo;
        }

        /// <summary>
        /// SaveSourceTypeFolderPath
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // The source and folder are stored under separate keys, so client and server
            // destinations are each remembered independently.
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.DensityAdjustSource = "Client";
                AppSettings.Current.DensityAdjustClientFolder = this.SelectedPath;
            }
            else
            {
                AppSettings.Current.DensityAdjustSource = "Server";
                AppSettings.Current.DensityAdjustServerFolder = this.SelectedPath;
            }
        }

        /// <summary>
        /// SaveDensityAdjustProf
        /// </summary>
        /// <param name="dict">dict</param>
        /// <param name="completed">The completed.</param>
        private void SaveDensityAdjustProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // The name is read before the asynchronous call, so messages and the exported-name
            // list use this profile even though the PropDict is later changed.
            var name = dict.Get<string>("DensityAdjustProfName");
            ResourceProxy.ExportDensityAdjustProfile(dict, (ResourceResult result) =>
            {
                // Unless overwrite-all is active, "Overwrite" goes back to false when the proxy
                // answers, so a single Yes covers only the retry of this profile and not later
                // ones that reuse the PropDict.
                if (!this._bOverwriteAll)
                {
                    dict.Set<bool>("Overwrite", false);
                }

                if (result == ResourceResult.OK)
                {
                    // Only profiles the server accepted are recorded for the final report to the
                    // factory.
                    this.finallyExportNameList.Add(name);
                    Logger.Info("Save DensityAdjust Succeeded.");
                    completed(PROGRESS_RESULT.OK);
                    return;
                }
                else if (result == ResourceResult.RscExist)
                {
                    // With either flag set no question is asked; the result counts as OK although
                    // nothing was written for this profile.
                    if (this._bOverwriteAll || this._bNoOverwriteAll)
                    {
                        Logger.Info("Save UserTrcProf Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                        return;
                    }

                    if (this.fileItemsTotalNum == 1)
                    {
                        // A Yes retries the same profile with "Overwrite" true; any other answer
                        // ends with ERROR.
                        AsyncMessage.ShowMessageQuestion(
                        (sender, overwriteRet) =>
                        {
                            var ans = overwriteRet.result;
                            if (ans == AsyncMessageResult.Yes)
                            {
                                dict.Set<bool>("Overwrite", true);
                                // The retry calls this method again and reaches the same result
                                // handling, with completed passed on unchanged.
                                this.SaveDensityAdjustProf(dict, completed);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.ERROR);
                                return;
                            }
                        },
                        "common_resource_export_already_exist",
                        this.SelectedPath + name + DensityAdjustExportModel.DPD);
                    }
                    else
                    {
                        // Same conflict prompt as on the client side, but the name is only shown
                        // here; this branch does not check the local file system.
                        AsyncMessage.ShowQuestionMessageWithOption(
                        (sender, ev) =>
                        {
                            bool isSame = ev.sameway;
                            if (ev.result == AsyncMessageResult.Yes)
                            {
                                // A Yes with "same way" ticked makes later conflicts resolve
                                // without a dialog and makes SetExportInfo request overwrite for
                                // later profiles.
                                this._bOverwriteAll = isSame;
                                dict.Set<bool>("Overwrite", true);
                                this.SaveDensityAdjustProf(dict, completed);
                            }
                            else if (ev.result == AsyncMessageResult.No)
                            {
                                this._bNoOverwriteAll = isSame;
                                // "No" skips this profile with OK, so the caller moves on to the
                                // next one.
                                completed(PROGRESS_RESULT.OK);
                                return;
                            }
                            else
                            {
                                // Closing the dialog cancels the whole export.
                                completed(PROGRESS_RESULT.CANCEL);
                                return;
                            }
                        },
                        "common_resource_export_already_exist",
                        this.SelectedPath + name + DensityAdjustExportModel.DPD);
                    }

                    // Every RscExist path has already reported, directly or from inside its dialog
                    // callback.
                    return;
                }
                else if (result == ResourceResult.RscModifyNG)
                {
                    // For each failure result the caller is told ERROR only after the user has
                    // closed the error dialog.
                    AsyncMessage.ShowErrorMessage(
                    (s, e) =>
                    {
                        Logger.Error("Save DensityAdjust failed by RscModifyNG from {0}", name);
                        completed(PROGRESS_RESULT.ERROR);
                        return;
                    },
                    "jobRes_ResourceList_Modify_NG_Edit_Error",
                    name);
                }
                else if (result == ResourceResult.DiskFull)
                {
                    AsyncMessage.ShowErrorMessage(
                    (s, e) =>
                    {
                        Logger.Error("Save DensityAdjust failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                        return;
                    },
                    "jobRes_ResourceList_DiskFull_Add_Error",
                    name);
                }
                else
                {
                    // Any other ResourceResult uses a general export-failure message and logs the
                    // numeric code.
                    AsyncMessage.ShowErrorMessage(
                    (s, e) =>
                    {
                        Logger.Error("Save DensityAdjust failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                        return;
                    },
                    "colorReplace_export_fail",
                    name);
                }
            });
        }

        /// <summary>
        /// DownloadExportDensityAdjustProf
        /// </summary>
        /// <param name="serverFilePath">serverFilePath</param>
        /// <param name="dict">dict</param>
        /// <param name="fInfo">fInfo</param>
        /// <param name="completed">completed</param>
        private void DownloadExportDensityAdjustProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // The server-side export of the profile runs first, and the download starts only once
            // it reports OK.
            this.SaveDensityAdjustProf(dict, ret =>
            {
                // Non-OK results, including CANCEL from a conflict prompt, go back unchanged and
                // nothing is downloaded.
                if (ret != PROGRESS_RESULT.OK)
                {
                    Logger.Error("SaveDensityAdjust failed. result is {0}", ret);
                    completed(ret);
                    return;
                }

                // The progress callback is empty, so per-file progress is not shown; the busy
                // indicator moves only between profiles.
                ServiceLocator.File.Download(
                serverFilePath,
                (progress, curr, total) => { },
                (result, inStream) => {
                    if (result == ServiceResult.OK)
                    {
                        try
                        {
                            // FileMode.Create creates the file or truncates an existing one, so
                            // the downloaded content fully replaces the old local file.
                            using (var fs = new FileStream(fInfo.FullName, FileMode.Create))
                            {
                                int n;
                                int packetSize = 1024;
                                byte[] b = new byte[packetSize];
                                // Read returns 0 at the end of the stream; a short read fills only
                                // n bytes, and only those are written.
                                while ((n = inStream.Read(b, 0, packetSize)) > 0)
                                {
                                    for (int i = 0; i < n; i++)
                                    {
                                        fs.WriteByte(b[i]);
                                    }
                                }

                                fs.Close();
                            }

                            Logger.Info("Download Succeeded.");
                            // The head leaves the queue only after its file is fully written; on
                            // any failure it stays at the front.
                            this._exportItemList.RemoveAt(0);

                            // logic for display "All export success message" after download
                            completed(PROGRESS_RESULT.OK);
                        }
                        catch (System.UnauthorizedAccessException)
                        {
                            // The dialog names the target file, and ERROR reaches the caller only
                            // after it is closed.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("UnauthorizedAccessException");
                                completed(PROGRESS_RESULT.ERROR);
                                return;
                            },
                            "common_file_unauthorizedAccess",
                            fInfo.FullName);
                        }
                        catch (Exception ex)
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error(ex.StackTrace);
                                completed(PROGRESS_RESULT.ERROR);
                                return;
                            },
                            "common_file_generalException",
                            fInfo.FullName);
                        }
                        finally
                        {
                            // The download stream is closed whether the write succeeded or threw.
                            inStream.Close();
                        }
                    }
                    else if (result == ServiceResult.DiskFull)
                    {
                        // DiskFull gets its own message; every other failure code falls to the
                        // general export-failure message below.
                        AsyncMessage.ShowErrorMessage(
                        (s, ev) =>
                        {
                            Logger.Error("Download error code is {0}", (int)result);
                            completed(PROGRESS_RESULT.ERROR);
                            return;
                        },
                        "jobRes_ResourceList_DiskFull_Add_Error",
                        fInfo.FullName);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(
                        (s, ev) =>
                        {
                            completed(PROGRESS_RESULT.ERROR);
                            Logger.Error("Download error code is {0}", (int)result);
                            return;
                        },
                        "colorReplace_export_fail",
                        fInfo.FullName);
                    }

                    // The temp file delete runs after every outcome above, and its result is
                    // ignored. After a successful write it is only requested once completed has
                    // returned, and that call may already have started the next profile.
                    var strb = new StringBuilder();
                    strb.Append(SystemConfiguration.Current.UiTempDirOnServer);
                    strb.Append(serverFilePath);

                    // Delete server temp file
                    ServiceLocator.General.RemoveFileForce(strb.ToString(), removeFileRet =>
                    {
                        // Nothing depends on whether the temp file could be deleted.
                        return;
                    });
                });
            });
        }

        /// <summary>
        /// SetBusyState
        /// </summary>
        /// <param name="exportItemList">exportItemList</param>
        private void SetBusyState(List<DensityAdjustListItemModel> exportItemList)
        {
            // Integer percentage of profiles already handled, e.g. 4 selected with 3 left gives (4
            // - 3) * 100 / 4 = 25.
            this.BusyStateProgressValue = (this.fileItemsTotalNum - exportItemList.Count) * 100 / this.fileItemsTotalNum;
            // The text shows the done count and the total, e.g. "1" and "4" for the case above.
            this.BusyStateText =
                string.Format(
                    MessageStrings.common_resource_export_progress,
                    (this.fileItemsTotalNum - exportItemList.Count).ToString(),
                    this.fileItemsTotalNum.ToString());
        }
    }
}
