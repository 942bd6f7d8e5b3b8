/*
 * Exports a selection of stock resource items to a chosen folder. In server mode the printer
 * service writes each item straight into a server folder. In client mode the service produces a
 * server-side file that is then downloaded into a local ".stk" file. Apply checks the folder
 * choice, saves it to app settings, refills the work queue in _exportItemList and hands off to the
 * client or server path. Both paths handle the queue head and call themselves from callbacks until
 * the queue is empty, a step fails or the user cancels; the queue, the two "all" flags and the
 * progress properties are shared across those callbacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using System.IO;

using System.Windows.Threading;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Dialog model whose Load and Apply follow the PropsDialogModel pattern of reporting through a
    /// completed callback rather than a return value.
    /// </summary>
    public class StockLibCfExportModel : PropsDialogModel
    {
        /// <summary>
        /// Appended to the stock name to form both the local and the server-folder target file
        /// name, e.g. stock "A" becomes "A.stk".
        /// </summary>
        private const string STK = ".stk";
        /// <summary>
        /// Together with the client unique ID and EXPORT_PATH_PRINTERRESEXPORT this forms the
        /// server path "/UI/&lt;id&gt;/PrinterResExport/". Downloads read from it and cleanup
        /// removes it.
        /// </summary>
        private const string EXPORT_PATH_UI = @"/UI/";
        private const string EXPORT_PATH_PRINTERRESEXPORT = @"/PrinterResExport/";

        /// <summary>
        /// Values of "nDetail" returned by StkCfResourceListExport that SaveStockProf handles
        /// separately. Any other failure code gets the generic export error message.
        /// </summary>
        private const int EXPORT_STK_NOT_EXIST = -17;
        private const int EXPORT_FILE_EXIST = -16;
        private const int EXPORT_NO_DISK = -36;

        /// <summary>
        /// Resource type given to the constructor. It is sent as "IotId" in the export info and as
        /// the first argument of every StkCfResourceListExport call.
        /// </summary>
        private uint _type = 0x01;

        public string BusyStateText {
            get { return _busyStateText; }
            set {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        public bool IsIndeterminateBusyState {
            get { return _isIndeterminate; }
            set {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Work queue whose element 0 is the item being exported; finished or skipped items are
        /// removed from the front. It starts as the same list object the caller passed in, so
        /// clearing, refilling and removing here also change the caller's list.
        /// </summary>
        private List<StockResourceListItemModel> _exportItemList = new List<StockResourceListItemModel>();
        /// <summary>
        /// Separate copy of the original selection, used by Apply to refill the queue so every
        /// Apply starts from the full selection.
        /// </summary>
        private List<StockResourceListItemModel> _selectedItemList = new List<StockResourceListItemModel>();
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// Fixed at construction. Progress and the choice between the one-file and many-files
        /// prompts both use it, not the current queue length.
        /// </summary>
        private int fileItemsTotalNum = 0;
        /// <summary>
        /// Set from the "same way" option of a multi-file prompt. Overwrite-all replaces later
        /// existing files without asking, and no-overwrite-all skips them; Apply resets both.
        /// </summary>
        private bool _bOverwriteAll = false;
        private bool _bNoOverwriteAll = false;

        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// Apply sets this to false before exporting, so the numeric progress value is shown
        /// instead of an indeterminate state.
        /// </summary>
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue = 0;

        public int BusyStateProgressValue {
            get { return _busyStateProgressValue; }
            set {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        private string _StockName = "";
        public string StockName {
            get {
                return _StockName;
            }
            set {
                _StockName = value;
            }
        }

        private string _StockComment = "";
        public string StockComment {
            get { return _StockComment; }
            set {
                _StockComment = value;
            }
        }

        private string _selectedPath = string.Empty;
        public string SelectedPath {
            get { return _selectedPath; }
            set 
            { 
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        private string _selectedFolderName = string.Empty;
        public string SelectedFolderName {
            get { return _selectedFolderName; }
            set {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }


        /// <summary>
        /// Must be assigned before Apply runs, because Apply and both export paths read its
        /// selected folder, source type and path without a null check.
        /// </summary>
        public FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// The name and comment are kept only when exactly one item is selected; with several items
        /// both start empty, since no single name applies.
        /// </summary>
        public StockLibCfExportModel(uint type, string name, string comment, List<StockResourceListItemModel> selectedItems)
        {
            _type = type;
            fileItemsTotalNum = selectedItems.Count;
            _exportItemList = selectedItems;
            foreach (StockResourceListItemModel item in selectedItems) {
                _selectedItemList.Add(item);
            }            
            if (_exportItemList.Count == 1) {
                _StockName = name;
                _StockComment = comment;
            } else {
                _StockName = string.Empty;
                _StockComment = string.Empty;
            }
        }

        /// <summary>
        /// Records the current name and comment as the original property set and starts an empty
        /// modified set in the inherited dictionaries. It then reports success synchronously.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict dict = new PropDict();
            dict.Add<string>("StockName", _StockName);            
            dict.Add<string>("StockComment", _StockComment);

            _originalDict = dict;
            _modifiedDict = new PropDict();

            completed(true);
        }

        

        public override void Apply(Action<bool> completed)
        {
            
            // Without a selected folder an error is shown, and completed(false) runs only once
            // that message returns OK.
            if (FolderSelection.SelectedFolderItem == null) {
                AsyncMessage.ShowErrorMessage((sender, e) => {
                    AsyncMessageResult ret = e.result;
                    if (ret == AsyncMessageResult.OK) {
                        completed(false);
                    }
                }, "jobRes_ResourceList_NotSelectFolder_Export_Error");
                return;
            }

            //save source type folder path
            SaveSourceTypeFolderPath();

            // Flags and queue are rebuilt from the saved selection, so a repeated Apply does not
            // inherit choices or removals from an earlier run.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            _exportItemList.Clear();
            foreach (StockResourceListItemModel item in _selectedItemList) {
                _exportItemList.Add(item);
            }
            // Built from the first queued item after the flags were reset, so "Overwrite" starts
            // out false.
            PropDict exportInfo = SetExportInfo(_exportItemList);

            // Switches the busy indicator to numeric progress; SetBusyState then shows 0 percent
            // before the first item.
            IsIndeterminateBusyState = false;

            SetBusyState(_exportItemList);

            int totalCount = _exportItemList.Count;

            // Up to five display names are joined with commas; with more items the remaining count
            // is formatted in. For seven items "a,b,c,d,e" is logged together with 2.
            string rscName = string.Empty;
            {
                if (totalCount > 0) {
                    for (int j = 0; j < totalCount; j++) {
                        if (j < 5) {
                            rscName = rscName + _exportItemList[j].DisplayName + ",";
                        }
                    }
                }
                rscName = rscName.TrimEnd(',');
                if (totalCount > 5) {
                    rscName = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, rscName, totalCount - 5);
                }
                // The operation is logged once, before any export runs, whatever the later
                // outcome.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_EXP, rscName);                
                if (FolderSelection.SourceType == FileSelectionSourceType.Client) {
                    ExportProfileOnClient(exportInfo, completed);
                } else {
                    ExportProfileOnServer(exportInfo, completed);
                }
            }
        }


        /// <summary>
        /// Reads items[0], so the list must hold at least one item. "Overwrite" mirrors
        /// _bOverwriteAll at the time of the call, and SelectedPath is stored as "FullPath", while
        /// SaveStockProf builds its own path.
        /// </summary>
        private PropDict SetExportInfo(List<StockResourceListItemModel> items)
        {
            PropDict ret = new PropDict();

            ret.Add<string>("StockName", items[0].StockName);

            ret.Add<uint>("IotId", _type);

            ret.Add<string>("FullPath", SelectedPath);

            ret.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

            ret.Add<bool>("IsServer", FolderSelection.SourceType == FileSelectionSourceType.Server);

            if (_bOverwriteAll) {
                ret.Add<bool>("Overwrite", true);
            } else {
                ret.Add<bool>("Overwrite", false);
            }
            return ret;
        }
        /// <summary>
        /// Runs the whole client queue through ConfirmationOverwriteExport and acts on its final
        /// result. It removes the server folder "/UI/&lt;id&gt;/PrinterResExport/", then reports
        /// completed(true) after success or error and completed(false) after a cancel, followed by
        /// a list refresh.
        /// </summary>
        private void ExportProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            ConfirmationOverwriteExport(exportInfo, (ret) => {
                StringBuilder serverFilePath = new StringBuilder();
                serverFilePath.Append(EXPORT_PATH_UI);
                serverFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                serverFilePath.Append(EXPORT_PATH_PRINTERRESEXPORT);

                

                if (ret == PROGRESS_RESULT.OK) {
                    // The folder is removed and the dialog completed only when the queue has been
                    // emptied; with items still queued nothing happens here.
                    if (_exportItemList.Count <= 0) {
                        ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) => {

                            completed(true);
                            StockListRefresh();
                        });                       
                    }
                } else {
                    if (ret == PROGRESS_RESULT.ERROR) {
                        // After an error the remaining items are dropped, so none of them is
                        // exported.
                        _exportItemList.Clear();

                        ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) => {
                            completed(true);
                            StockListRefresh();
                        });
                    } else {
                        ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) => {
                            completed(false);
                            StockListRefresh();
                        });
                    }
                }
            });
        }

        /// <summary>
        /// Handles the queue head, then calls itself with the next head's stock name written into
        /// the same exportInfo. It ends with OK when the queue is empty, ERROR when a step fails,
        /// or CANCEL from a prompt. Whether the local file exists, together with the two "all"
        /// flags, decides between prompting, skipping and downloading.
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            StringBuilder sbServerFilePath = new StringBuilder();
            sbServerFilePath.Append(EXPORT_PATH_UI);
            sbServerFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            sbServerFilePath.Append(EXPORT_PATH_PRINTERRESEXPORT);
            sbServerFilePath.Append(exportInfo.Get<string>("StockName"));
            string serverFilePath = sbServerFilePath.ToString();

            StringBuilder sb = new StringBuilder();
            // The name and ".stk" are appended to the folder's FullName with no separator
            // inserted, e.g. "C:\Out\" and "A" give "C:\Out\A.stk".
            sb.Append(FolderSelection.SelectedFolderItem.FullName);
            sb.Append(exportInfo.Get<string>("StockName"));
            sb.Append(STK);

            string fullPath = sb.ToString();
            FileInfo fInfo = new FileInfo(fullPath);

            if (_bOverwriteAll == false) {
                if (fInfo.Exists) {
                    if (_bNoOverwriteAll == false) {
                        // With one item in total a plain Yes/No question is asked. No ends with
                        // ERROR, which the client path turns into completed(true).
                        if (fileItemsTotalNum == 1) {
                            //Export a file
                            AsyncMessage.ShowMessageQuestion((sender, e) => {
                                AsyncMessageResult ret2 = e.result;
                                if (ret2 == AsyncMessageResult.Yes) {
                                    //Over-write the file
                                    try {
                                        // The existing local file is checked for write access
                                        // before the download recreates it. If that fails, the
                                        // export stops with ERROR after the message is
                                        // acknowledged.
                                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                                    } catch (Exception ex) {
                                        Logger.Error(ex.ToString());
                                        AsyncMessage.ShowErrorMessage((s, ev) => {
                                            completed(PROGRESS_RESULT.ERROR);
                                        }, "common_file_generalException", fInfo.FullName);
                                        return;
                                    }
                                    // completed is passed through unchanged: the download removes
                                    // the only queued item, so the queue is already empty when OK
                                    // arrives.
                                    DownloadExportStockProf(serverFilePath, exportInfo, fInfo, completed);
                                } else {
                                    completed(PROGRESS_RESULT.ERROR);
                                }

                            }, "common_resource_export_already_exist", fullPath);
                        } else {
                            //export multi files
                            AsyncMessage.ShowQuestionMessageWithOption((sender, e) => {
                                // With several items the prompt carries a "same way" option. Yes
                                // downloads this item, No skips it without downloading, and any
                                // other answer cancels the remaining items.
                                if (e.result == AsyncMessageResult.Yes) {
                                    // "Same way" ticked with Yes makes every later existing file
                                    // be replaced without asking.
                                    _bOverwriteAll = e.sameway;

                                    // After this item downloads, progress is updated and the next
                                    // head is processed; any non-OK result ends the chain with
                                    // that result.
                                    DownloadExportStockProf(serverFilePath, exportInfo, fInfo, (result) => {
                                        if (result == PROGRESS_RESULT.OK) {
                                            SetBusyState(_exportItemList);
                                            if (_exportItemList.Count > 0) {
                                                exportInfo.Set<string>("StockName", _exportItemList[0].StockName);
                                                ConfirmationOverwriteExport(exportInfo, completed);
                                            } else {
                                                completed(PROGRESS_RESULT.OK);
                                            }
                                        } else {
                                            completed(result);
                                        }
                                    });
                                } else if (e.result == AsyncMessageResult.No) {
                                    // With "same way" ticked, later existing files go through the
                                    // skip branch below without asking.
                                    _bNoOverwriteAll = e.sameway;
                                    //Remove the profile which no to over-write 
                                    _exportItemList.RemoveAt(0);
                                    SetBusyState(_exportItemList);
                                    if (_exportItemList.Count > 0) {
                                        exportInfo.Set<string>("StockName", _exportItemList[0].StockName);
                                        ConfirmationOverwriteExport(exportInfo, completed);
                                    } else {
                                        completed(PROGRESS_RESULT.OK);
                                    }
                                } else {
                                    completed(PROGRESS_RESULT.CANCEL);
                                }

                            }, "common_resource_export_already_exist", fullPath);
                        }
                    } else {
                        //Do nothing(No over-write)
                        _exportItemList.RemoveAt(0);

                        // Skip-all branch: the head is dropped without a prompt, and the chain
                        // ends with OK once nothing is left.
                        if (_exportItemList.Count == 0) {
                            completed(PROGRESS_RESULT.OK);
                        } else {
                            SetBusyState(_exportItemList);
                            exportInfo.Set<string>("StockName", _exportItemList[0].StockName);
                            ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                } else {
                    // No local file exists, so the item is downloaded without asking.
                    DownloadExportStockProf(serverFilePath, exportInfo, fInfo, (result) => {
                        if (result == PROGRESS_RESULT.OK) {
                            if (_exportItemList.Count == 0) {
                                completed(PROGRESS_RESULT.OK);
                            } else {
                                SetBusyState(_exportItemList);
                                exportInfo.Set<string>("StockName", _exportItemList[0].StockName);
                                ConfirmationOverwriteExport(exportInfo, completed);
                            }
                        } else {
                            completed(result);
                        }

                    });
                }
            } else {
                // Overwrite-all branch: an existing file is only checked for write access. If that
                // fails, the chain ends with ERROR once the message is closed.
                if (fInfo.Exists) {
                    try {
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    } catch (Exception ex) {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage((sender, e) => {
                            completed(PROGRESS_RESULT.ERROR);
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }
                DownloadExportStockProf(serverFilePath, exportInfo, fInfo, (result) => {
                    if (result == PROGRESS_RESULT.OK) {
                        if (_exportItemList.Count == 0) {
                            completed(PROGRESS_RESULT.OK);
                        } else {
                            SetBusyState(_exportItemList);
                            exportInfo.Set<string>("StockName", _exportItemList[0].StockName);
                            ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    } else {
                        completed(result);
                    }

                });
            }
        }

        /// <summary>
        /// Asks the printer service to export the named stock. For a server folder it writes to
        /// folder + name + ".stk" with flag 1; otherwise it uses flag 0, and the client path
        /// downloads the result afterwards. It reports OK on success or when an existing file is
        /// skipped, and ERROR or CANCEL otherwise.
        /// </summary>
        private void SaveStockProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {

            string name = dict.Get<string>("StockName");
            bool overwrite = dict.Get<bool>("Overwrite");
            bool bRet = true;
            int nRet = 0;

            bool isServer = dict.Get<bool>("IsServer");

            int flag;

            string fullPath;

            // The currently selected resource set tag is sent with every export request.
            string rsTag = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (isServer) {
                fullPath = FolderSelection.SelectedFolderItem.FullName + name + STK;
                flag = 1;
            } else {
                // On the client path the service gets the client unique ID as a string in place of
                // a file path.
                fullPath = dict.Get<int>("ClientUniqueID").ToString();
                flag = 0;
            }
            ServiceLocator.Printer.StkCfResourceListExport(_type, rsTag, name, fullPath, flag, overwrite, (result) => {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");
                // On failure, nDetail selects the handling. The error messages call completed only
                // when closed with OK.
                if (!bRet) {
                    if (_bOverwriteAll == false) {
                        overwrite = false;
                    }

                    switch (nRet) {
                        case EXPORT_STK_NOT_EXIST:
                            AsyncMessage.ShowErrorMessage((sender, e) => {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK) {
                                    Logger.Error("StkCfResourceListExport from {0} not exist", name);
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            }, "jobRes_ResourceList_NotExist_Export_Error", name);
                            break;
                        case EXPORT_FILE_EXIST:
                            // Once an "all" choice has been made, an existing file counts as OK
                            // here with no further prompt.
                            if (_bOverwriteAll || _bNoOverwriteAll) {
                                Logger.Info("Export stock profile {0} succeeded.", name);
                                completed(PROGRESS_RESULT.OK);
                            } else {
                                if (fileItemsTotalNum == 1) {
                                    //Export a file
                                    AsyncMessage.ShowMessageQuestion((sender, e) => {
                                        AsyncMessageResult ret = e.result;
                                        if (ret == AsyncMessageResult.Yes) {
                                            // This writes into the caller's dictionary, so on the
                                            // client path "Overwrite" stays true for later items
                                            // of the same run. The retry calls the service again
                                            // with overwrite requested.
                                            dict.Set<bool>("Overwrite", true);
                                            SaveStockProf(dict, completed);

                                        } else {
                                            completed(PROGRESS_RESULT.ERROR);
                                        }
                                    }, "common_resource_export_already_exist", name);
                                } else {
                                    //Export multiple files
                                    AsyncMessage.ShowQuestionMessageWithOption((sender, e) => {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes) {
                                            _bOverwriteAll = sameway;
                                            dict.Set<bool>("Overwrite", true);
                                            SaveStockProf(dict, completed);
                                        } else if (e.result == AsyncMessageResult.No) {
                                            // This reports OK without a new export. On the client
                                            // path DownloadExportStockProf therefore still goes on
                                            // to download this item.
                                            _bNoOverwriteAll = sameway;
                                            completed(PROGRESS_RESULT.OK);

                                        } else {
                                            completed(PROGRESS_RESULT.CANCEL);
                                        }
                                    }, "common_resource_export_already_exist", name);

                                }
                            }
                            break;
                        case EXPORT_NO_DISK:
                            AsyncMessage.ShowErrorMessage((sender, e) => {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK) {
                                    Logger.Error("StkCfResourceListExport disk full from {0}", name);
                                    bRet = false;
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            }, "jobRes_ResourceList_DiskFull_Export_Error", name);
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage((sender, e) => {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.OK) {
                                    Logger.Error("StkCfResourceListExport error from {0}", name);
                                    bRet = false;
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            }, "jobRes_ResourceList_Export_Error", name);
                            break;
                    }
                } else {
                    Logger.Info("Export stock profile {0} succeeded.", name);
                    completed(PROGRESS_RESULT.OK);

                }


            });

        }

        /// <summary>
        /// Exports the stock through SaveStockProf, then downloads serverFilePath into the local
        /// file. Only a fully written file removes the queue head and reports OK. Write or download
        /// failures report ERROR after their message, and a failed save result is passed on
        /// unchanged.
        /// </summary>
        private void DownloadExportStockProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {

            SaveStockProf(dict, (ret) => {
                if (ret == PROGRESS_RESULT.OK) {
                    ServiceLocator.File.Download(serverFilePath,
                        (int progress, long curr, long total) => {
                        },
                        (result, inStream) => {
                            if (result == ServiceResult.OK) {
                                FileStream sw = null;
                                try {
                                    // FileMode.Create replaces or truncates an existing file. Both
                                    // streams are closed in finally on every path.
                                    sw = new FileStream(fInfo.FullName, FileMode.Create);
                                    // Copies in 1024-byte chunks, writing the bytes of each chunk
                                    // one at a time until Read returns 0.
                                    int iBufSize = 1024;
                                    int iLen;
                                    byte[] bData = new byte[iBufSize];
                                    while ((iLen = inStream.Read(bData, 0, iBufSize)) > 0) {
                                        for (int i = 0; i < iLen; i++) {
                                            sw.WriteByte(bData[i]);
                                        }
                                    }
                                    sw.Close();
                                    Logger.Info("Download Succeeded.");

                                    // The head is removed before completed, so the callback finds
                                    // the next item at index 0.
                                    _exportItemList.RemoveAt(0);

                                    completed(PROGRESS_RESULT.OK);

                                }
                                catch (System.UnauthorizedAccessException) {
                                    AsyncMessage.ShowErrorMessage((s, ev) => {
                                        Logger.Error("UnauthorizedAccessException");
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_unauthorizedAccess", fInfo.FullName);

                                } catch (System.Exception ex) {
                                    AsyncMessage.ShowErrorMessage((s, ev) => {
                                        Logger.Error(ex.StackTrace);
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                }
                                finally {
                                    if (sw != null) {
                                        sw.Dispose();
                                    }
                                    inStream.Close();
                                }
                            } else if (result == ServiceResult.DiskFull) {
                                // A disk-full result from the download has its own message; every
                                // other non-OK result uses the generic export error.
                                AsyncMessage.ShowErrorMessage((s, ev) => {
                                    Logger.Error("Download error code is {0}", result);
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                            } else {
                                AsyncMessage.ShowErrorMessage((s, ev) => {
                                    completed(PROGRESS_RESULT.ERROR);
                                    Logger.Error("Download error code is {0}",result);
                                }, "jobRes_ResourceList_Export_Error", fInfo.FullName);
                            }


                            // Exclusion control file,delete in "download" method.
                            StringBuilder sb = new StringBuilder();
                            // Runs after every download result, including after completed(OK) has
                            // already started the next item. The path contains the stock name, so
                            // each item's call removes its own file.
                            sb.Append(SystemConfiguration.Current.UiTempDirOnServer);
                            sb.Append(serverFilePath);

                            ServiceLocator.General.RemoveFileForce(sb.ToString(), (removeFileRet) => {
                            });
                        }
                    );
                } else {
                    Logger.Error("Save Stock failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }
        /// <summary>
        /// Exports the queue head directly into the server folder and calls itself with freshly
        /// built export info for the next head, so "Overwrite" follows the current _bOverwriteAll.
        /// An error reports completed(true) just as success does, a cancel reports
        /// completed(false), and each of these outcomes refreshes the list.
        /// </summary>
        private void ExportProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            SaveStockProf(exportInfo, (ret) => {
                if (ret == PROGRESS_RESULT.OK) {
                    _exportItemList.RemoveAt(0);
                    //Check the next
                    if (_exportItemList.Count == 0) { //export profile successful
                        Logger.Debug("Export profile all of successful.");
                        completed(true);
                        StockListRefresh();
                        return;
                    }
                    SetBusyState(_exportItemList);

                    // SetExportInfo reads the new head, since the finished item was removed above.
                    ExportProfileOnServer(SetExportInfo(_exportItemList), completed);
                } else if (ret == PROGRESS_RESULT.ERROR) {
                    Logger.Error("Export stock profile on server failed.");
                    completed(true);
                    StockListRefresh();
                } else {
                    Logger.Error("Export profile on server cancel.");
                    completed(false);
                    StockListRefresh();
                }
            });
        }

        /// <summary>
        /// Stores the source type as "Client" or "Server" and keeps the chosen path in that type's
        /// own setting, so each type keeps its last folder.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (FolderSelection.SourceType == FileSelectionSourceType.Client) {
                AppSettings.Current.StockLibCfSource = "Client";
                AppSettings.Current.StockLibCfClientFolder = FolderSelection.SelectedFilePath;
            } else {
                AppSettings.Current.StockLibCfSource = "Server";
                AppSettings.Current.StockLibCfServerFolder = FolderSelection.SelectedFilePath;
            }
        }

        /// <summary>
        /// Percent done from the items already finished. With 4 in total and 3 queued, (4-3)*100/4
        /// = 25, and the text gets "1" and "4". Integer division truncates, so 1 of 3 gives 33.
        /// </summary>
        private void SetBusyState(List<StockResourceListItemModel> exportItemList)
        {
            BusyStateProgressValue = (fileItemsTotalNum - exportItemList.Count) * 100 / fileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress,
                    (fileItemsTotalNum - exportItemList.Count).ToString(), fileItemsTotalNum.ToString());
        }

        /**
         * refresh list in RsrcLib
         */
        private void StockListRefresh(string StockName = null)
        {
            // Every call in this class passes no name, so "SelResName" is sent as null.
            PropDict argDict = new PropDict();
            argDict.Add<string>("SelResName", StockName);
            // Listeners pick the refresh up by the "StockLib_Refresh" type string, so it must
            // match theirs.
            ServerEvent evt = new ServerEvent { type = "StockLib_Refresh", args = argDict };

            ServiceLocator.Event.DispatchEvent(evt); // dispatch the evt into all running Activities
        }
    }
}
