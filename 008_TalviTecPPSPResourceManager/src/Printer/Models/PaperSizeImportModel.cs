using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Views;
using System.Windows;
using System.Windows.Documents;


namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Imports paper-size files one at a time, from the client (upload first, then import) or from
    /// a server folder. Each step removes the first entry of FileItems and recurses until the list
    /// is empty or an import fails.
    /// </summary>
    public class PaperSizeImportModel : PropsDialogModel
    {
        private const string UPLOAD_PAPERSIZEUPLOADS = @"/PaperSizeUploads/";
        private const string UPLOAD_DIR_PATH_UI = @"/UI/";
        /// <summary>
        /// Total file count for the batch. It must be set before Apply: SetBusyState divides by it,
        /// and ImportFile only takes the name from the file when it is above 1.
        /// </summary>
        public int FileItemsTotalNum = 0;
        /// <summary>
        /// Set when the user answers Yes with "same way" checked. Every later file in the batch is
        /// then imported with force and no question.
        /// </summary>
        private bool _bOverwriteAll = false;
        /// <summary>
        /// Set when the user answers No with "same way" checked. Every later existing name is then
        /// skipped silently and counted as success.
        /// </summary>
        private bool _bNoOverwriteAll = false;
        //import paper size name list
        List<string> finallyImportNameList = new List<string>();

        #region properties
        private uint _type = 1;
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();
        private string _fullPath;
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        private bool _isIndeterminate = true;
        private int _busyStateProgressValue = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type"></param>
        public PaperSizeImportModel(uint type)
        {
            _type = type;
        }
        /// <summary>
        /// Returns the selected file's full path
        /// </summary>
        public string SelectedFileFullName { get; set; }

        /// <summary>
        /// Imported Source Type
        /// </summary>
        public FileSelectionSourceType SourceType { get; set; }

        /// <summary>
        /// Returns the selected files path
        /// </summary>
        public string SelectedFilePath { get; set; }

        /// <summary>
        /// Returns the selected folder path
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// File path
        /// </summary>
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

        /// <summary>
        /// Properties
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }
            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;
                    OnPropertyChanged(@"FileItems");
                }
            }
        }

        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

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

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Logs up to five file names and then starts the import. The log runs before the import,
        /// so a failed import is still logged.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            SaveSourceTypeFolderPath();
            int fileNum = FileItems.Count;
            string importNames = string.Empty;
            if (fileNum > 0)
            {
                // A single import uses the name typed in the dialog, not the file name.
                if (fileNum == 1)
                {
                    importNames = PaperSizeName;
                }
                else
                {
                    for (int n = 0; n < fileNum; n++)
                    {
                        // Only the first five names are listed; the rest are summarised as a
                        // count. For example, 7 files give five names plus the number 2.
                        if (n < 5)
                        {
                            // Takes the file name up to its last dot, so "A4.wide.psz" gives
                            // "A4.wide". A name with no dot makes LastIndexOf return -1 and
                            // Substring throws.
                            importNames += FileItems[n].Name.Substring(0, FileItems[n].Name.LastIndexOf('.')) + @",";
                        }
                    }
                }
            }
            importNames = importNames.TrimEnd(',');
            if (fileNum > 5)
            {
                importNames = String.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, importNames, fileNum - 5);
            }
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_IMP, importNames);
            if (SourceType == FileSelectionSourceType.Client)
            {
                ImportProfileFromClient(completed);
            }
            else
            {
                ImportProfileFromServer(completed);
            }
        }

        private void ImportProfileFromServer(Action<bool> completed)
        {
            // The overwrite choices only apply within one batch, so they are reset each time.
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            // A single file keeps the indeterminate busy indicator. Only batches show a
            // percentage.
            if (FileItems.Count > 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }

            CheckValidateImportPaperSize(FileItems, completed);
        }

        /// <summary>
        /// The fileItems argument and FileItems are the same collection here, which is why RemoveAt
        /// on one shortens the other.
        /// </summary>
        private void CheckValidateImportPaperSize(ObservableCollection<FileItem> fileItems, System.Action<bool> completed)
        {
            bool isForce = false;
            if (_bOverwriteAll)
            {
                isForce = true;
            }
            // Always imports the head of the list. The callback removes it only after success, so
            // a failure leaves the failed file and everything after it in FileItems.
            ImportFile(FileItems, FolderPath, FileSelectionSourceType.Server, isForce, (ret) =>
            {
                if (ret)
                {
                    // Success includes a file skipped by a "No" answer, so skipping still advances
                    // the batch.
                    fileItems.RemoveAt(0);
                    if (fileItems.Count > 0)
                    {
                        SetBusyState(FileItems);
                        CheckValidateImportPaperSize(fileItems, completed);
                    }
                    else
                    {
                        string fileName = string.Empty;
                        if (finallyImportNameList.Count > 0)
                        {
                            fileName = finallyImportNameList[finallyImportNameList.Count - 1];
                        }
                        PaperSizeListRefresh(fileName);
                        Logger.Debug("ImportProfile all of successful.");
                        completed(true);
                    }
                }
                else
                {
                    // The list is still refreshed on failure, so names imported before the failure
                    // show up.
                    string fileName = string.Empty;
                    if (finallyImportNameList.Count > 0)
                    {
                        fileName = finallyImportNameList[finallyImportNameList.Count - 1];
                    }
                    PaperSizeListRefresh(fileName);
                    Logger.Error("Import file filed.");
                    completed(false);
                }
            });
        }


        /// <summary>
        /// Validates the name, then imports fileItems[0] from importPath. Calls completed(true)
        /// when the file is imported or skipped, and completed(false) when it is cancelled or
        /// fails.
        /// </summary>
        private void ImportFile(ObservableCollection<FileItem> fileItems, string importPath, FileSelectionSourceType sourceType, bool bForce, Action<bool> completed)
        {
            string paperSizeName = PaperSizeName;
            // In a batch the paper-size name comes from the file name (up to its last dot).
            // Otherwise it is the name typed in the dialog. The comment is shared by all files.
            if (FileItemsTotalNum > 1)
            {
                paperSizeName = fileItems[0].Name.Substring(0, fileItems[0].Name.LastIndexOf('.'));
            }
            ValidatePaperSizeResourceImport(paperSizeName,
                                      PaperSizeComment,
                                      delegate(bool result_data)
                                      {
                                          if (result_data)
                                          {
                                              bool bRet = true;
                                              int nRet = 0;
                                              ServiceLocator.Printer.PaperSizeListImport(_type, paperSizeName, PaperSizeComment, importPath + fileItems[0].Name, bForce, (int)sourceType, delegate(PropDict result)
                                              {
                                                  bRet = result.Get<bool>("bResult");
                                                  nRet = result.Get<int>("nDetail");
                                                  if (!bRet)
                                                  {
                                                      switch (nRet)
                                                      {
                                                          // -16 is handled as "name already exists" and leads
                                                          // to an overwrite question, unless "skip all" was
                                                          // chosen earlier.
                                                          case -16:
                                                              if (_bNoOverwriteAll)
                                                              {
                                                                  completed(true);
                                                                  break;
                                                              }
                                                              // For a single file, a plain Yes/No question is
                                                              // shown. No cancels the import instead of skipping
                                                              // it.
                                                              if (FileItemsTotalNum == 1)
                                                              {
                                                                  AsyncMessage.ShowMessageQuestion(
                                                                  delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                                                                  {
                                                                      AsyncMessageResult result_confirm = e.result;
                                                                      if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                                                                      {
                                                                          // Calls this method again with force set, which runs
                                                                          // validation again before the forced import.
                                                                          ImportFile(fileItems, importPath, sourceType, true, completed);
                                                                      }
                                                                      else
                                                                      {
                                                                          completed(false);
                                                                      }
                                                                  }
                                                                  ,@"common_resource_import_already_exist", paperSizeName);
                                                                  break;
                                                              }
                                                              AsyncMessage.ShowQuestionMessageWithOption(
                                                                  delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                                                                  {
                                                                      bool isSameWay = e.sameway;
                                                                      AsyncMessageResult result_confirm = e.result;
                                                                      if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                                                                      {
                                                                          // "Same way" is remembered only for the answer
                                                                          // given. Yes with it checked forces every later
                                                                          // file.
                                                                          _bOverwriteAll = isSameWay;
                                                                          ImportFile(fileItems, importPath, sourceType, true, completed);
                                                                      }
                                                                      else if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.No)
                                                                      {
                                                                          _bNoOverwriteAll = isSameWay;
                                                                          completed(true);
                                                                      }
                                                                      else
                                                                      {
                                                                          // Any answer other than Yes or No stops the whole
                                                                          // batch.
                                                                          completed(false);
                                                                      }
                                                                  }
                                                                  , @"common_resource_import_already_exist", paperSizeName);
                                                              break;
                                                          // The error cases below show a message, and only its
                                                          // OK result reports failure. Any other way of
                                                          // closing the message never calls completed, so the
                                                          // busy state stays.
                                                          case -13:
                                                              AsyncMessage.ShowErrorMessage(
                                                               delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e){
                                                                   AsyncMessageResult result_confirm = e.result;
                                                                   if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                                                   {
                                                                       completed(false);
                                                                   }
                                                               }
                                                                             , @"jobRes_ResourceList_MaxEntry_Import_Error", paperSizeName);
                                                              break;
                                                          case -36:
                                                              AsyncMessage.ShowErrorMessage(
                                                               delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e){
                                                                       AsyncMessageResult result_confirm = e.result;
                                                                       if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                                                       {
                                                                           completed(false);
                                                                       }
                                                                   }
                                                                             , @"jobRes_ResourceList_DiskFull_Import_Error", paperSizeName);
                                                              break;
                                                          case -33:
                                                              AsyncMessage.ShowErrorMessage(
                                                               delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e){
                                                                   AsyncMessageResult result_confirm = e.result;
                                                                   if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                                                   {
                                                                       completed(false);
                                                                   }
                                                               }
                                                                             , @"jobRes_ResourceList_MissMatchVersion_Import_Error", paperSizeName);
                                                              break;
                                                          case -19:
                                                              AsyncMessage.ShowErrorMessage(
                                                              delegate(object sender_force, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e_force) 
                                                              {
                                                                   AsyncMessageResult result_force = e_force.result;
                                                                   if (result_force == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                                                   {
                                                                       completed(false);
                                                                   }
                                                               }
                                                              , @"jobRes_ResourceList_Modify_NG_Import_Error", paperSizeName);
                                                              break;
                                                          case -42:
                                                              AsyncMessage.ShowErrorMessage(
                                                              delegate(object sender_force, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e_force)
                                                              {
                                                                  AsyncMessageResult result_force = e_force.result;
                                                                  if (result_force == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                                                  {
                                                                      completed(false);
                                                                  }
                                                              }
                                                              , @"jobRes_ResourceList_RscLocked_Import_Error", paperSizeName);
                                                              break;
                                                          default:
                                                              AsyncMessage.ShowErrorMessage(
                                                                  delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                                                                  {
                                                                      AsyncMessageResult result_confirm = e.result;
                                                                      if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                                                      {
                                                                          completed(false);
                                                                      }
                                                                  }
                                                                             , @"jobRes_ResourceList_Import_Error", paperSizeName);
                                                              break;
                                                      }
                                                  }
                                                  else
                                                  {
                                                      // Only files that were actually written are
                                                      // recorded. Skipped files are not.
                                                      finallyImportNameList.Add(paperSizeName);
                                                      completed(bRet);
                                                  }
                                              });
                                          }
                                          else
                                          {
                                              completed(result_data);
                                          }
                                      });
        }

        /// <summary>
        /// The client path uploads each file to a per-client temporary folder, then imports it from
        /// there with the Client source type.
        /// </summary>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            _bOverwriteAll = false;
            _bNoOverwriteAll = false;

            if (FileItems.Count > 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }
                // UploadImportPaperSize drives the upload-and-import loop one file at a time.
                UploadImportPaperSize(FileItems, completed);
        }

        private void UploadImportPaperSize(ObservableCollection<FileItem> fileItems, System.Action<bool> completed)
        {
            UpLoadImportFile(fileItems, delegate(bool uploadResult)
            {
                // The temporary folder is removed when the batch ends, whether it succeeds or
                // fails. A file uploaded earlier stays there until then.
                string uploadPath = UPLOAD_DIR_PATH_UI + SystemConfiguration.Current.ClientUniqueID + UPLOAD_PAPERSIZEUPLOADS;
                if (uploadResult)
                {
                    fileItems.RemoveAt(0);
                    if (fileItems.Count > 0)
                    {
                        SetBusyState(fileItems);
                        UploadImportPaperSize(fileItems, completed);
                    }
                    else
                    {
                        Logger.Debug("Import all of successful.");
                        // The refresh and the completion are chained after the folder removal,
                        // whatever the removal result.
                        ServiceLocator.File.RemoveTempFolder(uploadPath, (res) =>
                        {
                            string fileName = string.Empty;
                            if (finallyImportNameList.Count > 0)
                            {
                                fileName = finallyImportNameList[finallyImportNameList.Count - 1];
                            }
                            PaperSizeListRefresh(fileName);
                            completed(true);
                        });
                    }
                }
                else
                {
                    Logger.Error("Import file filed.");
                    ServiceLocator.File.RemoveTempFolder(uploadPath, (res) =>
                    {
                        string fileName = string.Empty;
                        if (finallyImportNameList.Count > 0)
                        {
                            fileName = finallyImportNameList[finallyImportNameList.Count - 1];
                        }
                        PaperSizeListRefresh(fileName);
                        completed(false);
                    });
                }
            });
        }

        private void UpLoadImportFile(ObservableCollection<FileItem> fileItems, System.Action<bool> completed)
        {
            // A single file is checked under the name typed in the dialog, as ImportFile imports
            // it. In a batch, unlike the server path, the name ends at the first dot. For example,
            // "A4.wide.psz" gives "A4". This name is used only for validation; ImportFile derives
            // its own name.
            string paperSizeName = PaperSizeName;
            if (FileItemsTotalNum > 1)
            {
                paperSizeName = fileItems[0].Name.Split('.')[0];
            }

            ValidatePaperSizeResourceImport(paperSizeName, PaperSizeComment, delegate(bool result_data)
            {
                if (result_data)
                {
                    FileInfo fileInfo = new FileInfo(FolderPath + fileItems[0].Name);
                    try
                    {
                        // The stream is disposed only in the upload callback. If Upload throws
                        // synchronously, the catch blocks below do not close it.
                        FileStream fs = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read);
                        string uploadPath = UPLOAD_DIR_PATH_UI + SystemConfiguration.Current.ClientUniqueID + UPLOAD_PAPERSIZEUPLOADS;

                        ServiceLocator.File.Upload(uploadPath + fileInfo.Name, fs, (int progress, long curr, long total) =>
                        {
                            //Progress
                        }, delegate(ServiceResult result_upload)
                        {
                            fs.Dispose();
                            if (result_upload == ServiceResult.OK)
                            {
                                Logger.Debug("template file upload completed.");
                                // Unlike uploadPath, the import path has no "/UI/" prefix, so the
                                // server resolves it against a different root than the upload
                                // call.
                                string importPath = SystemConfiguration.Current.ClientUniqueID + UPLOAD_PAPERSIZEUPLOADS;
                                bool isForce = false;
                                if (_bOverwriteAll)
                                {
                                    isForce = true;
                                }
                                ImportFile(fileItems, importPath, FileSelectionSourceType.Client, isForce, completed);
                            }
                            else if (result_upload == ServiceResult.FileNotFound)
                            {
                                // FileNotFound reports failure whichever button closes the
                                // message.
                                AsyncMessage.ShowErrorMessage(delegate(object s, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs ev){Logger.Error("File Not Found."); completed(false);}
                                , "common_import_upload_fail", ApplicationStrings.papersize_lbl, FolderPath + fileItems[0].Name);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                                {
                                    AsyncMessageResult result_confirm = e.result;
                                    if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                    {
                                        completed(false);
                                    }
                                }
                                    , "common_import_upload_fail", ApplicationStrings.papersize_lbl, FolderPath + fileItems[0].Name);
                            }
                        });
                    }
                    catch (UnauthorizedAccessException)
                    {
                        AsyncMessage.ShowErrorMessage(delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result_confirm = e.result;
                            if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }
                                  , "common_file_unauthorizedAccess", fileInfo.FullName);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex.StackTrace);
                        AsyncMessage.ShowErrorMessage(delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result_confirm = e.result;
                            if (result_confirm == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }
                                  , "common_import_upload_fail", ApplicationStrings.papersize_lbl, fileInfo.FullName);
                    }
                }
                else
                {
                    Logger.Error("Import file filed.");
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Percentage of files finished. For example, 10 in total with 7 left gives 30, and the
        /// text reads "3 / 10". FileItemsTotalNum must not be 0.
        /// </summary>
        private void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// Remembers the source and the folder for the next time the dialog opens. Runs before the
        /// import, so it is saved even if the import fails.
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            if (SourceType == FileSelectionSourceType.Client)
            {
                AppSettings.Current.PaperSizeSource = "Client";
                AppSettings.Current.PaperSizeClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.PaperSizeSource = "Server";
                AppSettings.Current.PaperSizeServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Paper size List Refresh
        /// </summary>
        private void PaperSizeListRefresh(string ImportPaperSizeName = null)
        {
            PropDict args = new PropDict();
            args.Add(@"ImportPaperSizeName", ImportPaperSizeName);
            args.Add(@"IsImport", true);
            ServerEvent ev = new ServerEvent
            {
                type = @"PaperSize_Refresh",
                args = args
            };
            ServiceLocator.Event.DispatchEvent(ev);
        }

        #region paperSize Name And Comment
        private string _PaperSizeName = @"";
        public string PaperSizeName
        {
            get { return _PaperSizeName; }
            set
            {
                _PaperSizeName = value;
                OnPropertyChanged(@"PaperSizeName");
            }
        }
        private string _PaperSizeComment = @"";
        public string PaperSizeComment
        {
            get { return _PaperSizeComment; }
            set
            {
                _PaperSizeComment = value;
                OnPropertyChanged(@"PaperSizeComment");
            }
        }
        #endregion

        /// <summary>
        /// Validate Paper Size Resource
        /// </summary>
        /// <param name="name"></param>
        /// <param name="comment"></param>
        public void ValidatePaperSizeResourceImport(string name, string comment, Action<bool> result)
        {
            // All checks add their errors to one validator, and ShowResult then reports them
            // together. The result arrives asynchronously after the code-page check.
            PropertyValidator validator = new PropertyValidator();

            //Name validation 
            validator.ValidateStringLength(name, 48, @"jobRscName_length_invalid");
            validator.ValidateMandatory(name, @"jobRes_ResourceName_Import_Empty");
            validator.ValidateProhibitCharacters(name, @"\/:*?""<>|", @"jobRscName_invalid");
            // A name cannot start or end with a space. Only the first offending space is reported.
            // An empty name skips the loop and is caught by the mandatory check.
            int strNum = name.Length;
            for (int i = 0; i < strNum; i++)
            {
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == strNum - 1)
                    {
                        validator.AddErrorString(@"jobRscName_halfspace_invalid");
                        break;
                    }
                }
            }
            //Comment validation 
            validator.ValidateByteCount(comment, 80, @"jobRscComment_length_invalid");
            validator.ValidateProhibitCharacters(comment, @"\/:*?""<>|", @"jobRscComment_invalid");

            // The double-byte check uses the server's code page, because names are stored on the
            // server in that encoding.
            Encoding encoding = SystemConfiguration.Current.ServerEncoding;
            string locale = SystemConfiguration.Current.ServerLocale;
            uint codepage = 0;
            codepage = (uint)encoding.CodePage;
            ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(codepage, name,
            
            delegate(ServiceResult result2, bool isDBCS, bool noSuport){
                        if (result2 == ServiceResult.OK)
                        {
                            // Treated as an error: the name holds characters the server code page
                            // does not support.
                            if (noSuport)
                                validator.AddErrorString(@"pszRes_Resource_Regist_NoSuport_Error");
                        }
                        else
                        {
                            // If the check service itself fails, import is refused.
                            validator.AddErrorString(@"pszRes_Resource_Regist_Error");
                        }
                        if (validator.ShowResult() == ValidationResult.OK)
                        {
                            result(true);
                        }
                        else
                        {
                            result(false);
                        }
            });
        }
    }
}
