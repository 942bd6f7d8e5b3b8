/*
 * Drives a dialog that exports one or more color replace profiles, either saved into a server
 * folder or downloaded into a local folder as .csb files. Apply validates the chosen folder,
 * stores it in the application settings, rebuilds the work queue and then walks the queue one item
 * at a time through asynchronous callbacks, each step removing the head item before recursing on
 * the next. Overwrite answers are asked per conflict and can be made sticky through the
 * overwrite-all and skip-all flags that both paths share. When the chain ends, fails or is
 * cancelled, the dialog's completion callback is invoked and the factory is given the outcome.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for the export; each public property raises a change notification by literal
    /// name, so a renamed property needs its string passed to OnPropertyChanged renamed too.
    /// </summary>
    public class ColorReplaceProfExportModel : PropsDialogModel
    {
        #region Constant

        /// <summary>
        /// Extension added to every local file name; the selected folder, the profile name and this
        /// extension are joined with no separator in between.
        /// </summary>
        private const string CSB = ".csb";
        /// <summary>
        /// First segment of the per-client temporary folder on the server: /UI/, then the client
        /// unique ID, then /JobResColorExport/.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";
        #endregion

        #region Properties
        /// <summary>
        /// Prefilled from the item when exactly one profile is exported; left empty for several.
        /// </summary>
        public string ColorReplaceProfName
        {
            get
            {
                return _colorReplaceProfName;
            }

            set
            {
                _colorReplaceProfName = value;
                OnPropertyChanged("ColorReplaceProfName");
            }
        }

        public string Comment
        {
            get
            {
                return _comment;
            }

            set
            {
                _comment = value;
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Target folder; it is concatenated directly with the profile name, so it has to end in a
        /// path separator to name a file inside it.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return _selectedPath;
            }

            set
            {
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        public string SelectedFolderName
        {
            get
            {
                return _selectedFolderName;
            }

            set
            {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>
        /// Chooses between saving on the server and downloading to the client in Apply, and decides
        /// which settings key stores the folder.
        /// </summary>
        public FileSelectionSourceType SourceType
        {
            get
            {
                return _sourceType;
            }

            set
            {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// Starts as the generic wait text and is replaced by the "done of total" text once the
        /// export begins.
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
        /// True until Apply switches the indicator to determinate progress.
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
        /// Percentage from 0 to 100 of processed items, computed by SetBusyState.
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

        #region Private Fields
        private string _colorReplaceProfName = string.Empty;
        private string _comment = string.Empty;
        private string _selectedPath = string.Empty;
        private string _selectedFolderName = string.Empty;
        private FileSelectionSourceType _sourceType = FileSelectionSourceType.Client;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;

        /// <summary>
        /// Work queue: the head item is the one being exported, and each finished or skipped item
        /// is removed from index 0. It refers to the list object passed to the constructor, so
        /// clearing and removing here change that list as well.
        /// </summary>
        private List<ProFileItemModel> _exportItemList = new List<ProFileItemModel>();
        /// <summary>
        /// Fixed copy of all items given to the constructor, used to refill the queue on each
        /// Apply.
        /// </summary>
        private List<ProFileItemModel> _selectedItemList = new List<ProFileItemModel>();
        private int _busyStateProgressValue;
        private ColorReplaceProfExportFactory _factory;
        /// <summary>
        /// The initializer reads the first device entry before the constructor overwrites it, so
        /// DeviceInfo.Items needs at least one entry when the model is created.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        /// <summary>
        /// Count taken at construction; SetBusyState divides by it, so it has to be above zero. It
        /// also decides between the plain yes/no question for one item and the question with an
        /// apply-to-all option for several.
        /// </summary>
        private int fileItemsTotalNum;
        /// <summary>
        /// Set from the answer's sameway value when the user says Yes; afterwards conflicts are
        /// overwritten without asking and SetExportInfo marks new requests as overwrite.
        /// </summary>
        private bool _bOverwriteAll;
        /// <summary>
        /// Set from the answer's sameway value on a No; afterwards conflicts are skipped without
        /// asking.
        /// </summary>
        private bool _bNoOverwriteAll;
        /// <summary>
        /// Names the server accepted, in order; handed to the factory when the server export ends.
        /// </summary>
        private List<String> finallyExportNameList = new List<String>();

        #endregion

        #region Constructor
        /// <summary>
        /// Copies every item into the selection list and keeps the passed list as the queue.
        /// Example: three items give fileItemsTotalNum 3 and empty name and comment fields.
        /// </summary>
        public ColorReplaceProfExportModel(ColorReplaceProfExportFactory factory, List<ProFileItemModel> items, uint iotId)
        {
            _exportItemList = items;
            fileItemsTotalNum = items.Count;
            _factory = factory;
            _iotId = iotId;
            foreach (ProFileItemModel t in items)
            {
                _selectedItemList.Add(t);
            }
            if (items.Count == 1)
            {
                ColorReplaceProfName = items[0].Name;
                Comment = items[0].Comment;
            }
            else
            {
                ColorReplaceProfName = string.Empty;
                Comment = string.Empty;
            }
        }
        #endregion

        #region Load
        /// <summary>
        /// Nothing is loaded; the dialog is reported ready at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        #endregion

        #region Apply
        /// <summary>
        /// apply the result.
        /// </summary>
        /// <param name="completed">same methods of load.</param>
        public override void Apply(Action<bool> completed)
        {
            // Both a folder path and a folder name are required; otherwise a warning is shown and
            // the dialog callback gets false.
            if (string.IsNullOrEmpty(SelectedPath) || string.IsNullOrEmpty(SelectedFolderName))
            {
                TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, 1, "profile_export_notSelect");
                completed(false);
                return;
            }

            // The folder is remembered before any export runs, so it is stored even if the export
            // later fails or is cancelled.
            this.SaveSourceTypeFolderPath();
            // Sticky choices from an earlier Apply on the same dialog are cleared so every run
            // asks again.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            List<String> itemNames = new List<String>();

            // The queue may have been drained by a previous run; refilling it from the full
            // selection lets a retry export every item again.
            this._exportItemList.Clear();
            foreach (ProFileItemModel PRI in _selectedItemList)
            {
                this._exportItemList.Add(PRI);
                itemNames.Add(PRI.DisplayName);
            }

            String exportNames = CmsCommonUtils.SetConsoleLogNames(itemNames);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CLRREPLACE_EXP,exportNames);

            // The request dictionary describes only the queue head; later steps rewrite its name
            // or build a new one for the next head.
            PropDict exportInfo = this.SetExportInfo(this._exportItemList);
            // Switching to determinate mode and calling SetBusyState with the full queue shows 0
            // percent and "0 of N" before the first item.
            IsIndeterminateBusyState = false;

            this.SetBusyState(this._exportItemList);

            if (this.SourceType == FileSelectionSourceType.Server)
            {
                this.ExportProfileOnServer(exportInfo, completed);
            }
            else
            {
                this.ExportProfileOnClient(exportInfo, completed);
            }
        }
        #endregion

        #region ExportProfileOnClient
        /// <summary>
        /// Runs the local download chain and maps its final result onto the dialog callback. In
        /// each branch that reports, this client's temporary server folder is removed first, then
        /// completed is called and the factory is reset with empty values. ERROR still reports
        /// true, so only a cancel reports false to the dialog.
        /// </summary>
        private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {

            this.ConfirmationOverwriteExport(exportInfo, delegate(PROGRESS_RESULT ret)
            {
                StringBuilder folder = new StringBuilder();
                
                folder.Append(EXPORT_PATH_UI);
                folder.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                folder.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
                if (ret == PROGRESS_RESULT.OK)
                {
                    // An OK result is acted on only when the queue has been drained.
                    if (this._exportItemList.Count <= 0)
                    {
                        ServiceLocator.File.RemoveTempFolder(folder.ToString(), delegate(ServiceResult removeRet)
                        {
                            completed.Invoke(true);

                            _factory.SetFactoryProps(string.Empty, null);
                        });
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // The rest of the queue is dropped when the chain stops on an error.
                    _exportItemList.Clear();

                    ServiceLocator.File.RemoveTempFolder(folder.ToString(), delegate(ServiceResult removeRet)
                    {
                        completed(true);
                        _factory.SetFactoryProps(string.Empty, null);
                    });
                }
                else
                {
                    //不能注释，否则不能清空临时目录
                    ServiceLocator.File.RemoveTempFolder(folder.ToString(), delegate(ServiceResult removeRet)
                    {
                        completed.Invoke(false);

                        _factory.SetFactoryProps(string.Empty, null);
                    });
                }
            });
        }

        /// <summary>
        /// Handles the queue head for a local export and recurses on the next head until the queue
        /// is empty or a step fails or is cancelled. The server source is the temp folder path plus
        /// the profile name; the local target is SelectedPath, name and .csb. Branches by state:
        /// overwrite-all set leads to a write check and download; a missing file downloads
        /// directly; an existing file with skip-all drops the item; an existing file with one item
        /// asks yes/no; with several items it asks with an apply-to-all option.
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            StringBuilder streamPathSb = new StringBuilder();
            streamPathSb.Append(EXPORT_PATH_UI);
            streamPathSb.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            streamPathSb.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            streamPathSb.Append(exportInfo.Get<String>("ColorReplaceProfName"));
            String serverFilePath = streamPathSb.ToString();

            StringBuilder clientFilePathSb = new StringBuilder();
            clientFilePathSb.Append(SelectedPath);
            clientFilePathSb.Append(exportInfo.Get<String>("ColorReplaceProfName"));
            clientFilePathSb.Append(CSB);
            String clientFilePath = clientFilePathSb.ToString();
            FileInfo fInfo = new FileInfo(clientFilePath);
            if (!this._bOverwriteAll)
            {
                if (fInfo.Exists)
                {
                    if (!this._bNoOverwriteAll)
                    {
                        // With a single item there is no apply-to-all option, and No ends the run
                        // as ERROR rather than skipping.
                        if (fileItemsTotalNum == 1)
                        {
                            AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                AsyncMessageResult res = e.result;
                                if (res == AsyncMessageResult.Yes)
                                {
                                    try
                                    {
                                        // The existing file is checked for write access before the
                                        // export starts; the download replaces it.
                                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        TalviTec.PPSP.Foundation.Logger.Error(ex.ToString());
                                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                        {
                                            completed.Invoke(PROGRESS_RESULT.ERROR);
                                        }, "common_file_generalException", fInfo.FullName);
                                        return;
                                    }
                                    // The download removes the item from the queue itself; with
                                    // one item the chain ends here and completed receives the
                                    // download's result directly.
                                    this.DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, completed);
                                }
                                else
                                {
                                    completed.Invoke(PROGRESS_RESULT.ERROR);
                                }
                            }, "common_resource_export_already_exist", clientFilePath);
                        }
                        else
                        {
                            // Several items: Yes downloads and may make overwriting sticky, No
                            // skips this item and may make skipping sticky, and any other answer
                            // cancels the whole run.
                            AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    _bOverwriteAll = e.sameway;
                                    this.DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, delegate(PROGRESS_RESULT result)
                                    {
                                        if (result == PROGRESS_RESULT.OK)
                                        {
                                            // The download already removed the finished item, so
                                            // the progress now counts it.
                                            this.SetBusyState(this._exportItemList);
                                            if (this._exportItemList.Count > 0)
                                            {
                                                // The same dictionary is reused for the next item
                                                // with only its name changed; its Overwrite flag was
                                                // reset by SaveColorReplaceProf unless overwrite-all
                                                // is on.
                                                exportInfo.Set<String>("ColorReplaceProfName", this._exportItemList[0].Name);
                                                this.ConfirmationOverwriteExport(exportInfo, completed);
                                            }
                                            else
                                            {
                                                completed(PROGRESS_RESULT.OK);
                                            }
                                        }
                                        else
                                        {
                                            completed(result);
                                        }
                                    });
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    _bNoOverwriteAll = e.sameway;
                                    // Skipping removes the head here because no download runs to
                                    // remove it.
                                    this._exportItemList.RemoveAt(0);
                                    this.SetBusyState(this._exportItemList);
                                    if (this._exportItemList.Count > 0)
                                    {
                                        exportInfo.Set<String>("ColorReplaceProfName", this._exportItemList[0].Name);

                                        this.ConfirmationOverwriteExport(exportInfo, completed);
                                    }
                                    else
                                    {
                                        completed(PROGRESS_RESULT.OK);
                                    }
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.CANCEL);
                                }
                            }, "common_resource_export_already_exist", clientFilePath);
                        }
                    }
                    else
                    {
                        // Skip-all keeps the existing local file and drops the item without
                        // asking. Example: with two items left, the head is removed, progress
                        // shows one more done, and the next name is tried.
                        this._exportItemList.RemoveAt(0);

                        if (this._exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                            return;
                        }
                        this.SetBusyState(this._exportItemList);
                        exportInfo.Set<String>("ColorReplaceProfName", this._exportItemList[0].Name);
                        this.ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
                else
                {
                    // No local file exists, so no question is needed and the download goes ahead.
                    this.DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, delegate(PROGRESS_RESULT result)
                    {
                        if (result == PROGRESS_RESULT.OK)
                        {
                            if (this._exportItemList.Count == 0)
                            {
                                completed(PROGRESS_RESULT.OK);
                            }
                            else
                            {
                                this.SetBusyState(this._exportItemList);
                                exportInfo.Set<String>("ColorReplaceProfName", this._exportItemList[0].Name);
                                this.ConfirmationOverwriteExport(exportInfo, completed);
                            }
                        }
                        else
                        {
                            completed(result);
                        }
                    });
                }
            }
            else
            {
                // In overwrite-all mode a local file left from earlier is checked for write access
                // first; a failure ends the run as ERROR after the message is closed.
                if (fInfo.Exists)
                {
                    try
                    {
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    }
                    catch (Exception e)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.ToString());
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs ev)
                        {
                            completed.Invoke(PROGRESS_RESULT.ERROR);
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                this.DownloadExportColorReplaceProf(serverFilePath, exportInfo, fInfo, delegate(PROGRESS_RESULT result)
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        if (this._exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            this.SetBusyState(this._exportItemList);
                            exportInfo.Set<String>("ColorReplaceProfName", this._exportItemList[0].Name);
                            this.ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        completed(result);
                    }
                });
            }
        }

        #endregion
        #region ClientServer export
        /// <summary>
        /// Saves the queue head into the server folder and recurses on a fresh request for the next
        /// head. On success the head is removed, and once the queue is empty the dialog gets true
        /// and the factory receives the accepted names. An error stops the chain but still reports
        /// true; a cancel reports false. In both cases the factory still gets the names saved so
        /// far.
        /// </summary>
        private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            this.SaveColorReplaceProf(exportInfo, delegate(PROGRESS_RESULT ret)
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        //保存成功
                        TalviTec.PPSP.Foundation.Logger.Debug("Export profile all of successful.");
                        completed(true);
                        _factory.SetFactoryProps(null, finallyExportNameList);
                    }
                    else
                    {
                        SetBusyState(this._exportItemList);
                        // A new dictionary is built per item, so its Overwrite value starts from
                        // the current overwrite-all flag.
                        this.ExportProfileOnServer(this.SetExportInfo(this._exportItemList), completed);
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    TalviTec.PPSP.Foundation.Logger.Error("Export ColorReplace profile on server failed.");
                    completed(true);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Error("Export profile on server cancel.");
                    completed(false);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }

            });
        }

        /// <summary>
        /// Builds the request for the first item of the list, so the list must not be empty.
        /// Overwrite starts true only when overwrite-all is already set, so a first conflict comes
        /// back as RscExist and leads to a question.
        /// </summary>
        private PropDict SetExportInfo(List<ProFileItemModel> items)
        {
            PropDict info = new PropDict();
            info.Add<string>("ColorReplaceProfName", items[0].Name);
            info.Add<uint>("IotId", this._iotId);
            info.Add<string>("FullPath", SelectedPath);
            info.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

            if (SourceType == FileSelectionSourceType.Server)
            {
                info.Add<bool>("IsServer", true);
            }
            else
            {
                info.Add<bool>("IsServer", false);
            }

            if (this._bOverwriteAll)
            {
                info.Add<bool>("Overwrite", true);
            }
            else
            {
                info.Add<bool>("Overwrite", false);
            }

            return info;
        }

        /// <summary>
        /// Stores the chosen source and folder in the application settings, with separate folders
        /// for client and server so each source keeps its own last path.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.ColorReplaceProfSource = "Client";
                AppSettings.Current.ColorReplaceProfClientFolder = SelectedPath;
            }
            else
            {
                AppSettings.Current.ColorReplaceProfSource = "Server";
                AppSettings.Current.ColorReplaceProfServerFolder = SelectedPath;
            }
        }

        /// <summary>
        /// Sends one export request and turns the resource result into OK, ERROR or CANCEL, asking
        /// the user when the resource already exists. A Yes sets Overwrite and calls itself again
        /// with the same dictionary, so the second request replaces the existing resource. Only a
        /// plain OK adds the name to finallyExportNameList; a skipped conflict or one passed by a
        /// sticky flag reports OK without adding it. Error results show a message and report ERROR
        /// only when that message's callback runs.
        /// </summary>
        private void SaveColorReplaceProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            string name = dict.Get<string>("ColorReplaceProfName");
            ResourceProxy.ExportColorSubstProfile(dict, delegate(ResourceResult result)
            {
                // Overwrite is reset after each response unless overwrite-all is on, so a one-time
                // Yes does not carry over when the client path reuses the dictionary for the next
                // item.
                if (!this._bOverwriteAll)
                {
                    dict.Set<bool>("Overwrite", false);
                }

                if (result == ResourceResult.OK)
                {
                    finallyExportNameList.Add(name);
                    TalviTec.PPSP.Foundation.Logger.Info("Save ColorReplaceProf Succeeded.");
                    completed(PROGRESS_RESULT.OK);
                }
                else if (result == ResourceResult.RscExist)
                {
                    // With either sticky flag set the conflict is reported as OK without a
                    // question.
                    if (this._bOverwriteAll || this._bNoOverwriteAll)
                    {
                        TalviTec.PPSP.Foundation.Logger.Info("Save ColorReplaceProf Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                    }
                    else if (fileItemsTotalNum == 1)
                    {
                        // Single item: No turns into ERROR, which ends the chain.
                        AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult res = e.result;
                            if (res == AsyncMessageResult.Yes)
                            {
                                dict.Set<bool>("Overwrite", true);
                                this.SaveColorReplaceProf(dict, completed);
                            }
                            else
                            {
                                completed.Invoke(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", this.SelectedPath + name + CSB);
                    }
                    else
                    {
                        AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            bool sameway = e.sameway;

                            if (e.result == AsyncMessageResult.Yes)
                            {
                                _bOverwriteAll = sameway;
                                dict.Set<bool>("Overwrite", true);
                                this.SaveColorReplaceProf(dict, completed);
                            }
                            else if (e.result == AsyncMessageResult.No)
                            {
                                _bNoOverwriteAll = sameway;
                                // Skipping counts as OK, so the server path removes the item and
                                // moves on.
                                completed(PROGRESS_RESULT.OK);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", this.SelectedPath + name + CSB);
                    }
                }
                else if (result == ResourceResult.RscMaxEntry)
                {
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error("Save ColorReplace failed by RscModifyNG from {0}", name);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                }
                else if (result == ResourceResult.DiskFull)
                {
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error("Save ColorReplace failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error("Save ColorReplace failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_Export_Error", name);
                }
            });
        }

        /// <summary>
        /// Saves the profile into the client's temporary server folder and then downloads that file
        /// into the local target. The local file is created or truncated and filled in 1024-byte
        /// chunks; only after the write succeeds is the queue head removed, which is what lets the
        /// callers advance. On a save failure no download is attempted and the save result is
        /// passed on.
        /// </summary>
        private void DownloadExportColorReplaceProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            this.SaveColorReplaceProf(dict, delegate(PROGRESS_RESULT ret)
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    IFileService fServ = ServiceLocator.File;
                    string remotePath = serverFilePath;
                    // The progress callback is empty, so the bar moves only per item through
                    // SetBusyState.
                    Action<int, long, long> onProgress = delegate(int progress, long curr, long total)
                    {
                    };
                    Action<ServiceResult, Stream> onCompleted = delegate(ServiceResult result, Stream inStream)
                    {
                        if (result == ServiceResult.OK)
                        {
                            try
                            {
                                using (FileStream outStream = new FileStream(fInfo.FullName, FileMode.Create))
                                {
                                    int bufSize = 1024;
                                    byte[] buf = new byte[bufSize];
                                    int len, j;
                                    while ((len = inStream.Read(buf, 0, bufSize)) > 0)
                                    {
                                        for (j = 0; j < len; j++)
                                        {
                                            outStream.WriteByte(buf[j]);
                                        }
                                    }
                                }
                                Logger.Info("Download Succeeded.");
                                // Removing the head here means a failed write leaves the item at
                                // the head of the queue.
                                _exportItemList.RemoveAt(0);
                                completed(PROGRESS_RESULT.OK);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    Logger.Error("UnauthorizedAccessException");
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "common_file_unauthorizedAccess", fInfo.Name);
                            }
                            catch (Exception e)
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    Logger.Error(e.StackTrace);
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "common_file_generalException", fInfo.Name);
                            }
                            finally
                            {
                                // The downloaded stream is closed on every outcome of the write,
                                // including exceptions.
                                inStream.Close();
                            }
                        }
                        else if (result == ServiceResult.DiskFull)
                        {
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                Logger.Error("Download error code is {0}", (int)result);
                                completed(PROGRESS_RESULT.ERROR);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.Name);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                            {
                                completed(PROGRESS_RESULT.ERROR);
                                Logger.Error("Download error code is {0}", (int)result);
                            }, "jobRes_ResourceList_Export_Error", fInfo.Name);
                        }

                        // Reached after every download result; the temporary file is removed with
                        // the server temp directory as prefix, and the outcome of the removal is
                        // ignored.
                        StringBuilder pathSb = new StringBuilder();
                        pathSb.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        pathSb.Append(serverFilePath);

                        ServiceLocator.General.RemoveFileForce(pathSb.ToString(), delegate(ServiceResult removeFileRet) { });
                    };

                    fServ.Download(remotePath, onProgress, onCompleted);
                }
                else
                {
                    Logger.Error("Save ColorReplace failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }

        /// <summary>
        /// Shows how many items are done out of the total, using integer division. Example: a total
        /// of 3 with 2 left gives (3-2)*100/3 = 33 percent and the text arguments "1" and "3"; an
        /// empty queue gives 100.
        /// </summary>
        private void SetBusyState(List<ProFileItemModel> exportItemList)
        {
            BusyStateProgressValue = (fileItemsTotalNum - exportItemList.Count) * 100 / fileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, ((fileItemsTotalNum - exportItemList.Count)).ToString(), fileItemsTotalNum.ToString());
        }
        #endregion
    }
}
