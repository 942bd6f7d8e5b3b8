/*
 * Exports one or more UserTrc profiles from a dialog. For the server target it saves each one as a
 * resource through the print service; for the client target it also downloads each generated file
 * into a local folder as a .dpu file. Apply checks the chosen folder, stores the target choice,
 * refills a work queue from the items given to the constructor, and passes a property dictionary
 * built from the queue's head item to the server or client routine. Both routines handle one item
 * at a time through asynchronous callbacks: they drop the head of the queue once it is finished or
 * skipped, then recurse for the next. A determinate progress value and text are updated from the
 * number of items that remain. When a profile or local file already exists the user is asked
 * whether to overwrite; with several items the answer can apply to the rest through two shared
 * flags that Apply resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// UserTrcエクスポートのモデルクラス
    /// </summary>
    public class UserTrcExportModel : PropsDialogModel
    {

        #region constants

        /// <summary>
        /// Extension added to each profile name to form the local file name; it also appears in the
        /// overwrite prompts of the server path.
        /// </summary>
        private const string DPU = ".dpu";

        /// <summary>
        /// First segment of the per-client temporary export path on the server,
        /// /UI/&lt;ClientUniqueID&gt;/JobResColorExport/, which is built from these two constants
        /// around the client id.
        /// </summary>
        private const string EXPORT_PATH_UI = "/UI/";

        /// <summary>
        /// Closing segment of that path; for a single file the profile name follows it directly,
        /// with no extension.
        /// </summary>
        private const string EXPORT_PATH_JOBRESCOLOREXPORT = "/JobResColorExport/";

        #endregion

        /// <summary>
        /// Starts from the first entry of DeviceInfo.Items and is then replaced by the constructor
        /// argument; it is sent as IotId in every export dictionary.
        /// </summary>
        private UInt32 _iotId = DeviceInfo.Items[0].Id;

        #region properties

        /// <summary>
        /// Work queue of the current run: each routine exports the item at index 0 and removes it
        /// once that item is finished or skipped, so Count is the number still pending. The
        /// constructor stores the caller's list itself here, and Apply clears and refills it.
        /// </summary>
        private List<UserTrcListItemModel> _exportItemList = new List<UserTrcListItemModel>();

        /// <summary>
        /// Copy of the items taken at construction; Apply rebuilds the work queue from it, so each
        /// run starts with every item.
        /// </summary>
        private List<UserTrcListItemModel> _selectedItemList = new List<UserTrcListItemModel>();

        /// <summary>
        /// Names the print service accepted in this dialog, in order. The server path hands this
        /// list to the factory when the run ends.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// Chosen export target, stored through SourceType.
        /// </summary>
        private FileSelectionSourceType _sourceType;
        /// <summary>
        /// UserTrcProf文字列です。
        /// </summary>
        public String UserTrcProfName
        {
            get
            {
                return _userTrcProfName;
            }
            set
            {
                _userTrcProfName = value;
                OnPropertyChanged("UserTrcProfName");
            }
        }

        /// <summary>
        /// コメント文字列です。
        /// </summary>
        public String Comment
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
        /// UserTrcProfパス文字列です。
        /// </summary>
        private String _userTrcProfName = String.Empty;

        /// <summary>
        /// コメント文字列です。
        /// </summary>
        private String _comment = String.Empty;

        /// <summary>
        /// Export folder. For the client target it is placed directly before the profile name and
        /// .dpu with no separator added, and Apply stores it in AppSettings per target.
        /// </summary>
        public string SelectedPath
        {
            get { return _selectedPath; }
            set
            {
                _selectedPath = value;
                OnPropertyChanged("SelectedPath");
            }
        }

        /// <summary>
        /// Only checked for being non-empty before an export starts.
        /// </summary>
        public string SelectedFolderName
        {
            get { return _selectedFolderName; }
            set
            {
                _selectedFolderName = value;
                OnPropertyChanged("SelectedFolderName");
            }
        }

        private string _selectedPath = String.Empty;
        private string _selectedFolderName = String.Empty;

        public FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set
            {
                _sourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        /// <summary>
        /// Text under the busy indicator; it starts as the generic wait label and becomes a
        /// done-of-total message once Apply calls SetBusyState.
        /// </summary>
        public string BusyStateText 
        {
            get { return _busyStateText; }
            set 
            { 
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// True until Apply switches the indicator to show BusyStateProgressValue.
        /// </summary>
        public bool IsIndeterminateBusyState 
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Whole percentage from 0 to 100, computed by SetBusyState.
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

        #endregion

        #region private propertie
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        private bool _isIndeterminate = true;


        private int _busyStateProgressValue;

        private UserTrcExportFactory _factory;

        /// <summary>
        /// Item count given to the constructor; it is the progress denominator and decides between
        /// the plain Yes/No prompt (one item) and the prompt with an apply-to-all option (several
        /// items).
        /// </summary>
        private int fileItemsTotalNum;

        /// <summary>
        /// Set when the user answers Yes with the apply-to-all option: later existing files are
        /// overwritten without asking, and dictionaries built afterwards by SetExportInfo carry
        /// Overwrite=true.
        /// </summary>
        private bool _bOverwriteAll;

        /// <summary>
        /// Set when the user answers No with the apply-to-all option: later existing items are
        /// skipped without asking.
        /// </summary>
        private bool _bNoOverwriteAll;
        #endregion

        #region constructor

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="factory">UserTrcエクスポートファクトリ</param>
        /// <param name="items">UserTrcリスト</param>
        /// <param name="iotId">IoTId</param>
        public UserTrcExportModel(UserTrcExportFactory factory, List<UserTrcListItemModel> items, UInt32 iotId)
        {
            _factory = factory;
            _iotId = iotId;
            // The total is fixed here and is not recomputed when Apply runs again.
            fileItemsTotalNum = items.Count;

            _exportItemList = items;

            // Copied into a separate list so the selection survives the queue being emptied during
            // a run.
            foreach (UserTrcListItemModel model in items)
            {
                _selectedItemList.Add(model);
            }

            // Name and comment are prefilled only for a single item; for several items both are
            // left empty.
            if (items.Count == 1)
            {
                UserTrcProfName= items[0].Name;
                Comment = items[0].Comment;
            }
            else
            {
                UserTrcProfName = string.Empty;
                Comment = string.Empty;
            }
        }

        #endregion

        #region interface methods

        /// <summary>
        /// 遅延ローディングです。
        /// </summary>
        /// <param name="completed">完了後実行アクション。引数はローディングが成功したかどうかを示します。</param>
        public override void Load(Action<bool> completed)
        {
            // There is nothing to load, so the dialog is reported ready at once.
            completed(true);
        }

        /// <summary>
        /// データを永続化します。
        /// </summary>
        /// <param name="completed">完了後実行アクション。引数は永続化が成功したかどうかを示します。</param>
        public override void Apply(Action<bool> completed)
        {
            if (String.IsNullOrEmpty(SelectedPath) || String.IsNullOrEmpty(SelectedFolderName))
            {
                // not select filename, export folder
                AsyncMessage.ShowWarningMessage(null, 1, "profile_export_notSelect");

                // close Export dialog with fail
                completed(false);
                return;
            }

            // Target and folder are stored before the export runs, so they are kept even if the
            // export then fails or is cancelled.
            SaveSourceTypeFolderPath();
            // Apply-to-all answers from an earlier run must not carry over into this one.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;
            List<string> exportDisplayNameList = new List<string>();
            // Rebuilding from _selectedItemList restores items that an earlier run removed from
            // the queue.
            _exportItemList.Clear();
            foreach (UserTrcListItemModel model in _selectedItemList)
            {
                _exportItemList.Add(model);
                exportDisplayNameList.Add(model.DisplayName);
            }

            // Built from the head item. SetExportInfo reads items[0], so at least one item must be
            // selected.
            var exportInfo = SetExportInfo(_exportItemList);

            // With the full queue, SetBusyState starts at 0%; for example, a total of 3 gives
            // progress 0 and the text for 0 of 3.
            IsIndeterminateBusyState = false;
            SetBusyState(_exportItemList);

            // ConsoleLog
            var txtName = CmsCommonUtils.SetConsoleLogNames(exportDisplayNameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_USERTRC_EXP, txtName);
            // Only Server uses the print-service save alone; every other value goes through the
            // local download chain.
            if (SourceType == FileSelectionSourceType.Server)
            {
                ExportUserTrcProfileOnServer(exportInfo, completed);
            }
            else
            {
                ExportUserTrcProfileOnClient(exportInfo, completed);
            }
        }

        /// <summary>
        /// Runs the client chain, then turns its result into the dialog outcome, removing the
        /// per-client temporary folder on the server in each handled case. OK and ERROR both report
        /// true, so the dialog closes as after success; CANCEL reports false. After that the
        /// factory properties are set to an empty name and no list.
        /// </summary>
        private void ExportUserTrcProfileOnClient(PropDict exportInfo, Action<bool> completed)
        {
            ConfirmationOverwriteExport(exportInfo, (PROGRESS_RESULT ret) =>
            {
                // Temporary folder /UI/<ClientUniqueID>/JobResColorExport/ with no profile name,
                // so the whole folder is removed.
                StringBuilder serverFilePath = new StringBuilder();
                serverFilePath.Append(UserTrcExportModel.EXPORT_PATH_UI);
                serverFilePath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
                serverFilePath.Append(UserTrcExportModel.EXPORT_PATH_JOBRESCOLOREXPORT);

                if (ret == PROGRESS_RESULT.OK)
                {
                    // remove all files
                    if (_exportItemList.Count <= 0)
                    {
                        // Cleanup runs only once the chain has emptied the queue.
                        ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) =>
                        {
                            completed(true);
                            _factory.SetFactoryProps(string.Empty, null);
                        });
                    }
                }
                else if (ret == PROGRESS_RESULT.ERROR)
                {
                    // The remaining items are dropped to end this run; Apply refills the queue for
                    // the next one.
                    _exportItemList.Clear();
                    ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) =>
                    {
                        completed(true);
                        _factory.SetFactoryProps(string.Empty, null);
                    });
                }
                else
                {
                    ServiceLocator.File.RemoveTempFolder(serverFilePath.ToString(), (removeRet) =>
                    {
                        completed(false);
                        _factory.SetFactoryProps(string.Empty, null);
                    });
                }
            });
        }

        /// <summary>
        /// ダウンロード前に存在チェック、上書きの要否、上書き中止
        /// </summary>
        private void ConfirmationOverwriteExport(PropDict exportInfo, Action<PROGRESS_RESULT> completed)
        {
            // Checks the head item and recurses for the next one through the callbacks. The server
            // path is the temporary folder plus the profile name from exportInfo. The local path
            // is SelectedPath + name + .dpu; for example, C:\Out\ and Curve1 give
            // C:\Out\Curve1.dpu.
            StringBuilder sb = new StringBuilder();
            sb.Append(EXPORT_PATH_UI);
            sb.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            sb.Append(EXPORT_PATH_JOBRESCOLOREXPORT);
            sb.Append(exportInfo.Get<string>("UserTrcProfName"));
            string serverFilePath = sb.ToString();

            sb = new StringBuilder();
            sb.Append(SelectedPath);
            sb.Append(exportInfo.Get<string>("UserTrcProfName"));
            sb.Append(DPU);
            string localFilePath = sb.ToString();
            // FileInfo is only used here to test existence and write access;
            // DownloadExportUserTrcProf writes the file later.
            FileInfo fInfo = new FileInfo(localFilePath);

            // A prompt is possible only when the local file exists and overwrite-all has not been
            // chosen.
            if (!_bOverwriteAll && fInfo.Exists)
            {
                if (!_bNoOverwriteAll)
                {
                    // With one item there is no next item, so the plain Yes/No prompt is used and
                    // No ends the run as ERROR.
                    if (fileItemsTotalNum == 1)
                    {
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                        {
                            var btn = e.result;
                            if (btn == AsyncMessageResult.Yes)
                            {
                                try
                                {
                                    // The existing local file is checked for write access
                                    // before download. A failure is reported and stops the run
                                    // as ERROR.
                                    fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                                }
                                catch (Exception exception)
                                {
                                    Logger.Error(exception.ToString());
                                    AsyncMessage.ShowErrorMessage(
                                        (s, ev) =>
                                        {
                                            completed(PROGRESS_RESULT.ERROR);
                                        }, "common_file_generalException", fInfo.FullName);

                                    return;
                                }
                                // Downloads into the existing file; that call removes the item
                                // from the queue on success.
                                this.DownloadExportUserTrcProf(serverFilePath, exportInfo, fInfo, completed);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            }
                        }, "common_resource_export_already_exist", localFilePath);
                        // Returning here keeps the multi-item prompt below from being shown as
                        // well.
                        return;
                    }


                    // Several items: the sameway option of the answer decides whether the answer
                    // is remembered for the remaining items.
                    AsyncMessage.ShowQuestionMessageWithOption((e, args) =>
                    {
                        if (args.result == AsyncMessageResult.Yes)
                        {
                            // Overwrite-all is recorded before the download, so any later existing
                            // file takes the else branch below without a prompt.
                            _bOverwriteAll = args.sameway;
                            this.DownloadExportUserTrcProf(serverFilePath, exportInfo, fInfo, (PROGRESS_RESULT result) =>
                              {
                                  if (result == PROGRESS_RESULT.OK)
                                  {
                                      // The download removed the finished item, so progress is
                                      // refreshed from the shorter queue before the next item; for
                                      // example, a total of 4 with 2 left shows 50%.
                                      this.SetBusyState(this._exportItemList);
                                      if (_exportItemList.Count > 0)
                                      {
                                          exportInfo.Set<string>("UserTrcProfName", _exportItemList[0].Name);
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
                        else if (args.result == AsyncMessageResult.No)
                        {
                            _bNoOverwriteAll = args.sameway;
                            // Declining skips the head item without saving or downloading it.
                            this._exportItemList.RemoveAt(0);
                            this.SetBusyState(this._exportItemList);
                            if (_exportItemList.Count > 0)
                            {
                                exportInfo.Set<string>("UserTrcProfName", _exportItemList[0].Name);
                                ConfirmationOverwriteExport(exportInfo, completed);
                            }
                            else
                            {
                                completed(PROGRESS_RESULT.OK);
                            }
                        }
                        else
                        {
                            // Cancel stops the chain; the remaining items stay in the queue.
                            completed(PROGRESS_RESULT.CANCEL);
                        }
                    }, "common_resource_export_already_exist", localFilePath);
                }
                else
                {
                    // No-to-all was chosen earlier, so existing files are skipped without a prompt
                    // and the chain moves to the next name.
                    this._exportItemList.RemoveAt(0);
                    if (_exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);
                        return;
                    }
                    this.SetBusyState(this._exportItemList);
                    exportInfo.Set<string>("UserTrcProfName", _exportItemList[0].Name);
                    ConfirmationOverwriteExport(exportInfo, completed);
                }
            }
            else
            {
                // This is reached with overwrite-all set or with no existing file; the file is
                // checked for write access only in the overwrite case.
                if (fInfo.Exists)
                {
                    try
                    {
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    }
                    catch (Exception exception)
                    {
                        Logger.Error(exception.ToString());
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                              {
                                  completed(PROGRESS_RESULT.ERROR);
                              }, "common_file_generalException", fInfo.FullName);

                        return;
                    }
                }
                // After a successful download the queue is one item shorter; the chain goes on
                // with the new head, or reports OK once the queue is empty.
                this.DownloadExportUserTrcProf(serverFilePath, exportInfo, fInfo, (PROGRESS_RESULT result) =>
                  {
                      if (result == PROGRESS_RESULT.OK)
                      {
                          if (_exportItemList.Count == 0)
                          {
                              completed(PROGRESS_RESULT.OK);
                          }
                          else
                          {
                              this.SetBusyState(this._exportItemList);
                              exportInfo.Set<string>("UserTrcProfName", _exportItemList[0].Name);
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
        /// Saves the head item through the print service and recurses for the rest, building a new
        /// dictionary each time so that the current overwrite-all flag is used. ERROR still reports
        /// true to the dialog, while CANCEL reports false; in all three outcomes the factory then
        /// receives the list of names actually exported.
        /// </summary>
        private void ExportUserTrcProfileOnServer(PropDict exportInfo, Action<bool> completed)
        {
            this.SaveUserTrcProf(exportInfo, (PROGRESS_RESULT ret) =>
              {
                  if (ret == PROGRESS_RESULT.OK)
                  {
                      // OK also covers an existing profile skipped by a No answer, so the item is
                      // removed in either case.
                      this._exportItemList.RemoveAt(0);
                      if (_exportItemList.Count == 0)
                      {
                          Logger.Debug("Export profile all of successful.");
                          completed(true);
                          _factory.SetFactoryProps(null, finallyExportNameList);
                      }
                      else
                      {
                          this.SetBusyState(this._exportItemList);
                          this.ExportUserTrcProfileOnServer(SetExportInfo(_exportItemList), completed);
                      }
                  }
                  else if (ret == PROGRESS_RESULT.ERROR)
                  {
                      Logger.Error("Export UserTrc profile on server failed.");
                      completed(true);
                      _factory.SetFactoryProps(null, finallyExportNameList);
                  }
                  else
                  {
                      Logger.Error("Export UserTrc profile on server cancel.");
                      completed(false);
                      _factory.SetFactoryProps(null, finallyExportNameList);
                  }
              });
        }

        /// <summary>
        /// Gathers the print-service arguments from the head item and the dialog state. Reads
        /// items[0], so the list must not be empty. Overwrite copies the overwrite-all flag as it
        /// stands at the time of the call.
        /// </summary>
        private PropDict SetExportInfo(List<UserTrcListItemModel> items)
        {
            PropDict dict = new PropDict();
            dict.Add<string>("UserTrcProfName", items[0].Name);
            dict.Add<UInt32>("IotId", _iotId);
            dict.Add<string>("FullPath", this.SelectedPath);
            dict.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            dict.Add<bool>("IsServer", SourceType == FileSelectionSourceType.Server);
            dict.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            if (_bOverwriteAll)
            {
                dict.Add<bool>("Overwrite", true);

            }
            else
            {
                dict.Add<bool>("Overwrite", false);
            }
            return dict;
        }

        /// <summary>
        /// Remembers the chosen target and its folder in AppSettings, keeping a separate folder for
        /// each target.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.UserTrcSource = "Client";
                AppSettings.Current.UserTrcClientFolder = SelectedPath;
            }
            else
            {
                AppSettings.Current.UserTrcSource = "Server";
                AppSettings.Current.UserTrcServerFolder = SelectedPath;
            }
        }

        /// <summary>
        /// UserTrcprofをセーブ
        /// </summary>
        /// <param name="dict"> 送信するDictionary </param>
        private void SaveUserTrcProf(PropDict dict, Action<PROGRESS_RESULT> completed)
        {
            // The name is read before the call so it can be recorded and shown in messages for
            // this item.
            string name = dict.Get<string>("UserTrcProfName");

            // Each branch below ends in completed with OK, ERROR or CANCEL. The exception is when
            // the user agrees to overwrite: the method then calls itself again with Overwrite set,
            // and that call reports instead.
            ResourceProxy.ExportUserTrcProfile(dict, (TalviTec.PPSP.PrintService.ResourceResult result) =>
            {
                // Overwrite is reset unless overwrite-all is set, so a single Yes does not carry
                // over to the next item when the same dictionary is reused, as the client chain
                // does.
                if (!_bOverwriteAll)
                {
                    dict.Set<bool>("Overwrite", false);
                }
                if (result == TalviTec.PPSP.PrintService.ResourceResult.OK)
                {
                    // Only accepted saves are recorded; skipped items are not added.
                    finallyExportNameList.Add(name);
                    Logger.Info("Save UserTrcProf Succeeded.");
                    completed(PROGRESS_RESULT.OK);
                }
                else if (result == TalviTec.PPSP.PrintService.ResourceResult.RscExist)
                {
                    // With either apply-to-all flag set, the existing resource is reported as OK
                    // with no prompt and no retry.
                    if (_bOverwriteAll || _bNoOverwriteAll)
                    {
                        Logger.Info("Save UserTrcProf Succeeded.");
                        completed(PROGRESS_RESULT.OK);
                    }
                    else if (fileItemsTotalNum == 1)
                    {
                        // Single item: Yes retries with Overwrite set and No ends as ERROR. The
                        // prompt shows SelectedPath + name + .dpu, even for the server target.
                        AsyncMessage.ShowMessageQuestion((sender, e) =>
                         {
                             AsyncMessageResult btn = e.result;
                             if (btn == AsyncMessageResult.Yes)
                             {
                                 dict.Set<bool>("Overwrite", true);
                                 this.SaveUserTrcProf(dict, completed);
                             }
                             else
                             {
                                 completed(PROGRESS_RESULT.ERROR);
                             }
                         }, "common_resource_export_already_exist", SelectedPath + name + DPU);
                    }
                    else
                    {
                        // Several items: Yes retries with Overwrite set. No records skip-all
                        // according to the option and reports OK, so the caller moves on without
                        // saving this item. Cancel stops the run.
                        AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                         {
                             bool sameWay = e.sameway;
                             if (e.result == AsyncMessageResult.Yes)
                             {
                                 _bOverwriteAll = sameWay;
                                 dict.Set<bool>("Overwrite", true);
                                 this.SaveUserTrcProf(dict, completed);
                             }
                             else if (e.result == AsyncMessageResult.No)
                             {
                                 _bNoOverwriteAll = sameWay;
                                 completed(PROGRESS_RESULT.OK);
                             }
                             else
                             {
                                 completed(PROGRESS_RESULT.CANCEL);
                             }
                         }, "common_resource_export_already_exist", SelectedPath + name + DPU);
                    }
                }
                else if (result == ResourceResult.DiskFull)
                {
                    // Each error is shown first; ERROR is reported only after the message is
                    // dismissed.
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save UserTrc failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_DiskFull_Add_Error", name);
                }
                else if (result == ResourceResult.RscModifyNG)
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save UserTrc failed by RscModifyNG from {0}", name);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        Logger.Error("Save UserTrc failed. Error code is {0}", (int)result);
                        completed(PROGRESS_RESULT.ERROR);
                    }, "userTrc_export_fail", name);
                }
            });
        }

        /// <summary>
        /// ファイル保存を行います
        /// </summary>
        private void DownloadExportUserTrcProf(string serverFilePath, PropDict dict, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            // Saves the profile through the print service first. Only on OK is the generated file
            // fetched from the server path and written over the local file. Progress reports from
            // the download are ignored.
            SaveUserTrcProf(dict, (PROGRESS_RESULT ret) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    ServiceLocator.File.Download(serverFilePath, (int progress, long curr, long total) =>
                    {
                        return;
                    }, (ServiceResult result, System.IO.Stream inStream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            FileStream fsLocal = null;
                            try
                            {
                                // FileMode.Create creates the file or truncates an existing one,
                                // so an overwrite replaces the whole content.
                                fsLocal = new FileStream(fInfo.FullName, FileMode.Create);
                                int bufferSize = 1024;
                                byte[] buf = new byte[bufferSize];
                                int readOneLen;
                                // Copies the stream in reads of up to 1024 bytes, writing each
                                // byte of the chunk. For example, 2500 bytes take reads of 1024,
                                // 1024 and 452, and then a read of 0 ends the loop.
                                while ((readOneLen = inStream.Read(buf, 0, bufferSize)) > 0)
                                {
                                    for (int n = 0; n < readOneLen; n++)
                                    {
                                        fsLocal.WriteByte(buf[n]);
                                    }
                                }

                                fsLocal.Close();
                                Logger.Info("Download Succeeded.");
                                // The item is removed only after the file is fully written, and
                                // before completed, so the caller sees the shorter queue.
                                _exportItemList.RemoveAt(0);
                                completed(PROGRESS_RESULT.OK);
                            }
                            catch (UnauthorizedAccessException)
                            {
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
                                // Also runs after either catch, so the local file and the download
                                // stream are closed in every case.
                                if (fsLocal != null)
                                {
                                    fsLocal.Dispose();
                                }
                                inStream.Close();
                            }
                        }
                        else if (result == ServiceResult.DiskFull)
                        {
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
                            }, "userTrc_export_fail", fInfo.FullName);

                        }
                        // ServerTempフォルダのファイル削除
                        StringBuilder sb = new StringBuilder();
                        // The temporary file is addressed by its full server path,
                        // UiTempDirOnServer plus serverFilePath. This removal follows whichever
                        // branch ran above, and its result is ignored.
                        sb.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        sb.Append(serverFilePath);
                        ServiceLocator.General.RemoveFileForce(sb.ToString(), (removeFileRet) => { });
                    });
                }
                else
                {
                    Logger.Error("Save UserTrc failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }

        /// <summary>
        /// Sets progress and text from the number of finished items, which is total minus
        /// remaining.
        /// </summary>
        private void SetBusyState(List<UserTrcListItemModel> exportItemList)
        {
            // Whole percent, rounded down: a total of 3 with 1 left gives (2*100)/3 = 66.
            // fileItemsTotalNum must not be zero here.
            this.BusyStateProgressValue = ((this.fileItemsTotalNum - exportItemList.Count) * 100) / this.fileItemsTotalNum;
            // The message receives the done count and the total as its two arguments, for example
            // 2 and 3.
            this.BusyStateText = String.Format(
                               MessageStrings.common_resource_export_progress,
                               (this.fileItemsTotalNum - exportItemList.Count).ToString(),
                               this.fileItemsTotalNum.ToString());
        }

        #endregion
    }
}
