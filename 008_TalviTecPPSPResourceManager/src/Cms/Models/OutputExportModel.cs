/*
 * Exports one or more output profile items as .icc files, either into a folder on the server or
 * onto the local machine. Apply checks the chosen folder, remembers it in the app settings and
 * copies the selection into a work queue (_exportItemList). It then works through that queue one
 * item at a time using asynchronous callbacks, removing the head item once it is exported or
 * skipped. Server exports go through SaveOutputProf only. Client exports first call SaveOutputProf
 * to create the file in a per-client temp folder on the server, then download it into the chosen
 * local folder. Both paths share the overwrite-all and skip-all flags set from the conflict
 * prompts and update the progress bar from the queue length; when the queue is done, fails or is
 * cancelled, they remove the temp folder, report true to the dialog and clear the factory
 * properties.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputProfileFileのエクスポート用カスタムダイアログのデータモデルクラス。
    /// </summary>
    public class OutputExportModel : TalviTec.PPSP.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// The .icc extension is appended to each profile name to form the server temp file name,
        /// the local target file name and the path shown in the overwrite prompts.
        /// </summary>
        private const string ICC = ".icc";
        /// <summary>
        /// EXPORT_PATH_UI and EXPORT_PATH_JOBRESCOLOREXPORT wrap the ClientUniqueID to give the
        /// per-client temp folder on the server, e.g. ID 5 gives "/UI/5/JobResColorExport/"; that
        /// folder is what RemoveTempFolder deletes when an export run ends.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";
        public const string BASEDIR_PATH = "UI/";
        /// <summary> 出力するProFile名前。</summary>
        public string OutputProfName
        {
            get
            {
                return _outputProfName;
            }
            set
            {
                _outputProfName = value;
                // Raising the change notification with the property's own name lets bound dialog
                // fields refresh; every property below follows the same pattern.
                OnPropertyChanged("OutputProfName");
            }
        }

        /// <summary> コメント</summary>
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
        /// Destination folder, on the server or the client depending on SourceType. It is joined
        /// directly to the profile name and ".icc" with no separator inserted, so "C:\out\" and "A"
        /// give "C:\out\A.icc". SaveSourceTypeFolderPath also stores it in AppSettings.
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

        /// <summary>
        /// Only checked for being non-empty in Apply; an empty value blocks the export with the
        /// same warning as an empty SelectedPath.
        /// </summary>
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
        /// ファイル選択のソースのタイプ。
        /// </summary>
        public TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType SourceType
        {
            // Decides in Apply whether ExportProfileOnServer or ExportProfileOnClient runs, and
            // which AppSettings folder key SaveSourceTypeFolderPath writes.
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
        /// Progress caption; it starts as the generic wait text, and SetBusyState replaces it with
        /// a done/total count once an export starts.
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
        /// アプリケーションが処理中かどうかを示す値を取得または設定します。
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            // Starts true from _isIndeterminate; Apply switches it off right before SetBusyState
            // begins reporting a percentage.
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
        /// 進捗バーのバー値 を取得または設定します。
        /// </summary>
        public int BusyStateProgressValue
        {
            // Percentage from 0 to 100 computed by SetBusyState from how many queue items are
            // finished.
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

        private string _outputProfName = string.Empty;
        private string _comment = string.Empty;
        private string _selectedPath = string.Empty;
        private string _selectedFolderName = string.Empty;
        private TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType _sourceType;
        /// <summary>
        /// Shown until Apply starts exporting and SetBusyState overwrites it.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue;
        /// <summary>
        /// Field initializers run before the constructor body, so this default from the first
        /// DeviceInfo entry is replaced by the constructor's iotId argument.
        /// </summary>
        private uint _iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;
        /// <summary>
        /// Once the dialog has been told to close after a finished, failed or cancelled export,
        /// SetFactoryProps(String.Empty, null) is called on it.
        /// </summary>
        public OutputExportFactory _factory;
        /// <summary>
        /// Work queue: index 0 is the item being exported. Each handler removes it once it is done
        /// or skipped, and an empty list means the run is finished.
        /// </summary>
        private List<ProFileItemModel> _exportItemList = new List<ProFileItemModel>();
        /// <summary>
        /// Holds its own copy of the constructor's items; Apply refills the queue from it, so each
        /// Apply starts again with all items.
        /// </summary>
        private List<ProFileItemModel> _selectedItemList = new List<ProFileItemModel>();
        /// <summary>
        /// Item count fixed at construction. It chooses between the plain yes/no prompt (one item)
        /// and the prompt with a "same way" option (more items), and it is the denominator in
        /// SetBusyState.
        /// </summary>
        private int fileItemsTotalNum;
        /// <summary>
        /// _bOverwriteAll and _bNoOverwriteAll come from the "same way" option of the multi-item
        /// prompt and are reset on each Apply; while one is set, later conflicts are overwritten or
        /// skipped without asking.
        /// </summary>
        private bool _bOverwriteAll;
        private bool _bNoOverwriteAll;
        /// <summary>
        /// Collects the name of each profile whose export call returned OK; items skipped on a
        /// conflict are not added.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="items"></param>
        /// <param name="iotId"></param>
        public OutputExportModel(OutputExportFactory factory, List<ProFileItemModel> items, uint iotId)
        {
            _factory = factory;
            _iotId = iotId;
            // Counts the original items; the queue shrinks during export but this number does not.
            fileItemsTotalNum = items.Count;
            // The queue holds the caller's list itself, while _selectedItemList below gets its own
            // copy, which Apply later uses to rebuild the queue after clearing it.
            _exportItemList = items;
            foreach (ProFileItemModel itemModel in items)
            {
                _selectedItemList.Add(itemModel);
            }
            // Name and comment are shown only for a single item; with several items there is no
            // single value to show, so both are left blank.
            if (items.Count == 1)
            {
                OutputProfName = items[0].Name;
                Comment = items[0].Comment;
            }
            else
            {
                OutputProfName = String.Empty;
                Comment = String.Empty;
            }
        }

        /// <summary>
        /// ダイアログ表示時のデータをロードする際に呼ばれます。
        /// </summary>
        /// <param name="completed">データロード完了後に呼ばれます。</param>
        public override void Load(Action<bool> completed)
        {
            // No data is fetched; the callback runs before Load returns.
            completed(true); // always success
        }

        /// <summary>
        /// ダイアログの表示されているデータをアプリケーションに適用します。
        /// </summary>
        /// <param name="completed">ダイアログでの処理が完了した後に呼ばれます。OKの場合はtrue,キャンセルの場合はfalse。</param>
        public override void Apply(Action<bool> completed)
        {
            // Both the path and the folder name must be set; otherwise a warning is shown and
            // completed(false) reports the dialog as not applied.
            if (string.IsNullOrEmpty(this.SelectedPath) || string.IsNullOrEmpty(this.SelectedFolderName))
            {
                TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(null, TalviTec.PPSP.Framework.AsyncMessageButton.OK_BTN, "profile_export_notSelect");
                completed(false);
                return;
            }

            // The chosen source and folder are stored before exporting, so they are kept even if
            // the export later fails.
            SaveSourceTypeFolderPath();

            // Overwrite decisions from an earlier Apply must not carry over into this run.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // Rebuilds the queue from the full selection, while names collects display names for
            // the console log entry.
            List<string> names = new List<string>();
            _exportItemList.Clear();
            foreach (ProFileItemModel itemModel in _selectedItemList)
            {
                _exportItemList.Add(itemModel);
                names.Add(itemModel.DisplayName);
            }

            // The dictionary describes only the head item; later items get their name written into
            // it (client path) or a freshly built dictionary (server path).
            TalviTec.PPSP.PrintService.PropDict exportInfoDic = SetExportInfo(_exportItemList);
            IsIndeterminateBusyState = false;
            // Nothing is done yet, so this sets the bar to 0, e.g. "0" of "3".
            SetBusyState(_exportItemList);

            String consoleLogNames = CmsCommonUtils.SetConsoleLogNames(names);
            Framework.ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.OPERATION_CLRRSC_OUTPUT_EXP, consoleLogNames);

            if (this.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Server)
            {
                ExportProfileOnServer(exportInfoDic, completed);
            }
            else
            {
                ExportProfileOnClient(exportInfoDic, completed);
            }
        }

        /// <summary>
        /// Runs the client export chain through ConfirmationOverwriteExport and handles its final
        /// result.
        /// </summary>
        private void ExportProfileOnClient(TalviTec.PPSP.PrintService.PropDict exportInfo, Action<bool> completed)
        {
            ConfirmationOverwriteExport(exportInfo, delegate(PROGRESS_RESULT ret)
            {
                // The temp folder path is built without a file name, so RemoveTempFolder deletes
                // the whole per-client folder.
                StringBuilder sbFilePath = new StringBuilder();
                sbFilePath.Append(EXPORT_PATH_UI);
                sbFilePath.Append(Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
                sbFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
                if (ret == PROGRESS_RESULT.OK)
                {
                    // On OK the dialog closes here when the queue is empty, meaning every item was
                    // downloaded or skipped.
                    if (_exportItemList.Count <= 0)
                    {
                        //export success and remove export serverPath directory.
                        Services.ServiceLocator.File.RemoveTempFolder(
                            sbFilePath.ToString(),
                            (removeRet) =>
                            {
                                //close dialog.
                                completed(true);
                                // The factory properties are cleared after the dialog has been
                                // told to close.
                                _factory.SetFactoryProps(String.Empty, null);
                            });
                        return;
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    //export failed and remove export serverPath directory.
                    _exportItemList.Clear();
                    // After the remaining queue was cleared, the temp folder is removed and the
                    // dialog still closes with true although the export failed.
                    Services.ServiceLocator.File.RemoveTempFolder(
                        sbFilePath.ToString(),
                        (removeRet) =>
                        {
                            //close dialog.
                            completed(true);
                            _factory.SetFactoryProps(String.Empty, null);
                        });
                }
                else
                {
                    //remove export serverPath directory.
                    Services.ServiceLocator.File.RemoveTempFolder(
                        sbFilePath.ToString(),
                        (removeRet) =>
                        {
                            //close dialog.
                            completed(true);
                            // Reached for CANCEL and any other result; as in the other branches,
                            // the temp folder is removed and the dialog closes with true.
                            _factory.SetFactoryProps(String.Empty, null);
                        });
                }
            });
        }

        /// <summary>
        /// Handles the head queue item of a client export. It decides whether the local file may be
        /// written, calls DownloadExportOutputProf, and then calls itself with the next item's name
        /// until the queue is empty, reporting OK, ERROR or CANCEL through completed.
        /// </summary>
        private void ConfirmationOverwriteExport(TalviTec.PPSP.PrintService.PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            StringBuilder sbFilePath = new StringBuilder();
            sbFilePath.Append(EXPORT_PATH_UI);
            sbFilePath.Append(Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
            sbFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            sbFilePath.Append(exportInfo.Get<string>("OutputProfName"));
            sbFilePath.Append(ICC);
            // Where the server writes the exported file, e.g. "/UI/5/JobResColorExport/A.icc" for
            // client ID 5 and profile A.
            string serverFilePath = sbFilePath.ToString();

            sbFilePath = new StringBuilder();
            sbFilePath.Append(SelectedPath);
            sbFilePath.Append(exportInfo.Get<string>("OutputProfName"));
            sbFilePath.Append(ICC);
            // The local target: SelectedPath plus the name plus .icc.
            string selectPath = sbFilePath.ToString();
            FileInfo fInfo = new FileInfo(selectPath);

            // A decision is needed only when the local file already exists and overwrite-all has
            // not been chosen.
            if (!_bOverwriteAll && fInfo.Exists)
            {
                // Skip-all: this item is dropped without downloading, and the run moves on or
                // finishes with OK if it was the last item.
                if (_bNoOverwriteAll)
                {
                    _exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);
                        return;
                    }
                    SetBusyState(_exportItemList);
                    exportInfo.Set<string>("OutputProfName", _exportItemList[0].Name);
                    ConfirmationOverwriteExport(exportInfo, completed);
                    return;
                }
                else
                {
                    // With a single item a plain yes/no question is asked.
                    if (fileItemsTotalNum == 1)
                    {
                        TalviTec.PPSP.Framework.AsyncMessage.ShowMessageQuestion(
                            (sender, e) =>
                            {
                                if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                                {
                                    try
                                    {
                                        // The local file is checked for write access before the
                                        // download. If that fails, the error is reported and
                                        // nothing is saved on the server.
                                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Foundation.Logger.Error(ex.ToString());
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            completed(PROGRESS_RESULT.ERROR);
                                        }, "common_file_generalException", fInfo.FullName);
                                        return;
                                    }
                                    // The access check passed, so the profile is exported to the
                                    // server temp folder and downloaded over the local file.
                                    DownloadExportOutputProf(serverFilePath, exportInfo, fInfo, completed);
                                }
                                else
                                {
                                    // Declining with one item reports ERROR; ExportProfileOnClient
                                    // then clears the queue and closes the dialog.
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            },
                            "common_resource_export_already_exist", selectPath
                        );
                    }
                    else
                    {
                        // With several items the prompt offers a "same way" option; e.sameway
                        // decides whether the answer also applies to all later conflicts.
                        TalviTec.PPSP.Framework.AsyncMessage.ShowQuestionMessageWithOption(
                            (sender, e) =>
                            {
                                if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                                {
                                    // Yes with the option set turns on overwrite-all, so later
                                    // existing files go straight to the else branch below without
                                    // a prompt.
                                    _bOverwriteAll = e.sameway;
                                    DownloadExportOutputProf(serverFilePath, exportInfo, fInfo,
                                        result =>
                                        {
                                            if (result == PROGRESS_RESULT.OK)
                                            {
                                                // DownloadExportOutputProf has already removed the
                                                // finished item, so the progress and the count below
                                                // already reflect it.
                                                SetBusyState(_exportItemList);

                                                if (_exportItemList.Count > 0)
                                                {
                                                    exportInfo.Set<string>("OutputProfName", _exportItemList[0].Name);
                                                    ConfirmationOverwriteExport(exportInfo, completed);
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
                                        }
                                    );
                                }
                                else if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.No)
                                {
                                    // No with the option set turns on skip-all, so later conflicts
                                    // take the skip branch above.
                                    _bNoOverwriteAll = e.sameway;
                                    //remove select item
                                    _exportItemList.RemoveAt(0);

                                    SetBusyState(_exportItemList);
                                    if (_exportItemList.Count > 0)
                                    {
                                        exportInfo.Set<string>("OutputProfName", _exportItemList[0].Name);
                                        ConfirmationOverwriteExport(exportInfo, completed);
                                    }
                                    else
                                    {
                                        completed(PROGRESS_RESULT.OK);
                                    }
                                }
                                else
                                {
                                    // Any other answer stops the whole run with CANCEL, and the
                                    // remaining items are not exported.
                                    completed(PROGRESS_RESULT.CANCEL);
                                }

                            },
                            "common_resource_export_already_exist", selectPath);
                    }
                }
            }
            else
            {
                // This branch is reached when the file is absent or "overwrite all" was chosen. An
                // existing file is checked for write access first; the download replaces it.
                if (fInfo.Exists)
                {
                    try
                    {
                        // The handle is closed at once, so the later FileStream with
                        // FileMode.Create can open the same file.
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    }
                    catch (System.Exception ex)
                    {
                        Foundation.Logger.Error(ex.ToString());
                        // ERROR is passed only after the user closes the error dialog, and no
                        // download is started.
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            completed(PROGRESS_RESULT.ERROR);
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                // The download removes the head item on success, so an empty queue afterwards
                // means this was the last item.
                DownloadExportOutputProf(serverFilePath, exportInfo, fInfo, result =>
                {
                    if (result == PROGRESS_RESULT.OK)
                    {
                        if (_exportItemList.Count == 0)
                        {
                            completed(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            SetBusyState(_exportItemList);
                            exportInfo.Set<string>("OutputProfName", _exportItemList[0].Name);
                            ConfirmationOverwriteExport(exportInfo, completed);
                        }
                    }
                    else
                    {
                        completed(result);
                    }
                });
            }
        }

        /// <summary>
        /// Exports the head item straight into the chosen server folder. On OK it drops that item
        /// and calls itself with a new dictionary for the next one; on the last item, on failure or
        /// on cancel it removes the temp folder and closes the dialog with true.
        /// </summary>
        private void ExportProfileOnServer(TalviTec.PPSP.PrintService.PropDict exportInfo, Action<bool> completed)
        {
            SaveOutputProf(exportInfo,
                delegate(PROGRESS_RESULT ret)
                {
                    StringBuilder sbFilePath = new StringBuilder();
                    sbFilePath.Append(EXPORT_PATH_UI);
                    sbFilePath.Append(Framework.SystemConfiguration.Current.ClientUniqueID.ToString());
                    sbFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
                    if (ret == PROGRESS_RESULT.OK)
                    {
                        // A real save and a skipped conflict both arrive as OK, so the item is
                        // removed either way.
                        _exportItemList.RemoveAt(0);
                        if (_exportItemList.Count == 0)
                        {
                            Foundation.Logger.Debug("Export profile all of successful.");
                            //server delete export temp directory
                            Services.ServiceLocator.File.RemoveTempFolder(
                                sbFilePath.ToString(),
                                (removeRet) =>
                                {
                                    completed(true);
                                    _factory.SetFactoryProps(String.Empty, null);
                                });
                            return;
                        }
                        else
                        {
                            SetBusyState(_exportItemList);
                            // SetExportInfo reads _bOverwriteAll again, so an overwrite-all choice
                            // made on an earlier item is sent as Overwrite=true for this one.
                            ExportProfileOnServer(SetExportInfo(_exportItemList), completed);
                            return;
                        }
                    }
                    else if (ret == PROGRESS_RESULT.ERROR)
                    {
                        // On failure the remaining items are not exported, yet completed(true) is
                        // still passed after cleanup.
                        Foundation.Logger.Error("Export Output profile on server failed.");
                        //saving failed and remove export temp directory
                        Services.ServiceLocator.File.RemoveTempFolder(
                        sbFilePath.ToString(),
                        (removeRet) =>
                        {
                            completed(true);
                            _factory.SetFactoryProps(String.Empty, null);
                        });
                    }
                    else
                    {
                        // A cancelled conflict prompt ends the run the same way as a failure.
                        Foundation.Logger.Error("Export profile on server cancel.");
                        //cancel saving and remove export temp directory
                        Services.ServiceLocator.File.RemoveTempFolder(
                        sbFilePath.ToString(),
                        (removeRet) =>
                        {
                            completed(true);
                            _factory.SetFactoryProps(String.Empty, null);
                        });
                    }
                });
        }

        /// <summary>
        /// Builds the request from items[0] only, so the list must not be empty. Overwrite copies
        /// _bOverwriteAll at the time of the call, IsServer copies SourceType, and FullPath is the
        /// selected folder.
        /// </summary>
        private TalviTec.PPSP.PrintService.PropDict SetExportInfo(List<ProFileItemModel> items)
        {
            TalviTec.PPSP.PrintService.PropDict exportInfoDic = new TalviTec.PPSP.PrintService.PropDict();
            exportInfoDic.Add<string>("OutputProfName", items[0].Name);
            exportInfoDic.Add<uint>("IotId", this._iotId);
            exportInfoDic.Add<string>("FullPath", this.SelectedPath);
            exportInfoDic.Add<int>("ClientUniqueID", Framework.SystemConfiguration.Current.ClientUniqueID);
            exportInfoDic.Add<bool>("IsServer", this.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Server);
            exportInfoDic.Add<string>("Type", items[0].Type);
            if (_bOverwriteAll)
            {
                exportInfoDic.Add<bool>("Overwrite", true);
            }
            else
            {
                exportInfoDic.Add<bool>("Overwrite", false);
            }
            return exportInfoDic;
        }

        /// <summary>
        /// Stores the source as "Client" or "Server" and saves SelectedPath under the matching
        /// folder setting, leaving the other folder setting unchanged.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (this.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                Framework.AppSettings.Current.OutputProfSource = "Client";
                Framework.AppSettings.Current.OutputProfClientFolder = this.SelectedPath;
            }
            else
            {
                Framework.AppSettings.Current.OutputProfSource = "Server";
                Framework.AppSettings.Current.OutputProfServerFolder = this.SelectedPath;
            }
        }

        /// <summary>
        /// saveoutputprofで結果を判定
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="completed"></param>
        private void SaveOutputProf(TalviTec.PPSP.PrintService.PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // The name is captured for the prompts, the log lines and finallyExportNameList.
            string name = dict.Get<string>("OutputProfName");
            // Asks the server to export the profile described by dict; its result code decides
            // which PROGRESS_RESULT is passed on.
            ResourceProxy.ExportOutputProfile(dict,
                delegate(TalviTec.PPSP.PrintService.ResourceResult result)
                {
                    // A one-off Yes sets Overwrite to true for a retry. Unless overwrite-all is
                    // on, the flag is cleared after each answer so it does not carry over to the
                    // next item that shares this dictionary.
                    if (!_bOverwriteAll)
                    {
                        dict.Set<bool>("Overwrite", false);
                    }

                    if (result == PrintService.ResourceResult.OK)
                    {
                        this.finallyExportNameList.Add(name);
                        Foundation.Logger.Info("Save Output Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                    }
                    else if (result == PrintService.ResourceResult.RscExist)
                    {
                        // With either all-flag set, an existing resource is passed on as OK
                        // without another prompt and is not added to finallyExportNameList.
                        if (_bOverwriteAll || _bNoOverwriteAll)
                        {
                            Foundation.Logger.Info("Save Output Succeeded.");
                            completed(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            if (fileItemsTotalNum == 1)
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowMessageQuestion(
                                    (sender, e) =>
                                    {
                                        if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                                        {
                                            // Retries the same export with Overwrite=true; the
                                            // retry's result goes to the same completed.
                                            dict.Set<bool>("Overwrite", true);
                                            this.SaveOutputProf(dict, completed);
                                        }
                                        else
                                        {
                                            // Declining with one item reports ERROR.
                                            completed(PROGRESS_RESULT.ERROR);
                                        }
                                    },
                                    "common_resource_export_already_exist", SelectedPath + name + ICC
                                );
                            }
                            else
                            {
                                TalviTec.PPSP.Framework.AsyncMessage.ShowQuestionMessageWithOption(
                                    (sender, e) =>
                                    {
                                       bool sameway = e.sameway;
                                        if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                                       {
                                          // The retry below uses Overwrite=true; sameway decides
                                          // whether later conflicts are also overwritten without
                                          // asking.
                                          _bOverwriteAll = sameway;
                                          dict.Set<bool>("Overwrite", true);
                                          this.SaveOutputProf(dict, completed);
                                      }
                                       else if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.No)
                                       {
                                           _bNoOverwriteAll = sameway;
                                           // No means skip: OK is reported so the caller removes
                                           // the item and continues, but nothing is exported.
                                           completed(PROGRESS_RESULT.OK);
                                      }
                                       else
                                       {
                                           // Any other answer cancels the remaining run.
                                           completed(PROGRESS_RESULT.CANCEL);
                                      }
                                  },
                                    "common_resource_export_already_exist", SelectedPath + name + ICC);
                            }
                        }
                    }
                    else if (result == PrintService.ResourceResult.RscModifyNG)
                    {
                        // Each failure first shows an error dialog and passes ERROR only once the
                        // user closes it.
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Foundation.Logger.Error("Save Output failed by RscModifyNG from {0}", name);
                            completed(PROGRESS_RESULT.ERROR);
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                    }
                    else if (result == PrintService.ResourceResult.DiskFull)
                    {
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Foundation.Logger.Error("Save Output failed. Error code is {0}", (int)result);
                            completed(PROGRESS_RESULT.ERROR);
                        }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                    }
                    else
                    {
                        // Any other result code is logged by its number and reported with the
                        // generic export-failure message.
                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Foundation.Logger.Error("Save Output failed. Error code is {0}", (int)result);
                            completed(PROGRESS_RESULT.ERROR);
                        }, "outPutProfile_export_fail", ApplicationStrings.outputProfile_mgr_title, name);
                    }
                }
            );
        }

        /// <summary>
        /// ダウンロード  PF
        /// </summary>
        /// <param name="serverFilePath"></param>
        private void DownloadExportOutputProf(string serverFilePath, TalviTec.PPSP.PrintService.PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // The server export into the temp folder must succeed before anything is downloaded;
            // any other result is passed on unchanged.
            SaveOutputProf(dict,
                delegate(PROGRESS_RESULT ret)
                {
                    if (ret == PROGRESS_RESULT.OK)
                    {
                        // The progress callback is empty; the bar is updated only per item by
                        // SetBusyState.
                        TalviTec.PPSP.Services.ServiceLocator.File.Download(
                            serverFilePath, (progress, curr, total) => { },
                            delegate(TalviTec.PPSP.PrintService.ServiceResult result, Stream inStream)
                            {
                                if (result == TalviTec.PPSP.PrintService.ServiceResult.OK)
                                {
                                    FileStream targetStream = null;
                                    int length;
                                    try
                                    {
                                        using (inStream)
                                        {
                                            // FileMode.Create creates the file or truncates an
                                            // existing one, which is how an accepted overwrite
                                            // replaces the old file.
                                            targetStream = new FileStream(fInfo.FullName, FileMode.Create);
                                            int bufferSize = 1024;
                                            byte[] buffer = new byte[bufferSize];
                                            // Copies in 1024-byte chunks. Read returns 0 at the
                                            // end of the stream, ending the loop, and only the
                                            // first length bytes of the buffer hold data.
                                            while ((length = inStream.Read(buffer, 0, bufferSize)) > 0)
                                            {
                                                for (int i = 0; i < length; i++)
                                                {
                                                    targetStream.WriteByte(buffer[i]);
                                                }

                                            }
                                            targetStream.Close();
                                        }
                                        Foundation.Logger.Info("Download Succeeded.");
                                        // The finished item leaves the queue here, before
                                        // completed runs, so callers already see the reduced
                                        // count.
                                        _exportItemList.RemoveAt(0);
                                        completed(PROGRESS_RESULT.OK);
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        // Each failure shows an error naming the local file and
                                        // passes ERROR only after it is closed; the item stays in
                                        // the queue.
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            Foundation.Logger.Error("UnauthorizedAccessException");
                                            completed(PROGRESS_RESULT.ERROR);
                                        }, "common_file_unauthorizedAccess", fInfo.FullName);
                                    }
                                    catch (IOException exception)
                                    {
                                        // An IOException while writing is reported with the
                                        // disk-full message.
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            Foundation.Logger.Error(exception.StackTrace);
                                            completed(PROGRESS_RESULT.ERROR);
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);

                                        try
                                        {
                                            // Closes the partly written target stream, ignoring
                                            // any error from closing.
                                            if (targetStream != null) { targetStream.Close(); }
                                        }
                                        catch (System.Exception) { }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                                        {
                                            Foundation.Logger.Error(ex.StackTrace);
                                            completed(PROGRESS_RESULT.ERROR);
                                        }, "common_file_generalException", fInfo.FullName);
                                    }
                                }
                                else
                                {
                                    // A failed download leaves the local file untouched and
                                    // reports ERROR once the message is closed.
                                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        completed(PROGRESS_RESULT.ERROR);
                                        Foundation.Logger.Error("Download error code is {0}", (int)result);
                                    }, "outPutProfile_export_fail", ApplicationStrings.outputProfile_mgr_title, fInfo.FullName);
                                }
                            });
                    }
                    else
                    {
                        Foundation.Logger.Error("SaveOutput failed. result is {0}", ret);
                        completed(ret);
                    }
                });
        }

        private void SetBusyState(List<ProFileItemModel> exportItemList)
        {
            // Integer division truncates: with 3 items and 1 left, (3-1)*100/3 = 66.
            // fileItemsTotalNum must be above zero.
            BusyStateProgressValue = ((fileItemsTotalNum - exportItemList.Count) * 100 / fileItemsTotalNum);
            // The text gets the done and total counts as strings, e.g. "2" and "3".
            BusyStateText = string.Format(
                MessageStrings.common_resource_export_progress,
                (fileItemsTotalNum - exportItemList.Count).ToString(),
                fileItemsTotalNum.ToString());
        }
    }
}
