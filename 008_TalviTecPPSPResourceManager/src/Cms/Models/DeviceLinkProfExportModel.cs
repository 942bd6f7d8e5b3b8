/*
 * Runs a dialog that exports one or more selected device link profiles, either to a folder on the
 * server or to a local folder on the client. Apply checks the chosen folder, records it in
 * AppSettings, rebuilds a queue from the original selection and starts one of two asynchronous
 * chains. Each step of a chain handles the head of the queue, removes it when done, updates the
 * progress bar and starts the next step from its callback. The server chain repeats
 * SaveDeviceLinkProf for each item, while the client chain first checks for an existing local .dpf
 * file, then has the server save the profile into a per-client temporary folder and downloads it.
 * Shared fields carry the remaining queue, the names saved so far and the "overwrite all" or "skip
 * all" choices between steps, and the chains finish by calling completed and SetFactoryProps on
 * the factory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    ///  	デバイスリンクプロファイル エクスポートダイアログModel
    /// </summary>
    public class DeviceLinkProfExportModel : PropsDialogModel
    {
        /// <summary>UI配下パス</summary>
        private const string EXPORT_PATH_UI = "/UI/";
        /// <summary>配下パス</summary>
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";
        /// <summary>拡張子</summary>
        private const string DPF = ".dpf";

        /// <summary>ダウンロード省略フラグ</summary>
        private bool flag;

        /// <summary>プロパティ</summary>
        private string _deviceLinkProfName = string.Empty;
        
        /// <summary>コメントプロパティ</summary>
        private string _comment = string.Empty;

        /// <summary>出力先フォルダプロパティ</summary>
        private string _selectedPath = string.Empty;
        /// <summary>ローカルフォルダプロパティ</summary>
        private string _selectedFolderName = string.Empty;

        /// <summary>ソースタイプ</summary>
        private FileSelectionSourceType _sourceType;

        /// <summary>プログレスバー表示フラグのデフォルト文言プロパティ</summary>
        private string _busyStateText = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        /// <summary>プログレスバー表示フラグのデフォルトプロパティ</summary>
        private bool _isIndeterminate = true;
        /// <summary>プログレスバー進捗値</summary>
        private int _busyStateProgressValue;

        /// <summary>エクスポートするリソースのリスト（不定）</summary>
        private List<DeviceLinkProfileItemModel> _exportItemList = new List<DeviceLinkProfileItemModel>();
        /// <summary>選択したリストの情報</summary>
        private List<DeviceLinkProfileItemModel> _selectedItemList = new List<DeviceLinkProfileItemModel>();

        /// <summary>デバイスID</summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>エクスポートに成功したリソース名のリスト</summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>取得リストの件数</summary>
        private int fileItemsTotalNum;

        /// <summary>ファクトリークラス</summary>
        private DeviceLinkProfExportFactory _factory;

        /// <summary>【すべてのファイルを上書きする】チェックボタンのチェック状況フラグ</summary>
        private bool _bOverwriteAll = false;
        /// <summary>【すべてのファイルを上書きしない】チェックボタンのチェック状況フラグ</summary>
        private bool _bNoOverwriteAll = false;

        /// <summary>デバイスリンクプロファイル名 プロパティ</summary>
        public string DeviceLinkProfName
        {
            get
            {
                return _deviceLinkProfName;
            }
            set
            {
                _deviceLinkProfName = value;
                // Raises the change notification under the property's own name; the string must
                // match the property name exactly or bound views will not refresh.
                OnPropertyChanged("DeviceLinkProfName");
            }
        }

        /// <summary>コメントプロパティ</summary>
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

        /// <summary>出力先フォルダ プロパティ</summary>
        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                // SelectedPath is joined to profile names without adding a separator, so it is
                // expected to end with one: with C:\out\ and profile A, the local file becomes
                // C:\out\A.dpf.
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        /// <summary>ローカルフォルダ プロパティ</summary>
        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set
            {
                // Apply only checks that this is non-empty; the export paths themselves are built
                // from SelectedPath alone.
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }

        /// <summary>ソースタイプ プロパティ</summary>
        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                // Decides which export chain Apply starts and which AppSettings folder
                // SaveSourceTypeFolderPath records; it is also copied into the IsServer entry of
                // every export info dict.
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        /// <summary>プログレスバー表示フラグのデフォルト文言 プロパティ</summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>プログレスバー表示フラグのデフォルト プロパティ</summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                // Apply sets this to false before exporting, so the bar shows
                // BusyStateProgressValue instead of an indeterminate animation.
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>プログレスバー進捗値 プロパティ</summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                // Holds a whole percentage from 0 to 100, computed by SetBusyState from the number
                // of items already handled.
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        ///     	コンストラクタ
        /// </summary>
        /// <param name="factory">ファクトリ</param>
        /// <param name="items">選択リスト</param>
        /// <param name="iotId">デバイスID</param>
        public DeviceLinkProfExportModel(DeviceLinkProfExportFactory factory, List<DeviceLinkProfileItemModel> items, uint iotId)
        {
            // The count is fixed here and never updated. It remains the divisor for progress and
            // decides between the single-item and multi-item question dialogs even as the queue
            // shrinks.
            this.fileItemsTotalNum = items.Count;
            // The queue is the caller's list object itself, so the Clear and RemoveAt calls made
            // during export also change the list passed in.
            this._exportItemList = items;
            this._factory = factory;
            this._iotId = iotId;
            foreach (DeviceLinkProfileItemModel Itemlist in items)
            {
                // _selectedItemList keeps the original selection in its own list, and Apply uses
                // it to rebuild the queue, because the queue is emptied item by item as exports
                // finish.
                this._selectedItemList.Add(Itemlist);
            }
            // With exactly one item, the dialog shows that profile's name and comment; with
            // several items, or none, both fields are blank.
            if (items.Count == 1)
            {
                this.DeviceLinkProfName = items[0].Name;
                this.Comment = items[0].Comment;
            }
            else
            {
                this.DeviceLinkProfName = string.Empty;
                this.Comment = string.Empty;
            }
        }

        /// <summary>
        ///     	onloadアクション
        /// </summary>
        /// <param name="completed">処理結果</param>
        public override void Load(Action<bool> completed)
        {
            // 終了処理
            completed(true);
        }

        /// <summary>
        ///     	OKボタンアクション
        /// </summary>
        /// <param name="completed">処理結果</param>
        public override void Apply(Action<bool> completed)
        {
            // 未入力チェック
            if (string.IsNullOrEmpty(SelectedPath) || string.IsNullOrEmpty(SelectedFolderName))
            {
                // Both the output path and the folder name must be set. Otherwise a warning is
                // shown and failure is reported, without touching AppSettings or starting any
                // export.
                AsyncMessage.ShowWarningMessage(null, 1, "profile_export_notSelect");
                completed(false);
                return ;
            }

            // 前回値を記録する
            SaveSourceTypeFolderPath();

            // The overwrite-all and skip-all choices from an earlier run are cleared, so every
            // Apply asks again when a file or profile already exists.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            List<string> _exportItemListNameList = new List<string>();
            // The queue is rebuilt from the saved selection, since a previous run may have removed
            // items from it. The display names gathered alongside are used only for the console
            // log.
            _exportItemList.Clear();
            foreach (DeviceLinkProfileItemModel model in _selectedItemList)
            {
                _exportItemList.Add(model);
                _exportItemListNameList.Add(model.DisplayName);
            }

            // The first export info describes the head item and carries the name of the currently
            // selected resource set. The server chain reuses that name for every later item.
            PropDict exportInfo = SetExportInfo(_exportItemList, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // Switching to a determinate bar and calling SetBusyState here shows 0 percent, since
            // no item has been removed yet: with 4 items, (4 - 4) * 100 / 4 = 0.
            IsIndeterminateBusyState = false;
            SetBusyState(_exportItemList);
            
            string itemNames = CmsCommonUtils.SetConsoleLogNames(_exportItemListNameList);
            // The operation is logged once for the whole selection before any export starts, so
            // the entry exists even if the export later fails or is cancelled.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_EXP, itemNames);
            // Download
            if (SourceType == FileSelectionSourceType.Server)
            {
                // The server chain only calls SaveDeviceLinkProf for each item. The client chain
                // also checks the local file and downloads each saved profile.
                ExportDeviceLinkProfileOnServer(exportInfo, completed);
            }
            else
            {
                ExportDeviceLinkProfileOnClient(exportInfo, completed);
            }
        }

        /// <summary>エクスポートファイルの保存先為クライアントの場合、処理</summary>
        /// <param name="exportInfo">エクスポートに必要な情報</param>
        /// <param name="completed">処理結果</param>
        private void ExportDeviceLinkProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            // ConfirmationOverwriteExport runs the whole per-item chain and calls back with its
            // outcome. This handler only removes the per-client temporary folder on the server and
            // reports that outcome.
            ConfirmationOverwriteExport(exportInfo, (ret) =>
            {
                // The folder is /UI/<ClientUniqueID>/JobResColorExport/, the same prefix
                // ConfirmationOverwriteExport uses for each profile's server-side file.
                StringBuilder serverTempPath = new StringBuilder();
                serverTempPath.Append(EXPORT_PATH_UI);
                serverTempPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                serverTempPath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);

                if(ret == PROGRESS_RESULT.OK)
                {
                    // An OK result is acted on only once the queue is empty. completed(true) is
                    // then called from the folder removal's callback, whatever that removal
                    // returned.
                    if (_exportItemList.Count <= 0)
                    {
                        ServiceLocator.File.RemoveTempFolder(serverTempPath.ToString(), (removeRet) =>
                        {
                            completed(true);
                            _factory.SetFactoryProps(string.Empty, null);
                        });
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // On error, the remaining items are dropped and the dialog still reports
                    // completed(true), the same as a full success; only the last branch reports
                    // false.
                    _exportItemList.Clear();

                    ServiceLocator.File.RemoveTempFolder(serverTempPath.ToString(), (removeRet) =>
                    {
                        completed(true);

                        // ファクトリークラスにファイルResultを渡す
                        _factory.SetFactoryProps(string.Empty, null);
                    });
                }
                else
                {
                    // Any other result, such as a cancelled question, reports false. In all three
                    // branches the client chain passes string.Empty and null to the factory,
                    // whereas the server chain passes the collected names.
                    ServiceLocator.File.RemoveTempFolder(serverTempPath.ToString(), (removeRet) =>
                    {
                        completed(false);

                        // ファクトリークラスにファイルResultを渡す
                        _factory.SetFactoryProps(string.Empty, null);
                    });
                }
            });
        }

        /// <summary>エクスポートファイルの保存先がオンサーバーの場合、処理</summary>
        /// <param name="exportInfo">エクスポートに必要な情報</param>
        /// <param name="completed">処理状態</param>
        private void ExportDeviceLinkProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            // Each call saves the head of the queue and, on success, calls itself for the next
            // item from inside the callback, so items are exported strictly one after another.
            SaveDeviceLinkProf(exportInfo, (ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // The head is removed on OK even when SaveDeviceLinkProf reported OK for a
                    // skipped existing profile; only real saves add a name to
                    // finallyExportNameList.
                    _exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0)
                    {
                        Logger.Debug("Export profile all of successful.");
                        completed(true);

                        // ファクトリークラスにファイルResultを渡す
                        _factory.SetFactoryProps(null, finallyExportNameList);
                    }
                    else
                    {
                        SetBusyState(_exportItemList);
                        // A fresh info dict is built for the new head, reusing the resource set
                        // name from the previous one. It gets Overwrite true when the user chose
                        // overwrite-all earlier in this run.
                        ExportDeviceLinkProfileOnServer(SetExportInfo(_exportItemList, exportInfo.Get<string>("RsName")), completed);
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // An error stops the chain but still completes with true. The factory receives
                    // the names saved before the failure, and items still queued are not exported.
                    Logger.Error("ExportDeviceLinkProfileOnServer failed.");

                    // ファクトリークラスにファイルResultを渡す
                    completed(true);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }
                else
                {
                    // A cancel from the multi-item question completes with false, again passing
                    // the names saved so far.
                    Logger.Error("Export profile on server cancel.");

                    // ファクトリークラスにファイルResultを渡す
                    completed(false);
                    _factory.SetFactoryProps(null, finallyExportNameList);
                }                
            });          
        }

        /// <summary>エクスポート情報を設定する</summary>
        /// <param name="items">エクスポートリスト</param>
        /// <param name="rsName">The resource set name sent as RsName</param>
        /// <returns></returns>
        private PropDict SetExportInfo(List<DeviceLinkProfileItemModel> items, string rsName)
        {
            // Only items[0] is read, so the list must hold at least one item. Later items get
            // either a new dict from the server chain or a changed DeviceLinkProfName in the same
            // dict on the client chain.
            PropDict exportInfo = new PropDict();
            exportInfo.Add<string>("DeviceLinkProfName", items[0].Name);
            exportInfo.Add<uint>("IotId", _iotId);
            exportInfo.Add<string>("Type", items[0].Type);
            exportInfo.Add<string>("FullPath", this.SelectedPath);
            // Upload to server jobRes, so only need to send client id to server
            exportInfo.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            // IsServer mirrors SourceType, so one SaveDeviceLinkProfile call shape is used by both
            // chains.
            exportInfo.Add<bool>("IsServer", (this.SourceType == FileSelectionSourceType.Server));

            // Overwrite starts as true only after the user chose overwrite with the same-way
            // option. Otherwise each existing profile triggers its own question.
            if (_bOverwriteAll)
            {
                exportInfo.Add<bool>("Overwrite", true);
            }
            else
            {
                exportInfo.Add<bool>("Overwrite", false);
            }
            exportInfo.Add<string>("RsName", rsName);
            

            return exportInfo;
        }        

        /// <summary>ソースタイプ、フルパスを記録</summary>
        private void SaveSourceTypeFolderPath()
        {
            // Records the source as the string Client or Server and stores SelectedPath only in
            // that source's folder setting, leaving the other source's last folder unchanged.
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.DeviceLinkProfSource = "Client";
                AppSettings.Current.DeviceLinkProfClientFolder = this.SelectedPath;
            }
            else
            {
                AppSettings.Current.DeviceLinkProfSource = "Server";
                AppSettings.Current.DeviceLinkProfServerFolder = this.SelectedPath;
            }
        }

        /// <summary>デバイスリンクプロファイルの保存する</summary>
        /// <param name="dict">保存情報</param>
        /// <param name="completed">処理状態</param>
        private void SaveDeviceLinkProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // Handles every result of one save. Some outcomes first show a question or error
            // message and report through completed only from its callback, and an overwrite answer
            // of Yes re-enters this method with the same dict.
            ResourceProxy.SaveDeviceLinkProfile(dict, (ret) =>
            {
                // 上書き確認ダイアログにて、ボタンイベントで以降の処理を実行します。
                if (_bOverwriteAll == false)
                {
                    // Unless overwrite-all is on, Overwrite is reset after each save returns. The
                    // client chain reuses this dict for later items, and a single Yes must not
                    // carry over to them.
                    dict.Set<bool>("Overwrite", false);
                }

                if (ret == PrintService.ResourceResult.OK)
                {
                    // Only a real save adds the profile name to the list that the server chain
                    // later hands to the factory.
                    finallyExportNameList.Add(dict.Get<string>("DeviceLinkProfName"));
                    // 処理成功
                    Logger.Info("SaveDeviceLinkProf Succeeded.");
                    completed(PROGRESS_RESULT.OK);
                }
                else if (ret == PrintService.ResourceResult.RscExist)
                {
                    // すべてのファイルを対象とする場合は
                    if (_bOverwriteAll == true || _bNoOverwriteAll == true)
                    {
                        // With overwrite-all or skip-all already chosen, an existing profile
                        // counts as done without asking and without being added to the saved
                        // names.
                        Logger.Info("SaveDeviceLinkProf Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        // The plain Yes/No question is used when the dialog was opened for a
                        // single item; there, No ends the export with ERROR.
                        if (fileItemsTotalNum == 1)
                        {
                            AsyncMessage.ShowMessageQuestion(
                                    (sender, e) =>
                                    {
                                         if (e.result == AsyncMessageResult.Yes)
                                         {
                                             // Retrying with Overwrite true sends the same save
                                             // again, and its new result goes through this handler
                                             // from the top.
                                             dict.Set<bool>("Overwrite", true);
                                             SaveDeviceLinkProf(dict, completed);
                                         }
                                         else
                                         {
                                             completed(PROGRESS_RESULT.ERROR);
                                         }
                                  },
                                  "common_resource_export_already_exist", SelectedPath + dict.Get<string>("DeviceLinkProfName") + DPF);
                        }
                        else
                        {
                            // With several items, the question offers a same-way option. Yes with
                            // it sets overwrite-all, No with it sets skip-all for the rest of this
                            // run, and any other answer cancels.
                            AsyncMessage.ShowQuestionMessageWithOption(
                                    (sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            _bOverwriteAll = sameway;
                                            dict.Set<bool>("Overwrite", true);
                                            SaveDeviceLinkProf(dict, completed);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            _bNoOverwriteAll = sameway;
                                            // No skips this profile but reports OK, so the caller
                                            // moves on to the next item.
                                            completed(PROGRESS_RESULT.OK);
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.CANCEL);
                                        }
                                    },
                                    "common_resource_export_already_exist", SelectedPath + dict.Get<string>("DeviceLinkProfName") + DPF);
                        }
                    }
                }
                else if( ret == PrintService.ResourceResult.RscModifyNG )
                {
                    // 【メーカー】自社ジョブの時、メッセージ表示
                    AsyncMessage.ShowErrorMessage(
                              (sender, e) =>
                              {
                                  // For a refused modification, a full disk or any other result,
                                  // the error code is logged and ERROR is reported only from the
                                  // error message's callback.
                                  Logger.Error("SaveDeviceLinkProf failed. Error code is {0}", (int)ret);
                                  completed(PROGRESS_RESULT.ERROR);
                              },
                              "jobRes_ResourceList_Modify_NG_Edit_Error", dict.Get<string>("DeviceLinkProfName"));
                }
                else if (ret == PrintService.ResourceResult.DiskFull)
                {
                    AsyncMessage.ShowErrorMessage(
                                    (sender, e) =>
                                    {
                                        Logger.Error("SaveDeviceLinkProf failed. Error code is {0}", (int)ret);
                                        completed(PROGRESS_RESULT.ERROR);
                                    },
                                    "jobRes_ResourceList_DiskFull_Add_Error", dict.Get<string>("DeviceLinkProfName"));
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(
                              (sender, e) =>
                              {
                                  Logger.Error("SaveDeviceLinkProf failed. Error code is {0}", (int)ret);
                                  completed(PROGRESS_RESULT.ERROR);
                              },
                              "deviceLinkProf_export_fail", dict.Get<string>("DeviceLinkProfName"));
                }
            });
        }

        /// <summary>エクスポートファイルの確認する</summary>
        /// <param name="exportInfo">エクスポートに必要な情報</param>
        /// <param name="completed">処理状態</param>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // The server-side file is the profile name under the per-client temporary folder with
            // no extension, while the local target adds .dpf. For profile A and client ID 7, the
            // pair is /UI/7/JobResColorExport/A and SelectedPath + A.dpf.
            StringBuilder serverFilePath = new StringBuilder();
            serverFilePath.Append(EXPORT_PATH_UI);
            serverFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            serverFilePath.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            serverFilePath.Append(exportInfo.Get<string>("DeviceLinkProfName"));
            
            StringBuilder localFilePath = new StringBuilder();
            localFilePath.Append(SelectedPath);
            localFilePath.Append(exportInfo.Get<string>("DeviceLinkProfName"));
            localFilePath.Append(DPF);

            // The local file's existence is checked before the server save, so any overwrite
            // question for this item comes before work is done for it.
            FileInfo fInfo = new FileInfo(localFilePath.ToString());

            // An existing file leads to a question only when overwrite-all is off; skip-all then
            // decides between asking and skipping silently.
            if (!_bOverwriteAll && fInfo.Exists)
            {
                if (_bNoOverwriteAll == false)
                {
                    // For a single-item export, No or a failed write check ends with ERROR, which
                    // the client handler reports as completed(true).
                    if (fileItemsTotalNum == 1)
                    {
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // yesだったら、上書き確認し、ファイル削除
                                try
                                {
                                    // If the local file cannot be written, an error is shown and
                                    // the chain stops with ERROR, so no later items are processed.
                                    fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.ToString());
                                    AsyncMessage.ShowErrorMessage((s, ev) =>
                                    {
                                        completed(PROGRESS_RESULT.ERROR);
                                    }, "common_file_generalException", fInfo.FullName);
                                    return;
                                }

                                // completed is passed straight through. On success the download
                                // removes the single item, leaving the queue empty as the client
                                // handler expects.
                                DownloadExportDeviceLinkProf(serverFilePath.ToString(), exportInfo, fInfo, completed);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", localFilePath.ToString());
                    }
                    else
                    {
                        // In a multi-item export, Yes continues with the next head after a
                        // successful download, because DownloadExportDeviceLinkProf has already
                        // removed the finished item.
                        AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                        {
                            if (e.result == AsyncMessageResult.Yes)
                            {
                                // The same-way option turns this Yes into overwrite-all, so later
                                // existing files are downloaded without asking.
                                _bOverwriteAll = e.sameway;
                                DownloadExportDeviceLinkProf(serverFilePath.ToString(), exportInfo, fInfo, (result) =>
                                {
                                    if (result == PROGRESS_RESULT.OK)
                                    {
                                        SetBusyState(_exportItemList);

                                        if (_exportItemList.Count > 0)
                                        {
                                            // Only DeviceLinkProfName is changed before recursing;
                                            // the rest of the dict is reused as built for the
                                            // first item.
                                            exportInfo.Set<string>("DeviceLinkProfName", _exportItemList[0].Name);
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
                                });
                            }
                            else if (e.result == AsyncMessageResult.No)
                            {
                                // No skips this file without saving or downloading. With the
                                // same-way option, later existing files are skipped silently by
                                // the skip-all branch below.
                                _bNoOverwriteAll = e.sameway;
                                _exportItemList.RemoveAt(0);

                                SetBusyState(_exportItemList);

                                if (_exportItemList.Count > 0)
                                {
                                    exportInfo.Set<string>("DeviceLinkProfName", _exportItemList[0].Name);
                                    ConfirmationOverwriteExport(exportInfo, completed);
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.OK);
                                }
                            }
                            else
                            {
                                // Any other answer cancels the rest of the queue.
                                completed(PROGRESS_RESULT.CANCEL);
                            }
                        }, "common_resource_export_already_exist", localFilePath.ToString());

                    }
                }
                else
                {
                    // Skip-all is on, so the existing file is left alone and the head is dropped.
                    // When that was the last item, the chain ends with OK.
                    _exportItemList.RemoveAt(0);

                    if (_exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);
                    }
                    else
                    {
                        SetBusyState(_exportItemList);

                        exportInfo.Set<string>("DeviceLinkProfName", _exportItemList[0].Name);
                        ConfirmationOverwriteExport(exportInfo, completed);
                    }
                }
            }
            else
            {
                if (fInfo.Exists)
                {
                    try
                    {
                        // Reached with overwrite-all or with no existing file. A file that cannot
                        // be written ends the whole chain the same way as above.
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            completed(PROGRESS_RESULT.ERROR);
                        }, "common_file_generalException", fInfo.FullName);
                        return;
                    }
                }

                // After a successful download, the next head is taken, or OK is reported once the
                // queue is empty. Any other result ends the chain and is passed up unchanged.
                DownloadExportDeviceLinkProf(serverFilePath.ToString(), exportInfo, fInfo, (result) =>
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
                            exportInfo.Set<string>("DeviceLinkProfName", _exportItemList[0].Name);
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

        /// <summary>デバイスリンクプロファイルのエクスポートProcess処理</summary>
        /// <param name="serverFilePath">サーバーファイルパス</param>
        /// <param name="dict">エクスポートに必要な情報</param>
        /// <param name="fInfo">ファイル</param>
        /// <param name="completed">処理状態</param>
        private void DownloadExportDeviceLinkProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // The profile is first saved on the server, which may raise its own overwrite
            // question. Only an OK result goes on to the download; any other result is returned as
            // it is.
            SaveDeviceLinkProf(dict, (ret) =>
            {
                if (ret != PROGRESS_RESULT.OK)
                {
                    Logger.Error("SaveDeviceLinkProf failed. result is {0}", ret);
                    completed(ret);
                    return;
                }

                // When flag is set, it is cleared and OK is reported with no download and no item
                // removed from the queue, so it suppresses exactly one download.
                if (flag)
                {
                    flag = false;
                    completed(PROGRESS_RESULT.OK);
                    return;
                }

                // The progress callback is empty; the bar advances only through SetBusyState
                // between items.
                ServiceLocator.File.Download(

                    serverFilePath,

                    (int progress, long curr, long total) =>
                    {
                    },

                    (result, inStream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            try
                            {
                                // FileMode.Create truncates an existing file or creates a new one.
                                // The stream is copied in reads of up to 1024 bytes until Read
                                // returns 0.
                                using (FileStream sfs = new FileStream(fInfo.FullName, FileMode.Create))
                                {
                                    int Length = 1024;
                                    int len;
                                    byte[] buffer = new byte[Length];
                                    while ((len = inStream.Read(buffer, 0, Length)) > 0)
                                    {
                                        for (int i = 0; i < len; i++)
                                        {
                                            sfs.WriteByte(buffer[i]);
                                        }
                                    }
                                }
                                Logger.Info("Download Succeeded.");

                                // The head is removed only after the file is fully written and
                                // before completed, so callers already see the shorter queue when
                                // they check its count.
                                _exportItemList.RemoveAt(0);
                                completed(PROGRESS_RESULT.OK);
                            }
                            catch (UnauthorizedAccessException)
                            {
                                // A refused write and any other exception each show a message and
                                // report ERROR from its callback; the stream is closed in finally
                                // either way.
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error("UnauthorizedAccessException");
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "common_file_unauthorizedAccess", fInfo.FullName);
                            }
                            catch (Exception ex)
                            {
                                AsyncMessage.ShowErrorMessage((s, ev) =>
                                {
                                    Logger.Error(ex.StackTrace);
                                    completed(PROGRESS_RESULT.ERROR);
                                }, "common_file_generalException", fInfo.FullName);
                            }
                            finally
                            {
                                inStream.Close();
                            }
                        }
                        else if (result == ServiceResult.DiskFull)
                        {
                            // A failed download shows a disk-full or generic failure message and
                            // reports ERROR, and no item is removed from the queue.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Download error code is {0}", (int)result);
                                completed(PROGRESS_RESULT.ERROR);
                            }, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                                Logger.Error("Download error code is {0}", (int)result);
                            }, "deviceLinkProf_export_fail", fInfo.FullName);
                        }
                        
                        // サーバ上のファイルを削除
                        StringBuilder downloadFilePath = new StringBuilder();
                        // The server copy is removed after every download result, OK or not, by
                        // prefixing the server's UI temporary directory to the relative path; the
                        // removal result is ignored.
                        downloadFilePath.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        downloadFilePath.Append(serverFilePath);
                        ServiceLocator.General.RemoveFileForce(downloadFilePath.ToString(), (removeFileRet) =>
                        {
                            //nothing to do
                        });
                    }
                 );
            });
        }

        /// <summary>プログレスバーの進捗を更新する</summary>
        /// <param name="exportItemList">未処理のエクスポートリスト</param>
        private void SetBusyState(List<DeviceLinkProfileItemModel> exportItemList)
        {
            // Progress is the share of items no longer queued, in whole percent by integer
            // division: with 3 items and 2 remaining, (3 - 2) * 100 / 3 = 33. fileItemsTotalNum is
            // the divisor, so it must not be zero.
            BusyStateProgressValue = (fileItemsTotalNum - exportItemList.Count) * 100 / fileItemsTotalNum;
            // The message receives the handled count and the total as strings, which are 1 and 3
            // in the example above.
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (fileItemsTotalNum - exportItemList.Count).ToString(), fileItemsTotalNum.ToString());
        }
    }
}
