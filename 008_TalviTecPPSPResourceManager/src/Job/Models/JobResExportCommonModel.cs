/*
 * Exports the selected job resources of one type to a folder the user picked. In client mode each
 * resource is downloaded from the server into a local folder; in server mode the server is asked
 * to write it into a server-side folder. Apply saves the chosen folder in AppSettings and writes a
 * console log entry listing up to five names when the type has a log code. It then starts
 * ExportOnClient or ExportOnServer according to the folder's source type. Both exporters treat
 * _resNamesToExport as a queue: they handle the head item through asynchronous service and message
 * callbacks, remove it on success or skip, update the busy progress and call themselves again for
 * the next item. The overwrite-all and skip-all flags, reset in Apply, carry the user's
 * apply-to-all answer across these calls, and the completed callback reports the outcome to the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// The constructor fixes the resource type, the resource set and the selection for the object's
    /// lifetime. FolderSelection has no default and is read by Apply and both exporters, so it must
    /// be assigned before Apply runs. Apply can be called again: each call rebuilds the queue and
    /// resets the apply-to-all flags, but the same selected list is reused.
    /// </summary>
    public class JobResExportCommonModel : PropsDialogModel
    {
        #region Constants
        /// <summary>
        /// Win32 error codes compared with the low 16 bits of the HRESULT taken from an IOException
        /// during the local file write. 0x27 is 39 and 0x70 is 112. Either value selects the
        /// disk-full message instead of the general export error message.
        /// </summary>
        private const long ERROR_HANDLE_DISK_FULL = 0x27L;
        private const long ERROR_DISK_FULL = 0x70L;
        #endregion

        #region Variables
        /// <summary>
        /// Used as an index into ChangeSufix and as a key for JobResExpLogType, so it must be a
        /// valid index into the first; a type missing from the second is exported without a log.
        /// </summary>
        public int _type;                       //resource type  //NOTE: e.g. ImpRsc = 2, WmkRsc = 6, FormRsc = 9

        /// <summary>
        /// Passed unchanged as the resource set argument of every JobResourceListExport call, in
        /// both client and server mode, together with the queued resource name.
        /// </summary>
        private string _JobRecSetName = "";     //resource set name
        /// <summary>
        /// Backing field for BusyStateProgressValue. It holds a whole-number percentage from 0 to
        /// 100, computed by integer division from the items handled so far and the total selection.
        /// </summary>
        private int _busyStateProgressValue;
        /// <summary>
        /// Filled only when exactly one name is selected. JobRecListNameProp reads it and may strip
        /// the extension. For a multiple selection it stays empty, so no single name is offered.
        /// </summary>
        private string _JobRecListName = "";
        private string _JobRecListCommentProp = "";
        /// <summary>
        /// The caller's list, kept by reference and never changed by this class. Its Count is the
        /// fixed total used for the progress value and text. It also decides between the plain
        /// Yes/No question for one item and the question with an apply-to-all option for several.
        /// Apply copies it into _resNamesToExport, so removing finished items does not shrink this
        /// total.
        /// </summary>
        private List<string> _selectedResNamesList;   //selected resource name
        /// <summary>
        /// Extension appended to every export path, indexed directly by _type. The array has 19
        /// entries, so only types 0 to 18 can be used; a larger value throws
        /// IndexOutOfRangeException wherever the suffix is read. Empty entries add no extension.
        /// For example, _type 9 selects ".frm", so the queued name "Form1" becomes the selected
        /// folder plus "Form1.frm".
        /// </summary>
        private string[] ChangeSufix = new string[] { "", "", ".imp", ".nrm", ".trp", ".pmk", 
                                                           ".wmk", ".cpt", "", ".frm", "", "",
                                                           "", "", ".pgn", ".cmm", ".omm", ".clp", "" };
        // For client mode
        private List<string> _resNamesToExport;
        /// <summary>
        /// Both flags are reset to false at the start of Apply. They are set only from the sameway
        /// option of the multi-item question: a Yes answer sets _bOverwriteAll and a No answer sets
        /// _bNoOverwriteAll. Later recursive calls read them to overwrite or skip without asking
        /// again.
        /// </summary>
        private bool _bOverwriteAll, _bNoOverwriteAll;

        /// <summary>
        /// Console log category per resource type. Apply looks up _type here; a type missing from
        /// this table, such as NrmRsc or CptRsc, has no log code, so no log entry is written.
        /// </summary>
        private Dictionary<int, ConsoleLogType> JobResExpLogType = new Dictionary<int, ConsoleLogType>
        {
            {(int)JobResourceType.ImpRsc, (ConsoleLogType)0x6004},
            {(int)JobResourceType.TrpRsc, (ConsoleLogType)0x5C04},
            {(int)JobResourceType.PmkRsc, (ConsoleLogType)0x6704},
            {(int)JobResourceType.WmkRsc, (ConsoleLogType)0x6504},
            {(int)JobResourceType.FormRsc, (ConsoleLogType)0x6404},
            {(int)JobResourceType.PgnRsc, (ConsoleLogType)0x6604},
            {(int)JobResourceType.CmmRsc, (ConsoleLogType)0x6104},
            {(int)JobResourceType.OmmRsc, (ConsoleLogType)0x6204},
            {(int)JobResourceType.ClpRsc, (ConsoleLogType)0x6304},
        };

        #endregion



        #region Busy Indicator And Message
        /// <summary>
        /// Bound text of the busy indicator. Apply first sets it to the count "0" out of the total.
        /// Each handled item that leaves the queue non-empty then sets it to the number done out of
        /// the same total, using the same format string.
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
        /// Initial wait label, shown until Apply replaces it with the counted progress text.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// Starts as true, from the field below. Apply sets it to false before any export begins,
        /// so the indicator shows BusyStateProgressValue as a determinate value for the whole run.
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
        private bool _isIndeterminate = true;

        /// <summary>
        /// Set after each handled item while items remain. On the last item the completion branch
        /// calls completed instead, so the value is not raised to 100 by this class. Each setter
        /// raises OnPropertyChanged with the property name so bound views refresh.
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

        #endregion Busy Indicator And Message

        #region Constructor
        /// <summary>
        /// JobResExportCommonModel
        /// </summary>
        public JobResExportCommonModel(int type, string recset, List<string> names, string comment)
        {
            // names must not be null, because its Count is read below. The list is stored as
            // given, so changes the caller makes to it before Apply also change what Apply
            // exports.
            this._type = type;
            this._JobRecSetName = recset;

            this._selectedResNamesList = names;

            // With ["A"] the name becomes "A" and the comment is kept. With ["A","B"], or with an
            // empty list, both stay empty and the comment argument is ignored.
            if (names.Count == 1)
            {
                this._JobRecListName = names[0];
                this._JobRecListCommentProp = comment;
            }
            else
            {
                this._JobRecListName = "";
                this._JobRecListCommentProp = "";
            }
        }
        #endregion

        #region ResourceInputViewModelViewModelBase Method
        /// <summary>
        /// Nothing has to be fetched before the dialog opens, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Apply resets per-run state, shows zero progress and checks that a folder is chosen. It
        /// then stores the folder, writes the console log and hands off to the client or server
        /// exporter. Apply returns as soon as the first asynchronous request is started. The result
        /// reaches the dialog only through completed, from inside a service or message callback.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // The flags are cleared here so that an apply-to-all answer from a previous run does
            // not silently overwrite or skip items in this one.
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;
            // The queue is a fresh copy of the selection. The exporters remove items from its head
            // as each one finishes, while _selectedResNamesList keeps the total for the progress
            // arithmetic.
            this._resNamesToExport = new List<string>();

            foreach (var select in this._selectedResNamesList)
            {
                this._resNamesToExport.Add(select);
            }

            IsIndeterminateBusyState = false;
            BusyStateProgressValue = 0;
            // With three selected names the text is formatted with "0" and "3". The same format is
            // used later with the running count in place of "0".
            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, "0", this._selectedResNamesList.Count.ToString());

            var folder = FolderSelection;
            // Without a selected folder nothing is stored, logged or exported. Only the error
            // message below is shown.
            if (folder.SelectedFolderItem != null)
            {
                // The folder is stored before the export starts, so it is remembered for the next
                // dialog even if the export later fails or is cancelled.
                StoreFolderSettings();
                int nSize = this._resNamesToExport.Count;
                var str = string.Empty;
                if (nSize > 0)
                {
                    // Only the first five names go into the log text, each followed by a comma.
                    // The trailing comma is removed after the loop. With an empty queue the text
                    // stays empty.
                    for (int nIndex = 0; nIndex < nSize; nIndex++)
                    {
                        if (nIndex < 5)
                        {
                            str += this._resNamesToExport[nIndex] + ",";
                        }
                    }
                }
                str = str.TrimEnd(',');
                // With eight names the text is "a,b,c,d,e" and the format string receives that
                // text and the count 3, the number of names left out.
                if (nSize > 5)
                {
                    str = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, (str), (nSize - 5));
                }
                ConsoleLogType logType;
                // A type with no entry in JobResExpLogType writes no log entry, but the export
                // still goes ahead.
                if (JobResExpLogType.TryGetValue(_type, out logType))
                {
                    ConsoleLogGenerator.Current.AddLog(logType, str);
                }

                // The folder's source type decides where files are written. Client means a
                // download to the local machine; any other source type goes to ExportOnServer.
                if (folder.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
                {
                    ExportOnClient(completed);
                }
                else
                {
                    ExportOnServer(completed);
                }
            }
            else
            {
                // completed(false) is called only when the message returns OK. Any other result
                // leaves completed uncalled from this path.
                AsyncMessage.ShowErrorMessage((sender, notify_result) =>
                {
                    var notify_ret = notify_result.result;
                    if (notify_ret == AsyncMessageResult.OK)
                    {
                        completed(false);
                    }
                }, "jobRes_ResourceList_NotSelectFolder_Export_Error");
            }
        }
        #endregion

        /// <summary>
        /// Resource name
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                // For watermark, form and clear-pattern resources the extension is cut off on
                // every read. "logo.wmk" gives "logo" and "logo.v2.wmk" gives "logo.v2". A name
                // with no dot (index -1) or with its only dot at the start (index 0), such as
                // ".wmk", is returned whole, because the test requires an index above zero.
                string rscName = this._JobRecListName;
                int iEraseRscName = 0;
                
                if (_type == (int)JobResourceType.WmkRsc
                    || _type == (int)JobResourceType.FormRsc
                    || _type == (int)JobResourceType.CptRsc)
                {
                    iEraseRscName = rscName.LastIndexOf(".");
                    if (iEraseRscName > 0)
                    {
                        rscName = rscName.Substring(0, iEraseRscName);
                    }
                }
                return rscName;
            }
            // The setter stores the value as given. The getter strips the extension again on each
            // read, so a value written without an extension may still lose text after its last
            // dot.
            set { this._JobRecListName = value; }
        }

        /// <summary>
        /// Resource comment
        /// </summary>
        public string JobRecListCommentProp
        {
            // Plain pass-through. The constructor fills it only for a single selection.
            get { return this._JobRecListCommentProp; }
            set { this._JobRecListCommentProp = value; }
        }

        /// <summary>
        /// Folder selection ViewModel
        /// </summary>
        public Framework.ViewModels.FolderSelectionViewModel FolderSelection { get; set; }

        /// <summary>
        /// Saves the source kind ("Client" or "Server") and the selected folder into the
        /// AppSettings entries that belong to _type. The next export or import dialog of that
        /// resource type can then start in the same place. Only one of the two folder variables is
        /// ever set, so the folder saved for the other side is left unchanged. Types without a
        /// case, for example any value not listed in the switch, store nothing.
        /// </summary>
        private void StoreFolderSettings()
        {
            string folderType = null;
            string clientSelectedFolder = null;
            string serverSelectedFolder = null;

            // The source type decides which folder variable receives SelectedFilePath. The other
            // one stays null, and the null checks in each case skip it.
            if (FolderSelection.SourceType == Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                folderType = "Client";
                clientSelectedFolder = FolderSelection.SelectedFilePath;
            }
            else
            {
                folderType = "Server";
                serverSelectedFolder = FolderSelection.SelectedFilePath;
            }

            // Every case follows the same pattern: it writes the source kind and then, through the
            // null checks, only the folder of that kind.
            switch (this._type)
            {
                case (int)JobResourceType.ImpRsc:
                    AppSettings.Current.ImpositionSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.ImpositionClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.ImpositionServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.NrmRsc:
                    AppSettings.Current.NormalizerSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.NormalizerClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.NormalizerServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.TrpRsc:
                    AppSettings.Current.TrappingSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.TrappingClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.TrappingServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.PmkRsc:
                    AppSettings.Current.UserRegistmarkSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.UserRegistmarkClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.UserRegistmarkServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.WmkRsc:
                    AppSettings.Current.WatermarkSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.WatermarkClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.WatermarkServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.CptRsc:
                    AppSettings.Current.ClearPatternSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.ClearPatternClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.ClearPatternServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.PDFPreflightRsc:
                    AppSettings.Current.PDFPreflightSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.PDFPreflightClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.PDFPreflightServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.FormRsc:
                    AppSettings.Current.FormSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.FormClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.FormServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.PgnRsc:
                    AppSettings.Current.PaginationSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.PaginationClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.PaginationServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.CmmRsc:
                    AppSettings.Current.CustomNoteSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.CustomNoteClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.CustomNoteServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.OmmRsc:
                    AppSettings.Current.NoteSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.NoteClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.NoteServerFolder = serverSelectedFolder;
                    }
                    break;
                case (int)JobResourceType.ClpRsc:
                    AppSettings.Current.ColorPatchSource = folderType;

                    if (clientSelectedFolder != null)
                    {
                        AppSettings.Current.ColorPatchClientFolder = clientSelectedFolder;
                    }
                    if (serverSelectedFolder != null)
                    {
                        AppSettings.Current.ColorPatchServerFolder = serverSelectedFolder;
                    }
                    break;
                // Unlisted types fall here. The export itself still runs; only the folder is not
                // remembered.
                default:
                    break;
            }
        }

        #region Private Method for Client mode

        /// <summary>
        /// Exports the head of _resNamesToExport to the local folder. First it checks for an
        /// existing local file and, if needed, asks whether to overwrite. Then it asks the server
        /// to prepare the resource, downloads it from the client's temporary export folder and
        /// writes it with the type's extension. On success or skip it removes the head and calls
        /// itself again until the queue is empty. Every ending path calls completed (after OK for
        /// error messages) and removes the temporary server folder, ignoring the result of that
        /// removal.
        /// </summary>
        private void ExportOnClient(Action<bool> completed)
        {
            #region Local Action and Function
            // The whole per-item flow lives in this local action, which is called once at the end
            // of the method. The recursive ExportOnClient call for the next item builds a new
            // action, so each item reads the flags and the queue head afresh.
            Action cbAlreadyExist = () =>
            {
                // The queue must hold at least one name here, because index 0 on an empty list
                // throws ArgumentOutOfRangeException. When overwrite-all is already set the
                // existence check is skipped and the direct export below runs without a prompt.
                if (System.IO.File.Exists(this.FolderSelection.SelectedFolderItem.FullName + this._resNamesToExport[0] + ChangeSufix[_type])
                    && !this._bOverwriteAll)
                {
                    // A single selection gets a plain Yes/No question with no apply-to-all option.
                    // Yes exports and overwrites; any other answer cancels the run.
                    if (this._selectedResNamesList.Count == 1)
                    {
                        AsyncMessage.ShowMessageQuestion((sender_exp, notify_exp) =>
                        {
                            var bRet_exp = notify_exp.result;
                            if (bRet_exp == AsyncMessageResult.Yes)
                            {
                                // In client mode the call passes an empty target path and false in
                                // the two flag positions, where ExportOnServer passes the target
                                // path and true. The result carries bResult and, depending on it,
                                // strRecPath or nDetail.
                                ServiceLocator.Job.JobResourceListExport(this._type, this._JobRecSetName, this._resNamesToExport[0], "", false, SystemConfiguration.Current.ClientUniqueID, false, (result) =>
                                {
                                    var bRet = result.Get<bool>("bResult");
                                    if (bRet)
                                    {
                                        string strPath = result.Get<string>("strRecPath");
                                        // strPath must contain "/". LastIndexOf returns -1
                                        // otherwise and Substring throws. Substring keeps the
                                        // slash, so "/a/b/res1" gives "/res1".
                                        int iFind = strPath.LastIndexOf("/");
                                        string strFile = strPath.Substring(iFind);
                                        // The download path is built from this client's unique ID
                                        // and the file name taken from strRecPath. The export call
                                        // and the download must therefore agree on that folder.
                                        string sourceFile = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/" + strFile;

                                        // The progress callback is empty. Only the completion
                                        // callback, with the service result and the stream, is
                                        // used.
                                        ServiceLocator.File.Download(sourceFile, (progress, curr, total) =>
                                        {
                                        }, (result_download, stream_download) =>
                                        {
                                            if (result_download == ServiceResult.OK)
                                            {
                                                // The local file name is the name reported by the
                                                // server, with its leading slash, plus the type's
                                                // extension. It is joined to SelectedFilePath.
                                                string destinationFile = this.FolderSelection.SelectedFilePath + strFile + ChangeSufix[_type];

                                                // Saving the file
                                                FileStream writer = null;
                                                try
                                                {
                                                    // FileMode.Create creates the file or truncates an
                                                    // existing one, which is how an answered overwrite
                                                    // takes effect.
                                                    writer = new FileStream(destinationFile, FileMode.Create);
                                                    // The stream is copied in chunks of at most 1000
                                                    // bytes until Read returns 0. Only bytesRead bytes
                                                    // of each chunk are written, so a short last read
                                                    // writes just its own data.
                                                    int Length = 1000;
                                                    Byte[] buffer = new Byte[Length];
                                                    int bytesRead = 0;

                                                    while ((bytesRead = stream_download.Read(buffer, 0, Length)) > 0)
                                                    {
                                                        writer.Write(buffer, 0, bytesRead);

                                                        // After each write the whole buffer is cleared to
                                                        // zero before the next read.
                                                        for (int i = 0; i < Length; i++)
                                                        {
                                                            buffer[i] = 0;
                                                        }
                                                    }
                                                    // The file is closed before the queue moves on, so
                                                    // it is complete and no longer locked when the next
                                                    // item or the completion runs.
                                                    writer.Close();

                                                    // The head is removed only after a successful write.
                                                    // On any error it is still the failing name, which
                                                    // the error messages below pass as their argument.
                                                    this._resNamesToExport.RemoveAt(0);

                                                    if (this._resNamesToExport.Count == 0)
                                                    {
                                                        // completed(true) is called before the temporary
                                                        // server folder is removed. The removal result is
                                                        // ignored, so a failed cleanup does not change the
                                                        // reported outcome.
                                                        completed(true);

                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // The count handled is the total minus the items
                                                        // left. With 3 selected and 2 left this is
                                                        // (3-2)*100/3 = 33, truncated by integer division.
                                                        // The text shows "1" of "3".
                                                        BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                                        BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                                        ExportOnClient(completed);
                                                    }
                                                }
                                                catch (UnauthorizedAccessException)
                                                {
                                                    // Access to the destination was refused. The message
                                                    // names the destination file, and the run ends with
                                                    // completed(false) after OK, with no further items
                                                    // exported.
                                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                    {
                                                        var notify_ret_ex = notify_ex.result;
                                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                                        {
                                                            bRet = false;
                                                            completed(bRet);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                            {
                                                                //Do nothing
                                                            });
                                                        }
                                                    }, "common_file_unauthorizedAccess", destinationFile);
                                                }
                                                catch (IOException ex)
                                                {
                                                    // For an IOException the stack trace is logged and
                                                    // the message text is chosen from the error code.
                                                    // Then the partly written file is closed and
                                                    // deleted.
                                                    Logger.Error(ex.StackTrace);
                                                    // Get the error code and error message
                                                    long hr = Marshal.GetHRForException(ex) & 0xFFFF;
                                                    // Only the low word of the HRESULT is compared. For
                                                    // example 0x80070070 & 0xFFFF gives 0x70, which
                                                    // selects the disk-full message. Any other code
                                                    // selects the general export error.
                                                    string strErrMsg = (hr == ERROR_HANDLE_DISK_FULL || hr == ERROR_DISK_FULL) ? "jobRes_ResourceList_DiskFull_Export_Error" : "jobRes_ResourceList_Export_Error";

                                                    // ShowErrorMessage receives the completion as a
                                                    // callback. The close and delete below run after
                                                    // this call returns, while completed(false) waits
                                                    // for the OK answer.
                                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                    {
                                                        var notify_ret_ex = notify_ex.result;
                                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                                        {
                                                            bRet = false;
                                                            completed(bRet);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                            {
                                                                //Do nothing
                                                            });
                                                        }
                                                    }, strErrMsg, this._resNamesToExport[0]);

                                                    // writer is non-null only if the FileStream was
                                                    // opened. Closing it releases the handle, so the
                                                    // delete below can succeed. An exception from the
                                                    // close is ignored so the delete is still tried.
                                                    if (writer != null)
                                                    {
                                                        //Release file lock
                                                        try
                                                        {
                                                            writer.Close();
                                                        }
                                                        catch (Exception)
                                                        {
                                                            //ingore exception and remove it,
                                                        }
                                                    }

                                                    // The incomplete file is removed so that no
                                                    // truncated resource is left in the folder. Failure
                                                    // to delete is ignored.
                                                    try
                                                    {
                                                        //Remove the broken file
                                                        File.Delete(destinationFile);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        //ingore exception
                                                    }
                                                    // The return leaves the download callback after
                                                    // cleanup. The finally block below still closes the
                                                    // download stream.
                                                    return;
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Any other exception is logged and reported with
                                                    // the destination path. No further items are
                                                    // exported after this message.
                                                    Logger.Error(ex.StackTrace);
                                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                    {
                                                        var notify_ret_ex = notify_ex.result;
                                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                                        {
                                                            bRet = true;
                                                            completed(bRet);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                            {
                                                                //Do nothing
                                                            });
                                                        }
                                                    }, "common_file_generalException", destinationFile);
                                                }
                                                finally
                                                {
                                                    // The download stream is closed on every path out of
                                                    // the try, including the return in the IOException
                                                    // handler.
                                                    stream_download.Close();
                                                }
                                            }
                                            else
                                            {
                                                // The download itself failed. The run ends with
                                                // completed(false) after OK, and the head item is
                                                // named in the message.
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        // When the server could not prepare the resource, nDetail
                                        // selects the message: not existing, disk full, or the
                                        // general export error for any other code. Each one ends
                                        // the run with completed(false) after OK.
                                        int nRet = result.Get<int>("nDetail");
                                        switch (nRet)
                                        {
                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_NotExist_Export_Error", this._resNamesToExport[0]);
                                                break;
                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_DiskFull_Export_Error", this._resNamesToExport[0]);
                                                break;
                                            default:
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                                break;
                                        }
                                    }
                                });
                            }
                            else
                            {
                                // An answer other than Yes to the single-item question cancels the
                                // export. completed(false) is called at once, without a further
                                // message.
                                completed(false);
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                {
                                    //Do nothing
                                });
                            }
                        }, "common_resource_export_already_exist", this.FolderSelection.SelectedFolderItem.FullName + this._resNamesToExport[0] + ChangeSufix[_type]);

                        // The return stops the direct export at the end of the action from also
                        // running for this item.
                        return;
                    }


                    // After the user chose No with the apply-to-all option, every item whose local
                    // file exists is dropped without a prompt and without a server call. Items
                    // whose file does not exist still reach the direct export below.
                    if (this._bNoOverwriteAll)
                    {
                        this._resNamesToExport.RemoveAt(0);

                        if (this._resNamesToExport.Count == 0)
                        {
                            completed(true);
                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                            {
                                //Do nothing
                            });
                        }
                        else
                        {
                            // Skipped items count as handled. With 4 selected and the first
                            // skipped this is (4-3)*100/4 = 25.
                            BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                            ExportOnClient(completed);
                        }
                    }
                    else
                    {
                        // For several selections the question carries an apply-to-all option. Its
                        // Yes and No answers set the overwrite-all and skip-all flags that
                        // later calls read.
                        AsyncMessage.ShowQuestionMessageWithOption((sender_exp, notify_exp) =>
                        {
                            var bRet_exp = notify_exp.result;
                            // sameway is the state of the apply-to-all option at the moment the
                            // user answered. It is copied into one of the two flags below.
                            var sameway = notify_exp.sameway;
                            if (bRet_exp == AsyncMessageResult.Yes)
                            {
                                // Once this is true, later items skip the existence check at the
                                // top, so they are exported and overwritten without a prompt.
                                this._bOverwriteAll = sameway;
                                // The export, download and write that follow match the single-item
                                // branch. Only the question that led here differs.
                                ServiceLocator.Job.JobResourceListExport(this._type, this._JobRecSetName, this._resNamesToExport[0], "", false, SystemConfiguration.Current.ClientUniqueID, false, (result) =>
                                {
                                    var bRet = result.Get<bool>("bResult");
                                    if (bRet)
                                    {
                                        string strPath = result.Get<string>("strRecPath");
                                        int iFind = strPath.LastIndexOf("/");
                                        string strFile = strPath.Substring(iFind);
                                        string sourceFile = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/" + strFile;

                                        ServiceLocator.File.Download(sourceFile, (progress, curr, total) =>
                                        {
                                        }, (result_download, stream_download) =>
                                        {
                                            if (result_download == ServiceResult.OK)
                                            {
                                                string destinationFile = this.FolderSelection.SelectedFilePath + strFile + ChangeSufix[_type];

                                                // Saving the file
                                                FileStream writer = null;
                                                try
                                                {
                                                    writer = new FileStream(destinationFile, FileMode.Create);
                                                    int Length = 1000;
                                                    Byte[] buffer = new Byte[Length];
                                                    int bytesRead = 0;

                                                    while ((bytesRead = stream_download.Read(buffer, 0, Length)) > 0)
                                                    {
                                                        writer.Write(buffer, 0, bytesRead);

                                                        for (int i = 0; i < Length; i++)
                                                        {
                                                            buffer[i] = 0;
                                                        }
                                                    }
                                                    writer.Close();

                                                    // As in the other branches, the head leaves the
                                                    // queue only after its file has been written and
                                                    // closed.
                                                    this._resNamesToExport.RemoveAt(0);

                                                    if (this._resNamesToExport.Count == 0)
                                                    {
                                                        completed(true);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                    else
                                                    {
                                                        BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                                        BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                                        ExportOnClient(completed);
                                                    }
                                                }
                                                catch (UnauthorizedAccessException)
                                                {
                                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                    {
                                                        var notify_ret_ex = notify_ex.result;
                                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                                        {
                                                            bRet = false;
                                                            completed(bRet);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                            {
                                                                //Do nothing
                                                            });
                                                        }
                                                    }, "common_file_unauthorizedAccess", destinationFile);
                                                }
                                                catch (IOException ex)
                                                {
                                                    Logger.Error(ex.StackTrace);
                                                    // Get the error code and error message
                                                    long hr = Marshal.GetHRForException(ex) & 0xFFFF;
                                                    // The same low-word test picks the disk-full message
                                                    // or the general one for this branch.
                                                    string strErrMsg = (hr == ERROR_HANDLE_DISK_FULL || hr == ERROR_DISK_FULL) ? "jobRes_ResourceList_DiskFull_Export_Error" : "jobRes_ResourceList_Export_Error";

                                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                    {
                                                        var notify_ret_ex = notify_ex.result;
                                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                                        {
                                                            bRet = false;
                                                            completed(bRet);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                            {
                                                                //Do nothing
                                                            });
                                                        }
                                                    }, strErrMsg, this._resNamesToExport[0]);

                                                    if (writer != null)
                                                    {
                                                        //Release file lock
                                                        try
                                                        {
                                                            writer.Close();
                                                        }
                                                        catch (Exception)
                                                        {
                                                            //ingore exception and remove it,
                                                        }
                                                    }

                                                    try
                                                    {
                                                        //Remove the broken file
                                                        File.Delete(destinationFile);
                                                    }
                                                    catch (Exception)
                                                    {
                                                        //ingore exception
                                                    }
                                                    return;
                                                }
                                                catch (Exception ex)
                                                {
                                                    Logger.Error(ex.StackTrace);
                                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                    {
                                                        var notify_ret_ex = notify_ex.result;
                                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                                        {
                                                            bRet = true;
                                                            completed(bRet);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                            {
                                                                //Do nothing
                                                            });
                                                        }
                                                    }, "common_file_generalException", destinationFile);
                                                }
                                                finally
                                                {
                                                    stream_download.Close();
                                                }
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                            }
                                        });
                                    }
                                    else
                                    {
                                        int nRet = result.Get<int>("nDetail");
                                        switch (nRet)
                                        {
                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_NotExist_Export_Error", this._resNamesToExport[0]);
                                                break;
                                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_DiskFull_Export_Error", this._resNamesToExport[0]);
                                                break;
                                            default:
                                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                                {
                                                    var notify_ret_ex = notify_ex.result;
                                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                                    {
                                                        bRet = false;
                                                        completed(bRet);
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                                        {
                                                            //Do nothing
                                                        });
                                                    }
                                                }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                                break;
                                        }
                                    }
                                });
                            }
                            else if (bRet_exp == AsyncMessageResult.No)
                            {
                                // No skips this item. With the option ticked, later existing
                                // files are skipped without a prompt through the branch above.
                                this._bNoOverwriteAll = sameway;
                                // Skipping removes the head without any server call. The run
                                // finishes or continues with the next item in the same way as
                                // after a successful export.
                                this._resNamesToExport.RemoveAt(0);

                                if (this._resNamesToExport.Count == 0)
                                {
                                    completed(true);
                                    ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                    {
                                        //Do nothing
                                    });
                                }
                                else
                                {
                                    BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                    BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                    ExportOnClient(completed);
                                }
                            }
                            else
                            {
                                // Cancel, or any answer other than Yes or No, ends the whole run
                                // with completed(false). Items still queued are not exported.
                                completed(false);
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                {
                                    //Do nothing
                                });
                            }
                        }, "common_resource_export_already_exist", this.FolderSelection.SelectedFolderItem.FullName + this._resNamesToExport[0] + ChangeSufix[_type]);

                        // Leaves the action once the question has been shown. The answer callback
                        // continues the run.
                        return;
                    }
                    // Reached after a skip-all item has been handled. It keeps control from
                    // falling into the direct export below.
                    return;
                }

                // Reached when no local file with that name exists, or when overwrite-all is set.
                // The resource is prepared and downloaded without any question.
                ServiceLocator.Job.JobResourceListExport(this._type, this._JobRecSetName, this._resNamesToExport[0], "", false, SystemConfiguration.Current.ClientUniqueID, false, (result) =>
                {
                    var bRet = result.Get<bool>("bResult");
                    if (bRet)
                    {
                        string strPath = result.Get<string>("strRecPath");
                        int iFind = strPath.LastIndexOf("/");
                        string strFile = strPath.Substring(iFind);
                        string sourceFile = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/" + strFile;

                        ServiceLocator.File.Download(sourceFile, (progress, curr, total) =>
                        {
                        }, (result_download, stream_download) =>
                        {
                            if (result_download == ServiceResult.OK)
                            {
                                string destinationFile = this.FolderSelection.SelectedFilePath + strFile + ChangeSufix[_type];

                                // Saving the file
                                FileStream writer = null;
                                try
                                {
                                    // No prompt was shown on this path, so an existing file is
                                    // overwritten only when overwrite-all allowed the check to be
                                    // skipped.
                                    writer = new FileStream(destinationFile, FileMode.Create);
                                    int Length = 1000;
                                    Byte[] buffer = new Byte[Length];
                                    int bytesRead = 0;

                                    while ((bytesRead = stream_download.Read(buffer, 0, Length)) > 0)
                                    {
                                        writer.Write(buffer, 0, bytesRead);

                                        for (int i = 0; i < Length; i++)
                                        {
                                            buffer[i] = 0;
                                        }
                                    }
                                    writer.Close();

                                    // Success removes the head. An empty queue ends the run;
                                    // otherwise progress is updated and the next item starts.
                                    this._resNamesToExport.RemoveAt(0);

                                    if (this._resNamesToExport.Count == 0)
                                    {
                                        completed(true);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                        {
                                            //Do nothing
                                        });
                                    }
                                    else
                                    {
                                        BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                        BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                        ExportOnClient(completed);
                                    }
                                }
                                catch (UnauthorizedAccessException)
                                {
                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                    {
                                        var notify_ret_ex = notify_ex.result;
                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            completed(bRet);
                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                            {
                                                //Do nothing
                                            });
                                        }
                                    }, "common_file_unauthorizedAccess", destinationFile);
                                }
                                catch (IOException ex)
                                {
                                    Logger.Error(ex.StackTrace);
                                    // Get the error code and error message
                                    long hr = Marshal.GetHRForException(ex) & 0xFFFF;
                                    // Disk-full detection here matches the two prompted branches
                                    // above.
                                    string strErrMsg = (hr == ERROR_HANDLE_DISK_FULL || hr == ERROR_DISK_FULL) ? "jobRes_ResourceList_DiskFull_Export_Error" : "jobRes_ResourceList_Export_Error";

                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                    {
                                        var notify_ret_ex = notify_ex.result;
                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                        {
                                            bRet = false;
                                            completed(bRet);
                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                            {
                                                //Do nothing
                                            });
                                        }
                                    }, strErrMsg, this._resNamesToExport[0]);

                                    if (writer != null)
                                    {
                                        //Release file lock
                                        try
                                        {
                                            writer.Close();
                                        }
                                        catch (Exception)
                                        {
                                            //ingore exception and remove it,
                                        }
                                    }

                                    try
                                    {
                                        //Remove the broken file
                                        File.Delete(destinationFile);
                                    }
                                    catch (Exception)
                                    {
                                        //ingore exception
                                    }
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    Logger.Error(ex.StackTrace);
                                    AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                    {
                                        var notify_ret_ex = notify_ex.result;
                                        if (notify_ret_ex == AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            completed(bRet);
                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                            {
                                                //Do nothing
                                            });
                                        }
                                    }, "common_file_generalException", destinationFile);
                                }
                                finally
                                {
                                    stream_download.Close();
                                }
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                {
                                    var notify_ret_ex = notify_ex.result;
                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                    {
                                        bRet = false;
                                        completed(bRet);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                        {
                                            //Do nothing
                                        });
                                    }
                                }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                            }
                        });
                    }
                    else
                    {
                        int nRet = result.Get<int>("nDetail");
                        switch (nRet)
                        {
                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                {
                                    var notify_ret_ex = notify_ex.result;
                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                    {
                                        bRet = false;
                                        completed(bRet);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                        {
                                            //Do nothing
                                        });
                                    }
                                }, "jobRes_ResourceList_NotExist_Export_Error", this._resNamesToExport[0]);
                                break;
                            case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                {
                                    var notify_ret_ex = notify_ex.result;
                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                    {
                                        bRet = false;
                                        completed(bRet);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                        {
                                            //Do nothing
                                        });
                                    }
                                }, "jobRes_ResourceList_DiskFull_Export_Error", this._resNamesToExport[0]);
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                                {
                                    var notify_ret_ex = notify_ex.result;
                                    if (notify_ret_ex == AsyncMessageResult.OK)
                                    {
                                        bRet = false;
                                        completed(bRet);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResExport/", removeResult =>
                                        {
                                            //Do nothing
                                        });
                                    }
                                }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                break;
                        }
                    }
                });
            };
            #endregion

            // Starts the flow for the current head item. All later work happens in callbacks and
            // in recursive calls.
            cbAlreadyExist();
        }
        #endregion


        #region Private Method for Server mode

        /// <summary>
        /// Exports the head of _resNamesToExport by asking the server to write it directly into the
        /// selected server folder; no file passes through the client. When the server answers
        /// RSC_EXIST, the user is asked, and on Yes the same request is sent again with its last
        /// argument true. On success or skip the head is removed and the method calls itself for
        /// the next item; errors end the run with completed(false) after OK. Unlike client mode, no
        /// temporary folder is removed here.
        /// </summary>
        private void ExportOnServer(Action<bool> completed)
        {
            // The full target path is the selected server folder plus the queued name plus the
            // type's extension. It is sent to the server and also shown in the overwrite question.
            // The queue must not be empty here, because index 0 of an empty list throws.
            string strExportPath = this.FolderSelection.SelectedFolderItem.FullName + this._resNamesToExport[0] + ChangeSufix[_type];

            // The first request passes the current "overwrite all" choice, so once the user has
            // answered Yes with the same-way option, later items overwrite without the server
            // reporting RSC_EXIST.
            bool sameway = this._bOverwriteAll;
            // Server mode passes the target path and true where client mode passes an empty path
            // and false. The last argument carries the overwrite-all choice.
            ServiceLocator.Job.JobResourceListExport(this._type, this._JobRecSetName, this._resNamesToExport[0], strExportPath, true, SystemConfiguration.Current.ClientUniqueID, sameway, (result) =>
            {
                var bRet = result.Get<bool>("bResult");
                // A failed request is sorted by nDetail. Only RSC_EXIST can continue the run;
                // every other code shows a message and ends with completed(false) after OK.
                if (!bRet)
                {
                    int nRet = result.Get<int>("nDetail");
                    switch (nRet)
                    {
                        case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                            AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                            {
                                var notify_ret_ex = notify_ex.result;
                                if (notify_ret_ex == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_NotExist_Export_Error", this._resNamesToExport[0]);
                            break;
                        // The server reports that the target already exists. What happens next
                        // depends on the selection size and on the skip-all flag.
                        case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                            //Server mode show once
                            if (this._selectedResNamesList.Count == 1)
                            {
                                // A single selection gets the plain Yes/No question. Yes repeats
                                // the request with overwrite forced; any other answer ends with
                                // completed(false).
                                AsyncMessage.ShowMessageQuestion((sender_exp, notify_exp) =>
                                {
                                    var bRet_exp = notify_exp.result;
                                    if (bRet_exp == AsyncMessageResult.Yes)
                                    {
                                        // This is the same request as before, except that its last
                                        // argument is now true.
                                        ServiceLocator.Job.JobResourceListExport(this._type, this._JobRecSetName, this._resNamesToExport[0], strExportPath, true, SystemConfiguration.Current.ClientUniqueID, true, (force_result) =>
                                        {
                                            var force_bRet = force_result.Get<bool>("bResult");
                                            if (!force_bRet)
                                            {
                                                int force_nRet = force_result.Get<int>("nDetail");
                                                switch (force_nRet)
                                                {
                                                    case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                        AsyncMessage.ShowErrorMessage((sender_force_ex, notify_force_ex) =>
                                                        {
                                                            var notify_force_ret_ex = notify_force_ex.result;
                                                            if (notify_force_ret_ex == AsyncMessageResult.OK)
                                                            {
                                                                force_bRet = false;
                                                                completed(force_bRet);
                                                            }
                                                        }, "jobRes_ResourceList_NotExist_Export_Error", this._resNamesToExport[0]);
                                                        break;
                                                    case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                        AsyncMessage.ShowErrorMessage((sender_force_ex, notify_force_ex) =>
                                                        {
                                                            var notify_force_ret_ex = notify_force_ex.result;
                                                            if (notify_force_ret_ex == AsyncMessageResult.OK)
                                                            {
                                                                force_bRet = false;
                                                                completed(force_bRet);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Export_Error", this._resNamesToExport[0]);
                                                        break;
                                                    default:
                                                        AsyncMessage.ShowErrorMessage((sender_force_ex, notify_force_ex) =>
                                                        {
                                                            var notify_force_ret_ex = notify_force_ex.result;
                                                            if (notify_force_ret_ex == AsyncMessageResult.OK)
                                                            {
                                                                force_bRet = false;
                                                                completed(force_bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                                        break;
                                                }

                                                // Leaves the retry callback after an error message,
                                                // so the success call below does not also run.
                                                return;
                                            }

                                            // For a single selection a successful overwrite ends
                                            // the run directly. The head is not removed and the
                                            // progress value is not updated.
                                            force_bRet = true;
                                            completed(force_bRet);
                                        });


                                    }
                                    else
                                    {
                                        completed(false);
                                    }

                                }, "common_resource_export_already_exist", strExportPath);

                                // Stops the multi-item handling below from also running for a
                                // single selection.
                                return;
                            }

                            // Without the skip-all flag, each existing target gets the question
                            // with the apply-to-all option.
                            if (!this._bNoOverwriteAll)
                            {
                                AsyncMessage.ShowQuestionMessageWithOption((sender_exp, notify_exp) =>
                                {
                                    var bRet_exp = notify_exp.result;
                                    var sameway_exp = notify_exp.sameway;
                                    if (bRet_exp == AsyncMessageResult.Yes)
                                    {
                                        // With the option ticked, later items are sent with
                                        // overwrite already requested, through the sameway value
                                        // read at the top of the method.
                                        this._bOverwriteAll = sameway_exp;
                                        // The forced retry uses the same arguments as the first
                                        // request, except that its last argument is true.
                                        ServiceLocator.Job.JobResourceListExport(this._type, this._JobRecSetName, this._resNamesToExport[0], strExportPath, true, SystemConfiguration.Current.ClientUniqueID, true, (force_result) =>
                                        {
                                            var force_bRet = force_result.Get<bool>("bResult");
                                            if (!force_bRet)
                                            {
                                                int force_nRet = force_result.Get<int>("nDetail");
                                                switch (force_nRet)
                                                {
                                                    case (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSC_NOT_EXIST:
                                                        AsyncMessage.ShowErrorMessage((sender_force_ex, notify_force_ex) =>
                                                        {
                                                            var notify_force_ret_ex = notify_force_ex.result;
                                                            if (notify_force_ret_ex == AsyncMessageResult.OK)
                                                            {
                                                                force_bRet = false;
                                                                completed(force_bRet);
                                                            }
                                                        }, "jobRes_ResourceList_NotExist_Export_Error", this._resNamesToExport[0]);
                                                        break;
                                                    case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                                        AsyncMessage.ShowErrorMessage((sender_force_ex, notify_force_ex) =>
                                                        {
                                                            var notify_force_ret_ex = notify_force_ex.result;
                                                            if (notify_force_ret_ex == AsyncMessageResult.OK)
                                                            {
                                                                force_bRet = false;
                                                                completed(force_bRet);
                                                            }
                                                        }, "jobRes_ResourceList_DiskFull_Export_Error", this._resNamesToExport[0]);
                                                        break;
                                                    default:
                                                        AsyncMessage.ShowErrorMessage((sender_force_ex, notify_force_ex) =>
                                                        {
                                                            var notify_force_ret_ex = notify_force_ex.result;
                                                            if (notify_force_ret_ex == AsyncMessageResult.OK)
                                                            {
                                                                force_bRet = false;
                                                                completed(force_bRet);
                                                            }
                                                        }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                                                        break;
                                                }

                                                return;
                                            }

                                            // After a forced overwrite succeeds, the head is
                                            // removed and the run moves on as after a normal
                                            // success.
                                            this._resNamesToExport.RemoveAt(0);

                                            if (this._resNamesToExport.Count == 0)
                                            {
                                                completed(true);
                                            }
                                            else
                                            {
                                                BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                                BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                                ExportOnServer(completed);
                                            }
                                        });


                                    }
                                    else if (bRet_exp == AsyncMessageResult.No)
                                    {
                                        // No is the skip answer. With the option ticked,
                                        // every later item that already exists is skipped
                                        // silently.
                                        this._bNoOverwriteAll = sameway_exp;
                                        // Skipping drops the head without another request.
                                        // Progress still counts it as handled.
                                        this._resNamesToExport.RemoveAt(0);

                                        if (this._resNamesToExport.Count == 0)
                                        {
                                            completed(true);
                                        }
                                        else
                                        {
                                            BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                            BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                            ExportOnServer(completed);
                                        }
                                    }
                                    else
                                    {
                                        // Cancel, or any other answer, ends the run with
                                        // completed(false), leaving the remaining items
                                        // unexported.
                                        completed(false);
                                    }
                                }, "common_resource_export_already_exist", strExportPath);

                                // Leaves the result callback; the answer callback continues the
                                // run.
                                return;
                            }

                            // Reached only when skip-all is set. The existing target is left
                            // untouched and the head is removed without a prompt.
                            this._resNamesToExport.RemoveAt(0);

                            if (this._resNamesToExport.Count == 0)
                            {
                                completed(true);
                            }
                            else
                            {
                                BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                                BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                                ExportOnServer(completed);
                            }
                            // Prevents fall-through into the DISKFULL message after the
                            // skipped item has already moved the queue on.
                            break;
                        // The server reported too little space. The head item is named in the
                        // message and the run ends after OK.
                        case (int)SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                            AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                            {
                                var notify_ret_ex = notify_ex.result;
                                if (notify_ret_ex == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_DiskFull_Export_Error", this._resNamesToExport[0]);
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage((sender_ex, notify_ex) =>
                            {
                                var notify_ret_ex = notify_ex.result;
                                if (notify_ret_ex == AsyncMessageResult.OK)
                                {
                                    bRet = false;
                                    completed(bRet);
                                }
                            }, "jobRes_ResourceList_Export_Error", this._resNamesToExport[0]);
                            break;
                    }

                    // Every failure code has been handled above. This return keeps the failure
                    // from reaching the success code that removes the head.
                    return;
                }

                // Success: remove the head, then either finish with completed(true) or update
                // progress and export the next item.
                this._resNamesToExport.RemoveAt(0);

                if (this._resNamesToExport.Count == 0)
                {
                    completed(true);
                }
                else
                {
                    // With 5 selected and 3 left the value is (5-3)*100/5 = 40, and the text shows
                    // "2" of "5".
                    BusyStateProgressValue = ((this._selectedResNamesList.Count - this._resNamesToExport.Count) * 100 / this._selectedResNamesList.Count);
                    BusyStateText = string.Format(MessageStrings.common_resource_export_progress, (this._selectedResNamesList.Count - this._resNamesToExport.Count).ToString(), this._selectedResNamesList.Count.ToString());
                    ExportOnServer(completed);
                }
            });
        }

        #endregion Private Method
    }
}
