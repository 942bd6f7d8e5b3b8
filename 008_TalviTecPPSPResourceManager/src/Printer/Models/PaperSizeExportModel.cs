/*
 * Exports the selected paper-size resources either into a folder on the server or into a local
 * folder, and reports progress through bindable busy-state properties. Apply resets the overwrite
 * answers, refills the working queue from the selection, writes an operation log, then picks the
 * server or client path from the folder source type. Both paths work on the head of the shared
 * _exportItemList one item per round: the printer service first produces the export file, which is
 * then moved on the server or downloaded to the local file, and the head is removed before the
 * method recurses for the next item. The "overwrite all" and "skip all" answers from the
 * multi-item dialog stay set across rounds, so later conflicts are settled without asking again.
 * Every path ends by removing the temporary folder, in most branches dispatching a list refresh,
 * and calling the completion callback.
 */
using System.IO;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Views;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class PaperSizeExportModel : PropsDialogModel
    {
        /// <summary>
        /// These two constants wrap the client unique ID to form the server temp folder
        /// "/UI/&lt;id&gt;/PrinterResExport/". Several methods build this path separately, so
        /// changing either constant changes the download source and the removed folder together.
        /// </summary>
        private const string EXPORT_PATH_UI = @"/UI/";
        private const string EXPORT_PATH_PRINTERRESEXPORT = @"/PrinterResExport/";

        /// <summary>
        /// Appended to the paper-size name to form the target file name. ExportDownloadPaperSize
        /// gets the name back by cutting at the last dot, so the name plus this suffix must
        /// round-trip.
        /// </summary>
        private const string PSZ = ".psz";

        /// <summary>
        /// ownerModal传来的type
        /// </summary>
        private uint _type = 1;
        /// <summary>
        /// 忙界面上的文字
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// 忙界面的文字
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
                // Raises the change notification so the bound busy indicator text updates while
                // the export is running.
                base.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// 是否忙搬不停
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// 忙进度条显示模式：false进度条显示,true一直循环滑动
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get
            {
                return this._isIndeterminate;
            }
            set
            {
                this._isIndeterminate = value;
                // Apply sets this to false before the first progress update, so the busy view
                // shows a real percentage instead of a looping bar.
                base.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Percentage from 0 to 100, written only by SetBusyState from the number of items already
        /// handled.
        /// </summary>
        private int _busyStateProgressValue;

        public int BusyStateProgressValue
        {
            get
            {
                return this._busyStateProgressValue;
            }
            set
            {
                this._busyStateProgressValue = value;
                base.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// Working queue of the current run. Its head is always the item being exported. Each
        /// finished or skipped item is removed with RemoveAt(0), and an empty list ends the
        /// recursion. The remaining Count also drives the progress value.
        /// </summary>
        private List<PaperSizeItemModel> _exportItemList = new List<PaperSizeItemModel>();

        /// <summary>
        /// Unchanged copy of the selection, so every Apply call can rebuild the working queue from
        /// scratch.
        /// </summary>
        private List<PaperSizeItemModel> _selectedItemList = new List<PaperSizeItemModel>();

        /// <summary>
        /// Collects the names of items that MoveFile moved successfully on the server path.
        /// </summary>
        private List<string> finallyExportNameList = new List<string>();

        /// <summary>
        /// Size of the selection given to the constructor, fixed for the model's lifetime. It is
        /// the denominator for progress. It also chooses between the plain Yes/No question for a
        /// single item and the question with an "apply to all" option for several items.
        /// </summary>
        private int fileItemsTotalNum = 0;
        /// <summary>
        /// Overwrite all?
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// NoOverwrite all?
        /// </summary>
        private bool _bNoOverwriteAll = false;

        /// <summary>
        /// Copies the PaperSizeItemModel entries of the selection into both the selection list and
        /// the working queue. The passed name and comment are kept only when exactly one entry is
        /// selected.
        /// </summary>
        public PaperSizeExportModel(uint type, string name, string comment, IList selectedItems = null)
        {
            _type = type;
            // The total comes from the raw Count of the list passed in, not from the filtered
            // entries.
            fileItemsTotalNum = selectedItems != null ? selectedItems.Count : 0;
            if (selectedItems != null)
            {
               foreach (PaperSizeItemModel item in selectedItems.OfType<PaperSizeItemModel>().ToList<PaperSizeItemModel>()) 
               {
                   this._selectedItemList.Add(item);
                   this._exportItemList.Add(item);
               }
            }

            // Only a single selection shows a name and comment. Any other count, including none,
            // shows empty strings.
            if (selectedItems != null && selectedItems.Count == 1)
            {
                this._PaperSizeName = name;
                this._PaperSizeComment = comment;
            }
            else
            {
                this._PaperSizeName = string.Empty;
                this._PaperSizeComment = string.Empty;
            }
        }

        /// <summary>
        /// Stores the current name and comment as the original property set, starts with an empty
        /// modified set, and reports success at once without any asynchronous work.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            PropDict dic = new PropDict();
            dic.Add("PaperSizeName", _PaperSizeName);
            dic.Add("PaperSizeComment", _PaperSizeComment);
            this._originalDict = dic;
            this._modifiedDict = new PropDict();
            completed(true);
        }

        /// <summary>
        /// Starts a complete export run. Calling it again restarts from the full selection with
        /// fresh overwrite answers.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            //LACEBESW-1266,保存选择目录数据
            SaveSourceTypeFolderPath();
            
            // Resets the answers so that an "overwrite all" or "skip all" choice from an earlier
            // run does not silently apply to this one.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            // The queue is consumed by RemoveAt(0) during a run, so it is refilled here from the
            // untouched selection.
            this._exportItemList.Clear();
            foreach (var item in this._selectedItemList)
            {
                this._exportItemList.Add(item);

            }

            // Switched before the first SetBusyState call so the view shows 0% at the start of the
            // run.
            this.IsIndeterminateBusyState = false;
            SetBusyState(this._exportItemList);

            int count = this._exportItemList.Count;
            string message = string.Empty;
            if (count > 0)
            {
                // Only the first five items go into the log text, each taken in its string form
                // and followed by a comma.
                for (int i = 0; i < count; i++)
                {
                    if (i < 5)
                    {
                        message += _exportItemList[i] + "," ;
                    }
                }
            }

            // Drops the trailing comma left by the loop.
            message = message.TrimEnd(',');
            if (count > 5)
            {
                // With more than five items, the hidden rest is given as a count. For example, 7
                // items log the first five names plus the number 2.
                message = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, message, count - 5);
            }

            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_EXP, message);
            // The folder source type decides whether the file stays on the server or is downloaded
            // to this machine.
            if (FolderSelection.SourceType == FileSelectionSourceType.Server)
            {
                this.ExportFileOnServer(this._exportItemList, completed);
            }
            else
            {
                this.ExportFileOnClient(this._exportItemList, completed);
            }
        }

        /// <summary>
        /// to server上操作
        /// </summary>
        /// <param name="list">选中的对象</param>
        /// <param name="completed"></param>
        private void ExportFileOnServer(List<PaperSizeItemModel> list, Action<bool> completed)
        {
            // The server temp folder for this client. Every terminal branch below removes it
            // before completing.
            StringBuilder _tempPath = new StringBuilder();
            _tempPath.Append(EXPORT_PATH_UI);
            _tempPath.Append(SystemConfiguration.Current.ClientUniqueID);
            _tempPath.Append(EXPORT_PATH_PRINTERRESEXPORT);

            // Each round handles only the queue head. The next item is reached by the recursive
            // call after a successful move.
            this.ExportFile(list[0].PaperSizeName, (ret, strPath, strExportPath) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    bool bForce = false;

                    // After an earlier "overwrite all" answer, the move is forced so no RscExist
                    // question comes up.
                    if (this._bOverwriteAll)
                    {
                        bForce = true;
                    }

                    this.MoveFile(strPath, strExportPath, bForce, (moveRet) =>
                    {
                        if (moveRet == PROGRESS_RESULT.OK)
                        {
                            // The head is removed only when MoveFile reports OK, which also covers
                            // the case where the user chose not to overwrite.
                            this._exportItemList.RemoveAt(0);

                            if (this._exportItemList.Count > 0)
                            {
                                this.SetBusyState(this._exportItemList);
                                // Recursion continues with the shortened queue, after the progress
                                // has been updated.
                                this.ExportFileOnServer(this._exportItemList, completed);
                            }
                            else
                            {
                                Logger.Debug("Export profile all of successful.");
                                // The last item is done, so the temp folder is removed, listeners
                                // are told to refresh, and the run completes with true.
                                ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                                {
                                   this.PaperSizeListRefresh();
                                   completed(true);
                                });
                            }
                        }
                        else if (moveRet == PROGRESS_RESULT.CANCEL)
                        {
                            // CANCEL comes from the multi-item dialog. The remaining items are
                            // abandoned and the run completes with false.
                            Logger.Debug(@"PaperSize file overwrite cancel.");
                            ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                            {
                                this.PaperSizeListRefresh();
                                completed(false);
                            });
                        }
                        else
                        {
                            // move failed
                            AsyncMessageViewBase.NotifyEventHandler err = null;
                            if (err == null)
                            {
                                err = (sender_exp, exp) =>
                                {
                                    Logger.Error(@"PaperSize file download failed.");
                                    ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                                    {
                                        this.PaperSizeListRefresh();
                                        completed(true);
                                    });
                                };
                            }

                            // The error dialog's callback does the cleanup, so completion waits
                            // until the user dismisses it.
                            AsyncMessage.ShowErrorMessage(err, "jobRes_ResourceList_Export_Error", list[0].PaperSizeName);
                        }
                    });
                }
                else
                {
                    // ExportFile has already shown its own error dialog. This branch only removes
                    // the temp folder and completes, without a refresh event.
                    Logger.Error(@"PaperSize list export failed.");
                    ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                    {
                        completed(true);
                    });
                }
            });
        }

        /// <summary>
        /// 客户端上操作
        /// </summary>
        /// <param name="list">选中的对象</param>
        /// <param name="completed"></param>
        private void ExportFileOnClient(List<PaperSizeItemModel> list, Action<bool> completed)
        {
            // The whole client queue is worked through inside ConfirmationOverwriteExport, which
            // recurses per item and reports a single result here at the end.
            this.ConfirmationOverwriteExport(list, (ret) =>
            {
                StringBuilder _tempPath = new StringBuilder();
                _tempPath.Append(EXPORT_PATH_UI);
                _tempPath.Append(SystemConfiguration.Current.ClientUniqueID);
                _tempPath.Append(EXPORT_PATH_PRINTERRESEXPORT);
                if (ret == PROGRESS_RESULT.OK)
                {
                    // OK is expected only after the queue has been emptied, and then cleanup and
                    // refresh follow.
                    if (this._exportItemList.Count <= 0)
                    {
                        ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                        {
                            this.PaperSizeListRefresh();
                            completed(true);
                        });
                    }
                }
                else if (ret == PROGRESS_RESULT.CANCEL)
                {
                    ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                    {
                        this.PaperSizeListRefresh();
                        completed(false);
                    });
                }
                else
                {
                    // ERROR ends the run. Clearing the queue drops any items not yet exported,
                    // then the run completes with true after cleanup.
                    this._exportItemList.Clear();
                    ServiceLocator.File.RemoveTempFolder(_tempPath.ToString(), (removeRet) =>
                    {
                        this.PaperSizeListRefresh();
                        completed(true);
                    });
                }
            });
        }

        /// <summary>
        /// 确认覆盖导出
        /// </summary>
        /// <param name="list"></param>
        /// <param name="completed"></param>
        private void ConfirmationOverwriteExport(List<PaperSizeItemModel> list, Action<PROGRESS_RESULT> completed)
        {
            // Server-side path of the head item's temp export file, which has no extension. It is
            // later downloaded into the local file.
            StringBuilder serverPath = new StringBuilder();
            serverPath.Append(EXPORT_PATH_UI);
            serverPath.Append(SystemConfiguration.Current.ClientUniqueID);
            serverPath.Append(EXPORT_PATH_PRINTERRESEXPORT);
            serverPath.Append(list[0].PaperSizeName);
            string serverFilePath = serverPath.ToString();

            // Local target is the selected path, then the name, then ".psz". The path is joined
            // without a separator, so SelectedFilePath is expected to end with one.
            StringBuilder path = new StringBuilder();
            path.Append(FolderSelection.SelectedFilePath);
            path.Append(list[0].PaperSizeName);
            path.Append(PSZ);
            string filePath = path.ToString();

            FileInfo fInfo = new FileInfo(filePath);
            // An existing file without an "overwrite all" answer leads either to a question or to
            // a silent skip. Otherwise the file is exported straight away after a write-access
            // check.
            if (!this._bOverwriteAll && fInfo.Exists)
            {
                if (!this._bNoOverwriteAll)
                {
                    // With a single item, a plain Yes/No question is shown. No reports ERROR,
                    // which the client path turns into cleanup and a true completion.
                    if (fileItemsTotalNum == 1)
                    {
                        AsyncMessageViewBase.NotifyEventHandler exist = null;
                        if (exist == null)
                        {
                            exist = (sender, e) =>
                            {
                                AsyncMessageResult ret = e.result;
                                if (ret == AsyncMessageResult.Yes)
                                {
                                    try
                                    {
                                        // The existing file is checked for write access before
                                        // downloading. If that fails, the user sees an error and
                                        // ERROR is reported, and nothing is downloaded.
                                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                                    }
                                    catch (Exception ex)
                                    {
                                        Logger.Error(ex.ToString());
                                        AsyncMessageViewBase.NotifyEventHandler errorfileEvent = null;
                                        if (errorfileEvent == null)
                                        {
                                            errorfileEvent = (s, ev) =>
                                            {
                                                completed(PROGRESS_RESULT.ERROR);
                                            };
                                        }

                                        AsyncMessage.ShowErrorMessage(errorfileEvent, (@"common_file_generalException"), fInfo.FullName);
                                        return;
                                    }
                                    // The single-item case reports the download result straight
                                    // back, because no further items are left to recurse into.
                                    this.ExportDownloadPaperSize(serverFilePath, fInfo, completed);
                                }
                                else
                                {
                                    completed(PROGRESS_RESULT.ERROR);
                                }
                            };
                        }

                        AsyncMessage.ShowMessageQuestion(exist, "common_resource_export_already_exist", (filePath));
                    }
                    else
                    {
                        // With several items, the question offers an option to apply the same
                        // answer to all remaining conflicts.
                        AsyncMessageViewBase.NotifyEventHandler exists = null;
                        if (exists == null)
                        {
                            exists = (sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    // e.sameway tells whether the answer covers all remaining
                                    // items. Yes with that option sets "overwrite all", so later
                                    // existing files take the else branch below without asking.
                                    this._bOverwriteAll = e.sameway;
                                    this.ExportDownloadPaperSize(serverFilePath, fInfo, (result) =>
                                    {
                                        if (result == PROGRESS_RESULT.OK)
                                        {
                                            // ExportDownloadPaperSize has already removed the
                                            // head, so progress is refreshed before deciding
                                            // whether to recurse.
                                            this.SetBusyState(this._exportItemList);
                                            if (this._exportItemList.Count > 0)
                                            {
                                                this.ConfirmationOverwriteExport(list, completed);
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
                                    // No with the option set records "skip all", so later existing
                                    // files go straight to the skip branch. The head is dropped
                                    // without exporting it.
                                    this._bNoOverwriteAll = e.sameway;
                                    this._exportItemList.RemoveAt(0);
                                    this.SetBusyState(this._exportItemList);

                                    if (this._exportItemList.Count > 0)
                                    {
                                        this.ConfirmationOverwriteExport(list, completed);
                                    }
                                    else
                                    {
                                        completed(PROGRESS_RESULT.OK);
                                    }

                                }
                                else
                                {
                                    // Any other dialog result cancels the remaining items.
                                    completed(PROGRESS_RESULT.CANCEL);
                                }
                            };
                        }

                        AsyncMessage.ShowQuestionMessageWithOption(exists, "common_resource_export_already_exist", (filePath));
                    }
                }
                else
                {
                    // "Skip all" is in effect: the existing file is left untouched, and the item
                    // counts as done.
                    this._exportItemList.RemoveAt(0);
                    if (this._exportItemList.Count == 0)
                    {
                        completed(PROGRESS_RESULT.OK);

                    }
                    else
                    {
                        this.SetBusyState(this._exportItemList);
                        this.ConfirmationOverwriteExport(list, completed);
                    }
                }

            }
            else
            {
                // The target may exist because "overwrite all" is set. Opening it for read/write
                // first shows an error and reports ERROR instead of failing later during the
                // download.
                if (fInfo.Exists)
                {
                    try
                    {
                        fInfo.Open(FileMode.Open, FileAccess.ReadWrite).Close();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.ToString());
                        AsyncMessageViewBase.NotifyEventHandler errorfileEvent = null;
                        if (errorfileEvent == null)
                        {
                            errorfileEvent = (sender, e) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            };
                        }

                        AsyncMessage.ShowErrorMessage(errorfileEvent, (@"common_file_generalException"), fInfo.FullName);
                        return;
                    }
                }
                // Same server path as serverFilePath above, built again for the direct export
                // branch.
                StringBuilder newpath = new StringBuilder();
                newpath.Append(EXPORT_PATH_UI);
                newpath.Append(SystemConfiguration.Current.ClientUniqueID);
                newpath.Append(EXPORT_PATH_PRINTERRESEXPORT);
                newpath.Append(list[0].PaperSizeName);

                string strPath = newpath.ToString();
                FileInfo _fInfo = fInfo;

                // On OK the head has already been removed, so this continues with the next item or
                // finishes. Any other result ends the client run with that result.
                Action<PROGRESS_RESULT> downloaded = (downRet) =>
                {
                    if (downRet == PROGRESS_RESULT.OK)
                    {
                        this.SetBusyState(this._exportItemList);
                        if (this._exportItemList.Count > 0)
                        {
                            this.ConfirmationOverwriteExport(list, completed);
                        }
                        else
                        {
                            completed(PROGRESS_RESULT.OK);
                        }
                    }
                    else
                    {
                        completed(downRet);
                    }
                };

                this.ExportDownloadPaperSize(strPath, _fInfo, downloaded);
            }
        }

        /// <summary>
        /// Stores the chosen source and folder in app settings. The client and server folders are
        /// kept in separate settings, so each source remembers its own last folder.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (FolderSelection.SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.PaperSizeSource = "Client";
                AppSettings.Current.PaperSizeClientFolder = FolderSelection.SelectedFilePath;
            }
            else 
            { 
                AppSettings.Current.PaperSizeSource = "Server";
                AppSettings.Current.PaperSizeServerFolder = FolderSelection.SelectedFilePath;
            }

        }

        #region 导出
        /// <summary>
        /// 导出文件,注：导出只有一个psz文件，直接保存在客户端或者保存在服务器上
        /// </summary>
        /// <param name="paperSizeName">纸张名称</param>
        /// <param name="completed"></param>
        private void ExportFile(string paperSizeName, Action<PROGRESS_RESULT, string, string> completed)
        {
            // Asks the printer service to produce the export file for one paper size under this
            // client's ID. The callback receives the produced file path and the target path.
            bool bRet = true;
            int nRet = 0;
            string strPath = "";
            string strExportPath = "";
            ServiceLocator.Printer.PaperSizeListExport(this._type, paperSizeName, SystemConfiguration.Current.ClientUniqueID, (PropDict result) =>
            {
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (!bRet)
                {
                    switch (nRet)
                    {
                        // A missing resource gets its own message. Every other failure code shows
                        // the generic export error.
                        case (int)PrinterResourceCommonModel.PRINTER_RESOURCE_ERROR.RSC_NOT_EXIST:
                            AsyncMessageViewBase.NotifyEventHandler err = null;
                            if (err == null)
                            {
                                err = (sender, e) =>
                                {
                                    AsyncMessageResult ret = e.result;
                                    // Completion with ERROR is made from the dialog callback, and
                                    // only for an OK result.
                                    if (ret == AsyncMessageResult.OK)
                                    {
                                        completed(PROGRESS_RESULT.ERROR, string.Empty, string.Empty);
                                    }
                                };
                            }

                            AsyncMessage.ShowErrorMessage(err, "jobRes_ResourceList_NotExist_Export_Error", paperSizeName);
                            break;
                        default:
                            AsyncMessageViewBase.NotifyEventHandler unknownerr = null;
                            if (unknownerr == null)
                            {
                                unknownerr = (sender, e) =>
                                {
                                    AsyncMessageResult ret = e.result;
                                    if (ret == AsyncMessageResult.OK)
                                    {
                                        completed(PROGRESS_RESULT.ERROR, string.Empty, string.Empty);
                                    }
                                };
                            }

                            AsyncMessage.ShowErrorMessage(unknownerr, "jobRes_ResourceList_Export_Error", paperSizeName);
                            break;
                    }
                }
                else
                {
                    // strRecPath is where the service put the produced file. The target is the
                    // selected folder item's full name, plus the paper-size name, plus ".psz".
                    strPath = result.Get<string>("strRecPath");
                    strExportPath = FolderSelection.SelectedFolderItem.FullName + paperSizeName + PSZ;

                    completed(PROGRESS_RESULT.OK, strPath, strExportPath);
                }
            });
        }

        /// <summary>
        /// 将Psz文件保存到服务器上或者客户端
        /// </summary>
        /// <param name="strPath">目录路径</param>
        /// <param name="strExportPath">存储路径</param>
        /// <param name="completed"></param>
        private void MoveFile(string strPath, string strExportPath, bool bForce, Action<PROGRESS_RESULT> completed)
        {
            // Taken from the queue head before the asynchronous call, so messages and the success
            // list name the item being moved.
            string name = this._exportItemList[0].PaperSizeName;

            ServiceLocator.Printer.PaperSizeMoveFile(strPath, strExportPath, bForce, (result) =>
            {
                if (!this._bOverwriteAll)
                {
                    bForce = false;
                }

                switch (result)
                {
                    // Only a real move adds the name to finallyExportNameList.
                    case ResourceResult.OK:
                        finallyExportNameList.Add(name);
                        Logger.Info(@"Move papersize succeeded.");
                        completed(PROGRESS_RESULT.OK);
                        break;

                    // The target already exists. With either "all" answer set, OK is reported
                    // without asking. Under "skip all" that means the file is left as it is, and
                    // the head is still removed by the caller.
                    case ResourceResult.RscExist:
                        if (this._bOverwriteAll || this._bNoOverwriteAll)
                        {
                            Logger.Info(@"Save UserTrcProf Succeeded.");
                            completed(PROGRESS_RESULT.OK);
                        }
                        else
                        {
                            // With a single item, Yes retries the move with force set. No reports
                            // ERROR.
                            if (fileItemsTotalNum == 1)
                            {
                                AsyncMessageViewBase.NotifyEventHandler exist = null;
                                if ( exist == null )
                                {
                                    exist = (sender, e) =>
                                    {
                                        AsyncMessageResult ret = e.result;
                                        if (ret == AsyncMessageResult.Yes)
                                        {
                                            // A forced retry passes its result straight through,
                                            // so a second failure shows its own message.
                                            this.MoveFile(strPath, strExportPath, true, (downRet) =>
                                            {
                                                completed(downRet);
                                            });
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.ERROR);
                                        }
                                    };
                                }

                                AsyncMessage.ShowMessageQuestion(exist, "common_resource_export_already_exist", strExportPath);
                            }
                            else
                            {
                                AsyncMessageViewBase.NotifyEventHandler exists = null;
                                if ( exists == null )
                                {
                                    exists = (sender, e) =>
                                    {
                                        // sameway is stored in the flag that matches the answer.
                                        // Yes sets "overwrite all" and retries with force. No sets
                                        // "skip all" and reports OK so the caller moves on. Any
                                        // other answer reports CANCEL.
                                        bool _boverwriteAll = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            this._bOverwriteAll = _boverwriteAll;
                                            this.MoveFile(strPath, strExportPath, true, (downRet) =>
                                            {
                                                completed(downRet);
                                            });
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            this._bNoOverwriteAll = _boverwriteAll;
                                            completed(PROGRESS_RESULT.OK);
                                        }
                                        else
                                        {
                                            completed(PROGRESS_RESULT.CANCEL);
                                        }
                                    };
                                }

                                AsyncMessage.ShowQuestionMessageWithOption(exists, "common_resource_export_already_exist", strExportPath);
                            }
                        }

                        break;

                    // Locked resources, a full disk and any other result each show a specific
                    // message. ERROR is reported only once the user closes the dialog.
                    case ResourceResult.RscLocked:
                        AsyncMessageViewBase.NotifyEventHandler errlock = null;
                        if (errlock == null)
                        {
                            errlock = (sender_exp, exp) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            };
                        }

                        AsyncMessage.ShowErrorMessage(errlock, "jobRes_ResourceList_Modify_NG_Edit_Error", name);
                        break;

                    case ResourceResult.DiskFull:
                        AsyncMessageViewBase.NotifyEventHandler errfull = null;
                        if (errfull == null)
                        {
                            errfull = (sender_exp, exp) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            };
                        }

                        AsyncMessage.ShowErrorMessage(errfull, "jobRes_ResourceList_DiskFull_Add_Error", name);
                        break;

                    default:
                        AsyncMessageViewBase.NotifyEventHandler err = null;
                        if (err == null)
                        {
                            err = (sender_exp, exp) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            };
                        }

                        AsyncMessage.ShowErrorMessage(err, "jobRes_ResourceList_Export_Error", name);
                        break;
                }
            });
        }

        /// <summary>
        /// Gets the paper-size name back by cutting the local file name at its last dot, for
        /// example "A4 Custom.psz" becomes "A4 Custom". It then has the printer service produce the
        /// export, downloads serverFilePath, and writes it to fInfo.
        /// </summary>
        private void ExportDownloadPaperSize(string serverFilePath, FileInfo fInfo, Action<PROGRESS_RESULT> completed)
        {
            this.ExportFile(fInfo.Name.Substring(0, fInfo.Name.LastIndexOf('.')), (ret, strPath, strExportPath) =>
            {
                if (ret == PROGRESS_RESULT.OK)
                {
                    // The progress callback is empty, so the busy bar only advances per item, not
                    // per byte.
                    ServiceLocator.File.Download(serverFilePath, (progress, curr, total) =>
                    {

                    }, (result, inStream) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            //保存文件到目录
                            PROGRESS_RESULT tryResult = PROGRESS_RESULT.ERROR;
                            FileStream fs = null;
                            try
                            {
                                // FileMode.Create truncates an existing file, which is how an
                                // overwrite confirmed by the user takes effect.
                                fs = new FileStream(fInfo.FullName, FileMode.Create);
                                int size;
                                int BUFFERSIZE = 1024;
                                byte[] buf = new byte[BUFFERSIZE];
                                // Copies in 1024-byte chunks until Read returns 0 at the end of
                                // the stream.
                                while ((size = inStream.Read(buf, 0, BUFFERSIZE)) > 0)
                                {
                                    for (int i = 0; i < size; ++i)
                                    {
                                        fs.WriteByte(buf[i]);
                                    }
                                }

                                fs.Close();
                                Logger.Info("Download Succeeded.");
                                tryResult = PROGRESS_RESULT.OK;
                            }
                            catch (System.UnauthorizedAccessException)
                            {
                                AsyncMessageViewBase.NotifyEventHandler unauth = null;
                                if (unauth == null)
                                {
                                    unauth = (sender, e) =>
                                    {
                                        Logger.Error("UnauthorizedAccessException");
                                        tryResult = PROGRESS_RESULT.ERROR;
                                    };
                                }

                                AsyncMessage.ShowErrorMessage(unauth, "common_file_unauthorizedAccess", fInfo.FullName);
                            }
                            catch (Exception ex)
                            {
                                AsyncMessageViewBase.NotifyEventHandler err = (sender, exp) =>
                                {
                                    Logger.Error(ex.StackTrace);
                                    tryResult = PROGRESS_RESULT.ERROR;
                                };

                                AsyncMessage.ShowErrorMessage(err, "common_file_generalException", fInfo.FullName);
                            }
                            finally
                            {
                                // Runs on success and on failure alike. The stream is closed, the
                                // head is removed so the queue advances, and completion gets
                                // tryResult.
                                if (fs != null)
                                {
                                    fs.Dispose();
                                }
                                inStream.Close();
                                this._exportItemList.RemoveAt(0);
                                completed(tryResult);
                            }
                        }
                        else if (result == ServiceResult.DiskFull)
                        {
                            AsyncMessageViewBase.NotifyEventHandler errfull = null;
                            if (errfull == null)
                            {
                                errfull = (sender, exp) =>
                                {
                                    Logger.Error("Download error code is {0}", (int)result);
                                    completed(PROGRESS_RESULT.ERROR);
                                };
                            }

                            AsyncMessage.ShowErrorMessage(errfull, "jobRes_ResourceList_DiskFull_Add_Error", fInfo.FullName);
                        }
                        else
                        {
                            AsyncMessageViewBase.NotifyEventHandler err = null;
                            if (err == null)
                            {
                                err = (sender, exp) =>
                                {
                                    completed(PROGRESS_RESULT.ERROR);
                                    Logger.Error("Download error code is {0}", (int)result);
                                    
                                };
                            }

                            AsyncMessage.ShowErrorMessage(err, "jobRes_ResourceList_Export_Error", fInfo.FullName);
                        }

                        //删服务器上的临时文件
                        StringBuilder rmFilePathOnSvr = new StringBuilder();
                        rmFilePathOnSvr.Append(SystemConfiguration.Current.UiTempDirOnServer);
                        rmFilePathOnSvr.Append(serverFilePath);

                        ServiceLocator.General.RemoveFileForce(rmFilePathOnSvr.ToString(), (removeFileRet) =>
                        {
                        });
                    });
                }
                else
                {
                    // A failure from ExportFile is passed through unchanged, and the head stays in
                    // the queue.
                    Logger.Error("Save UserTrc failed. result is {0}", ret);
                    completed(ret);
                }
            });
        }
        #endregion

        #region 下载Psz
        /// <summary>
        /// Downloads strPath and writes it to an explicit local path in 1024-byte chunks. The head
        /// is removed and OK is reported only when no exception occurred. Errors report ERROR once
        /// their dialog is closed.
        /// </summary>
        private void DownloadFile(string strPath, string strExportPath, Action<PROGRESS_RESULT> completed)
        {
            ServiceLocator.File.Download(strPath, (progress, curr, total) =>
            {

            }, (result, inStream) =>
            {
                if (result == ServiceResult.OK)
                {
                    //保存文件到目录
                    bool bError = false;
                    FileStream fs = null;

                    try
                    {
                        fs = new FileStream(strExportPath, FileMode.Create);
                        int size;
                        int BUFFERSIZE = 1024;
                        byte[] buf = new byte[BUFFERSIZE];
                        while ((size = inStream.Read(buf, 0, BUFFERSIZE)) > 0)
                        {
                            for (int i = 0; i < size; ++i)
                            {
                                fs.WriteByte(buf[i]);
                            }
                        }

                        fs.Close();
                        Logger.Info("Download Succeeded.");
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                        bError = true;
                        AsyncMessageViewBase.NotifyEventHandler unauth = null;
                        if ( unauth == null )
                        {
                            unauth = ( sender, e ) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            };
                        }

                        AsyncMessage.ShowErrorMessage(unauth, "common_file_unauthorizedAccess", strExportPath);
                    }
                    catch (Exception ex)
                    {
                        bError = true;
                        Logger.Error(ex.StackTrace);

                        AsyncMessageViewBase.NotifyEventHandler err = null;
                        if ( err == null )
                        {
                            err = ( sender, e ) =>
                            {
                                completed(PROGRESS_RESULT.ERROR);
                            };
                        }

                        AsyncMessage.ShowErrorMessage(err, "common_file_generalException", strExportPath);
                    }
                    finally
                    {
                        if ( fs != null )
                        {
                            fs.Dispose();
                        }
                        inStream.Close();
                    }

                    // bError keeps the success path from running after a catch, because those
                    // catches report ERROR through their dialogs.
                    if (!bError)
                    {
                        this._exportItemList.RemoveAt(0);
                        completed(PROGRESS_RESULT.OK);
                    }
                }
                else
                {
                    AsyncMessageViewBase.NotifyEventHandler err = null;
                    if ( err == null )
                    {
                        err = ( sender, e ) =>
                        {
                            completed(PROGRESS_RESULT.ERROR);
                        };
                    }

                    AsyncMessage.ShowErrorMessage(err, "jobRes_ResourceList_Export_Error", strExportPath);
                    Logger.Error("Download error code is {0}", (int)result);
                }

                //删服务器上的临时文件
                StringBuilder rmFilePathOnSvr = new StringBuilder();
                rmFilePathOnSvr.Append(SystemConfiguration.Current.UiTempDirOnServer);
                rmFilePathOnSvr.Append(strPath);

                ServiceLocator.General.RemoveFileForce(rmFilePathOnSvr.ToString(), (removeFileRet) =>
                {
                });
            });
        }


        #endregion

        #region 导出出页面的绑定属性

        /// <summary>
        /// Filled by the constructor only for a single selection, and recorded by Load as the
        /// original value.
        /// </summary>
        private string _PaperSizeName = "";
        public string PaperSizeName
        {
            get
            {
                return this._PaperSizeName;
            }
            set
            {
                this._PaperSizeName = value;
            }
        }

        private string _PaperSizeComment = "";
        public string PaperSizeComment
        {
            get
            {
                return this._PaperSizeComment;
            }
            set
            {
                this._PaperSizeComment = value;
            }
        }

        /// <summary>
        /// Gives the chosen source type, selected path and folder item. It is read by Apply and by
        /// every export step, so it must be assigned before Apply runs.
        /// </summary>
        public FolderSelectionViewModel FolderSelection { get; set; }

        #endregion

        private void SetBusyState(List<PaperSizeItemModel> exportItemList)
        {
            // Counts handled items against the fixed total, using integer math. For example, a
            // total of 4 with 3 left gives (4-3)*100/4 = 25. A total of 3 with 2 left gives 33
            // after truncation.
            this.BusyStateProgressValue = (fileItemsTotalNum - exportItemList.Count) * 100 / fileItemsTotalNum;
            // The text shows handled and total as strings, for example "1" and "4", filled into
            // the localized progress format.
            this.BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (fileItemsTotalNum - exportItemList.Count).ToString(), fileItemsTotalNum.ToString());
        }

        private void PaperSizeListRefresh()
        {
            // The arguments mark this refresh as not coming from an import, with an empty import
            // name and IsImport set to false.
            PropDict dict = new PropDict();
            dict.Add(@"ImportPaperSizeName", string.Empty);
            dict.Add(@"IsImport", false);
            ServerEvent @event = new ServerEvent
            {
                type = @"PaperSize_Refresh",
                args = dict
            };
            // Sends the PaperSize_Refresh event so listeners reload the paper-size list after an
            // export run.
            ServiceLocator.Event.DispatchEvent(@event);
        }
    }
}
