/*
 * Imports one or more stock resource files into the printer's selected resource set from a dialog.
 * Apply first checks that a folder and a file are selected. It then validates the name and
 * comment, including a server-side DBCS lead-byte check, and writes a console log entry. Local
 * files are first uploaded to a temp folder on the UI server, while server files are imported from
 * their own path. Files go one at a time: the head of FileItems is imported, removed on success,
 * and the chain repeats until the collection is empty, updating the busy-state properties.
 * _bOverwriteAll, _bNoOverwriteAll and finallyImportNameList carry state across the chain, and
 * FileItemsTotalNum must be set before Apply because progress and validation read it.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    using TalviTec.PPSP.Framework;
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
    using System.Threading;

    /// <summary>
    /// Stockリソースの取込model
    /// </summary>
    public class StockLibCfImportModel : TalviTec.PPSP.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Keys of the PropDict that CreateInputProps builds and ImportProfile reads back; both
        /// sides must use the same keys.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// Parts of the upload target built in UpLoadLocalFile: "/UI/" + client unique ID +
        /// "/StockProfileUploads/" + file name.
        /// </summary>
        private const string UPLOAD_DIR_PATH_STOCKPROFILEUPLOADS = @"/StockProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = @"/UI/";

        /// <summary>
        /// Characters rejected in the resource name by ValidateProhibitCharacters; the check runs
        /// only when a single file is imported.
        /// </summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>
        /// Resource type sent as the first argument of every StkCfResourceListImport request;
        /// replaced by the constructor argument.
        /// </summary>
        private uint _type = 1;

        /// <summary>
        /// 一括インポートファイル数
        /// </summary>
        public int FileItemsTotalNum = 0;

        /// <summary>
        /// すべて上書きflg
        /// </summary>
        private bool _bOverwriteAll = false;

        /// <summary>
        /// 全て上書きしないフラグ
        /// </summary>
        private bool _bNoOverwriteAll = false;

        /// <summary>
        /// 取込するファイルのパス取得方法
        /// </summary>
        private TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType _sourceType = FileSelectionSourceType.Client;

        /// <summary>
        /// Names the server reported as imported; ImportProfile adds to it on success and every
        /// StockListRefresh sends it. Nothing here clears it, so it keeps growing across Apply
        /// calls on the same instance.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        /// <summary>
        /// リソース名称の初期化
        /// </summary>
        private string _StockName = "";

        /// <summary>
        /// ビジー状態の対話ボックスを入力した場合のテキスト
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// ビジー状態のMessageフロー状態
        /// </summary>
        private bool _isIndeterminate = true;

        /// <summary>
        /// 進捗値
        /// </summary>
        private int _busyStateProgressValue = 0;

        /// <summary>
        /// フルパスで初期化
        /// </summary>
        private string _fullPath = string.Empty;

        /// <summary>
        /// Comment初期化
        /// </summary>
        private string _StockComment = "";

        /// <summary>
        /// 登録する場合のプロフィール名
        /// </summary>
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// プロフィールのファイル一覧
        /// </summary>
        private ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> _fileItems = new ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem>();

        /// <summary>
        /// The given type is kept for all later import requests made by this instance.
        /// </summary>
        public StockLibCfImportModel(uint type)
        {
            this._type = type;
        }

        /// <summary>
        /// リソース名称
        /// </summary>
        public string StockName
        {
            get { return this._StockName; }
            set { this._StockName = value; }
        }

        /// <summary>
        /// 取込するファイルのパス取得方法
        /// </summary>
        public TalviTec.PPSP.Framework.Models.FileSelection.FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// Gets or sets the profile name.
        /// </summary>
        /// <value>The name of the profile.</value>
        public string ProfileName { get; set; }

        /// <summary>
        /// ビジー状態のウィンドウにテキストを表示
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }

            set
            {
                _busyStateText = value;
                // Raising PropertyChanged lets the bound busy indicator show the new text; the
                // plain name and comment properties raise nothing.
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// 進捗値を表示
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }

            set
            {
                _isIndeterminate = value;
                // False switches the indicator to percentage mode driven by
                // BusyStateProgressValue; the import chain sets this only for multi-file runs.
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// 進捗値を表示
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }

            set
            {
                _busyStateProgressValue = value;
                this.OnPropertyChanged("BusyStateProgressValue");
            }
        }

        /// <summary>
        /// リソースのコメント
        /// </summary>
        public string StockComment
        {
            get { return this._StockComment; }
            set { this._StockComment = value; }
        }

        /// <summary>
        /// File選択用View Model
        /// </summary>
        public TalviTec.PPSP.Framework.ViewModels.FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Gets or sets the Comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the Folder path
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// プロフィールファイルのフルパス
        /// </summary>
        public string FullPath
        {
            get
            {
                return _fullPath;
            }

            set { _fullPath = value; }
        }

        /// <summary>
        /// 登録する場合のプロフィール名
        /// </summary>
        public string UploadProfileName
        {
            get
            {
                return _uploadProfileName;
            }

            set
            {
                _uploadProfileName = value;
            }
        }

        /// <summary>
        /// プロフィールファイルのフルパス
        /// </summary>
        public ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> FileItems
        {
            get
            {
                return _fileItems;
            }

            set
            {
                // Notification is raised only when a different collection is assigned. The import
                // chain removes items from this collection, so after a fully successful run it is
                // empty.
                if (_fileItems != value)
                {
                    _fileItems = value;
                    this.OnPropertyChanged("FileItems");
                }
            }
        }

        /// <summary>
        /// ダイアログ表示時のロード処理
        /// </summary>
        /// <param name="completed">完了後の通知メソッド</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing needs loading, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// OKボタンを押された時の処理
        /// </summary>
        /// <param name="completed">完了後の通知メソッド</param>
        public override void Apply(Action<bool> completed)
        {
            // Stays true unless DataCheck reports a missing selection, in which case viewMessage
            // shows a message and returns false.
            bool validity = true;

            // Folder選択チェク
            string strFolder = "";
            string strFileName = "";

            int ret = 0;
            // With no FileSelection or no folder, both strings stay empty and DataCheck reports
            // the missing folder before the missing file.
            if (FileSelection != null && FileSelection.SelectedFolderItem != null)
            {
                strFolder = FileSelection.SelectedFolderItem.FullName;
            }

            // File名前取得
            if (FileSelection != null)
            {
                strFileName = FileSelection.SelectedFileName;
            }

            // Returns 0 when both folder and file name are present, otherwise one IMPORT_ERROR_ID
            // value.
            ret = DataCheck(strFolder, strFileName);
            if (ret != 0)
            {
                validity = viewMessage(ret); //メッセージ表示
            }

            if (validity)
            {
                // Name and comment are read from the fields before validation; the callback below
                // carries on the rest of Apply, so completed is always called from inside it.
                string checkName = this._StockName;
                string CheckComment = this._StockComment;

                ValidateStockResourceImport(
                    checkName,
                    CheckComment,
                    delegate(bool result_data)
                    {
                        if (result_data)
                        {
                            string fullPath = FileSelection.SelectedFolderItem.FullName + FileSelection.SelectedFileName;
                            if (fullPath != null)
                            {
                                // The chosen source and folder are saved to AppSettings before any
                                // file is imported, even if the import later fails.
                                SaveSourceTypeFolderPath();

                                // Resets the "same answer for all" choices so a previous run's
                                // answer does not apply to this run.
                                _bOverwriteAll = false;
                                _bNoOverwriteAll = false;

                                // Counter
                                int FileItemsNum = FileItems.Count;
                                // Builds the name list for the console log: one file uses
                                // StockName, several use up to five file names without extension.
                                string logFileNames = string.Empty;

                                if (FileItemsNum > 0)
                                {
                                    if (FileItemsNum == 1)
                                    {
                                        logFileNames = StockName;
                                    }
                                    else
                                    {
                                        // max 5 file name setting
                                        for (int i = 0; i < FileItemsNum; i++)
                                        {
                                            if (i < 5)
                                            {
                                                // Split('.')[0] keeps the text before the first dot,
                                                // so "Blue.v2.prf" logs as "Blue"; files "A.prf" and
                                                // "B.prf" give "A,B," before the trailing comma is
                                                // trimmed.
                                                logFileNames = logFileNames + FileItems[i].Name.Split('.')[0] + ",";
                                            }
                                        }
                                    }
                                }

                                logFileNames = logFileNames.TrimEnd(',');

                                // For more than five files, e.g. 7, the first five names are
                                // formatted together with the count of the rest, 2.
                                if (FileItemsNum > 5)
                                {
                                    logFileNames = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, logFileNames, FileItemsNum - 5);
                                }

                                TalviTec.PPSP.Framework.ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_STOCKLIB_IMP, new string[] { logFileNames });

                                // This branch uses FileSelection.SourceType; the upload/import
                                // steps then run before completed, and the refresh event is
                                // dispatched after completed returns.
                                if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
                                {
                                    // ローカルだから、アップロードしてから実施する
                                    this.ImportProfileFromClient(delegate(bool importResult)
                                    {
                                        if (importResult)
                                        {
                                            completed(true);
                                            this.StockListRefresh(_StockName);
                                        }
                                        else
                                        {
                                            completed(false);
                                            this.StockListRefresh();
                                        }
                                    });
                                }
                                else
                                {
                                    // サーバー上にあるファイルを処理する
                                    this.ImportProfileFromServer(completed);
                                }
                            }
                        }
                        else
                        {
                            // Validation failed or the server check could not complete, so no
                            // import starts.
                            completed(false);
                        }
                    });
            }
            else
            {
                // A folder or file was missing; the message was already shown by viewMessage.
                completed(false);
            }
        }

        /// <summary>
        /// サーバー上にあるファイルを取り込む
        /// </summary>
        /// <param name="completed">処理完了後の参照メソッド</param>
        private void ImportProfileFromServer(Action<bool> completed)
        {
            // メーター処理
            if (this.FileItems.Count != 1)
            {
                // For several files the indicator switches to percentage mode and shows progress;
                // a single file keeps the indeterminate spinner.
                this.IsIndeterminateBusyState = false;

                this.SetBusyState(this.FileItems);
            }

            // Server files are imported from their own FullName, so no upload path is passed.
            CheckImportProfile(this.FileItems, string.Empty, FileSelectionSourceType.Server, delegate(bool ret)
            {
                if (ret)
                {
                    // On success the refresh asks to select _StockName; on failure it selects
                    // nothing but still sends the imported names so far.
                    completed(true);
                    this.StockListRefresh(_StockName);
                }
                else
                {
                    completed(false);
                    this.StockListRefresh();
                }
            });
        }

        /// <summary>
        /// ローカルにあるファイルを取り込む
        /// </summary>
        /// <param name="completed">処理完了後の参照メソッド</param>
        private void ImportProfileFromClient(Action<bool> completed)
        {
            // Uploads only the head item, since UpLoadLocalFile reads fileItems[0].
            // CheckImportProfile then imports that same item and, after each success, calls back
            // here for the next head, so uploads and imports alternate one file at a time.
            this.UpLoadLocalFile(this.FileItems, delegate(string uploadPath, bool uploadResult)
            {
                if (uploadResult)
                {
                    // メーター処理
                    if (this.FileItems.Count != 1)
                    {
                        this.IsIndeterminateBusyState = false;
                        this.SetBusyState(this.FileItems);
                    }

                    CheckImportProfile(this.FileItems, uploadPath, FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // Upload failed; UpLoadLocalFile has already shown the message, and the
                    // remaining items stay in FileItems.
                    completed(false);
                }
            });
        }

        /// <summary>
        /// プロフィールを取り込む
        /// </summary>
        /// <param name="fileItems">取り込みファイル</param>
        /// <param name="uploadPath">アップロードパス</param>
        /// <param name="sourceType">取り込み元</param>
        /// <param name="completed">処理完了後の参照メソッド</param>
        private void CheckImportProfile(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems, string uploadPath, FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Client files are addressed by the upload directory plus file name; server files by
            // their own full path.
            string tempFilepath = string.Empty;

            if (sourceType == FileSelectionSourceType.Client)
            {
                tempFilepath = uploadPath + fileItems[0].Name;
            }
            else
            {
                tempFilepath = fileItems[0].FullName;
            }

            string profileName = string.Empty;

            // fileItems.Count is the number still left, so StockName is used whenever one item
            // remains and StockName is not empty, which includes the last file of a larger batch.
            if (fileItems.Count == 1 && !string.Empty.Equals(StockName))
            {
                profileName = StockName;
            }
            else
            {
                // Otherwise the name is the file name without its last extension: "Blue.v2.prf"
                // gives "Blue.v2"; a name with no dot leaves profileName empty.
                int sufPos = fileItems[0].Name.LastIndexOf('.');
                if (sufPos >= 0)
                {
                    profileName = fileItems[0].Name.Substring(0, sufPos);
                }
            }

            // ImportProfile also reports true when the user chose not to overwrite an existing
            // resource, so skipped files are removed and the chain continues.
            ImportProfile(
                this.CreateInputProps(tempFilepath, profileName),
                delegate(bool ret)
                {
                    if (ret)
                    {
                        // Removes the processed head from the shared collection; the next step
                        // always works on index 0.
                        fileItems.RemoveAt(0);

                        if (fileItems.Count == 0)
                        {
                            // For client imports the temp folder is removed once, after the last
                            // file, because every file was uploaded into the same directory.
                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                // UIサーバーにあるTemp削除
                                TalviTec.PPSP.Services.ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res) { });
                            }

                            Logger.Debug("ImportProfile all of successful.");

                            completed(true);
                        }
                        else
                        {
                            // Progress reflects the files already removed; the 100 ms Sleep blocks
                            // the calling thread before the next file starts.
                            this.SetBusyState(fileItems);

                            Thread.Sleep(100);

                            if (sourceType == FileSelectionSourceType.Client)
                            {
                                // Client imports restart from upload for the new head item; server
                                // imports recurse straight into this method.
                                ImportProfileFromClient(completed);
                            }
                            else
                            {
                                CheckImportProfile(fileItems, uploadPath, sourceType, completed);
                            }
                        }
                    }
                    else
                    {
                        // On failure the temp folder is removed and the chain stops; unprocessed
                        // items remain in the collection.
                        if (sourceType == FileSelectionSourceType.Client)
                        {
                            // UIサーバーにあるTemp削除
                            TalviTec.PPSP.Services.ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), delegate(ServiceResult res) { });
                        }

                        Logger.Error("ImportProfile filed.");

                        completed(false);
                    }
                });
        }

        /// <summary>
        /// ビジー情報を設置する
        /// </summary>
        /// <param name="fileItems">取込ファイル</param>
        private void SetBusyState(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems)
        {
            // Percentage of files done, with integer division: total 4 and 3 left gives (1*100)/4
            // = 25 and the text shows "1" of "4". FileItemsTotalNum must be non-zero or the
            // division throws.
            this.BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
        }

        /// <summary>
        /// プロフィールを取り込む
        /// </summary>
        /// <param name="props">プロパティディクショナリー</param>
        /// <param name="completed">メソッド</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            bool force = props.Get<bool>(BFORCE);

            string propName = props.Get<string>(NAME);
            uint sourceType = props.Get<uint>(SOURCETYPE);
            // Imports go into whichever resource set is currently selected in the global resource
            // set list.
            string RscSet = TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

            // The comment argument is taken from _StockComment; name, path, force flag and source
            // type come from props.
            TalviTec.PPSP.Services.ServiceLocator.Printer.StkCfResourceListImport(this._type, RscSet, propName, _StockComment, props.Get<string>(FULLPATH), force, (int)sourceType, delegate(TalviTec.PPSP.PrintService.PropDict result)
            {
                // bResult tells success, nDetail gives the failure code; a success records the
                // name for the refresh event.
                bool bRet = result.Get<bool>("bResult");
                int nRet = result.Get<int>("nDetail");
                if (bRet)
                {
                    finallyImportNameList.Add(propName);
                    completed(bRet);
                    return;
                }

                // For disk full, max entry, version mismatch and other errors, a message is shown
                // and completed(false) is called only when the user answers OK.
                switch (nRet)
                {
                    case (int)PrinterResourceCommonModel.PRINTER_RESOURCE_ERROR.DISKFULL:
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", propName);
                                bRet = false;
                                completed(bRet);
                            }
                        }, "jobRes_ResourceList_DiskFull_Import_Error", propName);
                        break;

                    case (int)PrinterResourceCommonModel.PRINTER_RESOURCE_ERROR.RSC_MAXENTRY:
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", propName);
                                bRet = false;
                                completed(bRet);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Import_Error", propName);
                        break;

                    case (int)PrinterResourceCommonModel.PRINTER_RESOURCE_ERROR.RSC_VERSION:
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                Logger.Error("Profile import failed by MissMatchVersion from {0}", propName);
                                bRet = false;
                                completed(bRet);
                            }
                        }, "jobRes_ResourceList_MissMatchVersion_Import_Error", propName);
                        break;
                    case (int)PrinterResourceCommonModel.PRINTER_RESOURCE_ERROR.RSC_EXIST:
                        // Existing name: if the user earlier chose "No" for all, this file is
                        // skipped and reported as success without asking again.
                        if (_bNoOverwriteAll)
                        {
                            completed(true);
                        }
                        else if (this.FileItemsTotalNum == 1)
                        {
                            // Single-file run: Yes repeats the request with the same props but
                            // bForce set, so the server overwrites; any other answer ends with
                            // false.
                            AsyncMessage.ShowMessageQuestion(delegate(object send, AsyncMessageNotifyEventArgs e)
                            {
                                AsyncMessageResult res = e.result;
                                if (res == AsyncMessageResult.Yes)
                                {
                                    props.Set<bool>(BFORCE, true);
                                    ImportProfile(props, completed);
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, "common_resource_import_already_exist", propName);
                        }
                        else
                        {
                            // Multi-file run: the dialog's sameway option is stored so later files
                            // follow the same answer. Yes retries forced and sets _bOverwriteAll,
                            // which CreateInputProps turns into bForce for later files. No skips
                            // the file as success. Any other answer stops the chain with false.
                            AsyncMessage.ShowQuestionMessageWithOption(delegate(object sender, AsyncMessageNotifyEventArgs e)
                            {
                                bool sameway = e.sameway;
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    this._bOverwriteAll = sameway;
                                    props.Set<bool>(BFORCE, true);
                                    this.ImportProfile(props, completed);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    this._bNoOverwriteAll = sameway;
                                    completed(true);
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, "common_resource_import_already_exist", propName);
                        }
                        break;

                    default:
                        // Any nDetail not handled above is reported as a general import error.
                        AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                Logger.Error("Profile import failed by Error from {0}", propName);
                                bRet = false;
                                completed(bRet);
                            }
                        }, "jobRes_ResourceList_Import_Error", propName);
                        break;
                }
            });
        }

        /// <summary>
        /// アップロードファイル
        /// </summary>
        /// <param name="fileItems">アップロードファイル群</param>
        /// <param name="uploadResult">アップロード結果</param>
        private void UpLoadLocalFile(ObservableCollection<TalviTec.PPSP.Framework.Models.FileSelection.FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Target directory is per client, e.g. "/UI/" + ClientUniqueID +
            // "/StockProfileUploads/"; the file keeps its own name there.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_STOCKPROFILEUPLOADS);
            // Only the first item is uploaded; the caller repeats the call for each following head
            // item.
            FileInfo fi = new FileInfo(fileItems[0].FullName);

            try
            {
                // ファイルを開く
                FileStream fs = new FileStream(
                    fi.FullName,
                    FileMode.Open,
                    FileAccess.Read);

                // アップロードする
                TalviTec.PPSP.Services.ServiceLocator.File.Upload(
                    _uploadProfileFullPath + fi.Name,
                    fs,
                    delegate(int progress, long curr, long total) { },
                    delegate(ServiceResult result_upload)
                    {
                        fs.Dispose();

                        if (result_upload == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");

                            // For several files, the indicator switches to percentage mode and
                            // starts at 0.
                            if (fileItems.Count != 1)
                            {
                                this.IsIndeterminateBusyState = false;
                                this.BusyStateProgressValue = 0;
                                this.BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }

                            // Logs the 1-based position of the uploaded file: total 5 with 5 still
                            // queued logs 1.
                            Logger.Debug("Upload completed. count={0}", FileItemsTotalNum - fileItems.Count + 1);

                            // Returns the directory only; CheckImportProfile appends the file name
                            // to build the import path.
                            uploadResult(_uploadProfileFullPath.ToString(), true);
                        }
                        else
                        {
                            // Each failure shows a message; after it closes, the caller gets false
                            // and the temp folder is removed.
                            if (result_upload == ServiceResult.FileNotFound)
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    Logger.Error("File Not Found.");
                                    uploadResult(string.Empty, false);
                                    TalviTec.PPSP.Services.ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res) { });
                                }, "common_import_upload_fail", ApplicationStrings.Stock_Resource_Import_title, fi.FullName);
                            }
                            else if (result_upload == ServiceResult.FileLockError)
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    Logger.Error("File Lock Error.");
                                    uploadResult(string.Empty, false);
                                    TalviTec.PPSP.Services.ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res) { });
                                }, "common_file_unauthorizedAccess", fi.FullName);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                {
                                    Logger.Error("General Exception.");
                                    uploadResult(string.Empty, false);
                                    TalviTec.PPSP.Services.ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), delegate(ServiceResult res) { });
                                }, "common_import_upload_fail", ApplicationStrings.Stock_Resource_Import_title, fi.FullName);
                            }
                        }
                    });
            }
            catch (UnauthorizedAccessException)
            {
                // Opening the file failed before any upload; the caller hears false only when the
                // user presses OK.
                AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        Logger.Error("UnauthorizedAccessException.");
                        uploadResult(string.Empty, false);
                    }
                }, "common_file_unauthorizedAccess", fi.FullName);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        Logger.Error(ex.StackTrace);
                        uploadResult(string.Empty, false);
                    }
                }, "common_import_upload_fail", ApplicationStrings.Stock_Resource_Import_title, fi.FullName);
            }
        }

        /// <summary>
        /// ファイルパスを保存する
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Stores the source as "Client" or "Server" and the folder in that source's own
            // setting, leaving the other source's folder unchanged.
            if (this.FileSelection.SourceType == FileSelectionSourceType.Client)
            {
                // ローカルの場合、ファイルパスを設定値
                TalviTec.PPSP.Framework.AppSettings.Current.StockLibCfSource = "Client";
                TalviTec.PPSP.Framework.AppSettings.Current.StockLibCfClientFolder = this.FileSelection.SelectedFolderItem.FullName;
            }
            else
            {
                // サーバーの場合、ファイルパスを設定値
                TalviTec.PPSP.Framework.AppSettings.Current.StockLibCfSource = "Server";
                TalviTec.PPSP.Framework.AppSettings.Current.StockLibCfServerFolder = this.FileSelection.SelectedFolderItem.FullName;
            }
        }

        /// <summary>
        /// 引数を作る
        /// </summary>
        /// <param name="path">プロフィールパス</param>
        /// <param name="name">プロフィール名</param>
        /// <returns>引数</returns>
        private PropDict CreateInputProps(string path, string name)
        {
            // Builds the request arguments for ImportProfile.
            PropDict dict = new PropDict();

            dict.Add(NAME, name);
            dict.Add(COMMENT, Comment);
            // bForce mirrors _bOverwriteAll, so once the user chose overwrite for all, later files
            // are sent forced on their first request.
            if (this._bOverwriteAll)
            {
                // 全て上書きする場合
                dict.Set(BFORCE, true);
            }
            else
            {
                dict.Set(BFORCE, false);
            }

            // Uses this model's SourceType property, stored as uint; ImportProfile reads it back
            // as uint and passes it as int.
            dict.Add(SOURCETYPE, (uint)SourceType);
            dict.Add(FULLPATH, path);
            return dict;
        }

        /// <summary>
        /// Stockリソース一覧を更新する
        /// </summary>
        private void StockListRefresh(string StockName = null)
        {
            // SelResName is null after a failed import; the StockLib_Refresh event carries it with
            // the accumulated imported names.
            PropDict props = new PropDict();
            props.Add("SelResName", StockName);
            props.Add("FinallyImportNameList", finallyImportNameList);
            ServerEvent ev = new ServerEvent
            {
                type = "StockLib_Refresh",
                args = props,
            };
            TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(ev);

        }

        /// <summary>
        /// StockLibリソース名称、コメント検査
        /// </summary>
        /// <param name="name">リソース名称</param>
        /// <param name="comment">コメント</param>
        /// <param name="result">コールバック</param>
        public void ValidateStockResourceImport(string name, string comment, Action<bool> result)
        {
            // Errors are collected in the validator and shown together by ShowResult once the
            // server check returns.
            PropertyValidator validator = new PropertyValidator();

            // The length check with limit 48 applies to every run, single or multiple files.
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");

            // Name rules apply only to single-file runs, because CheckImportProfile otherwise
            // derives names from the file names.
            if (this.FileItemsTotalNum == 1)
            {
                validator.ValidateMandatory(name, "jobRes_ResourceName_Import_Empty");

                // リソース名称の禁則文字
                validator.ValidateProhibitCharacters(name, DISABLETEXT, "jobRscName_invalid");

                // Only leading or trailing half-width spaces fail: " ab" and "ab " add the error,
                // "a b" does not; break keeps it to one error.
                int len = name.Length;
                for (int i = 0; i < len; i++)
                {
                    if (name[i].CompareTo(' ') == 0)
                    {
                        if (i == 0 || i == len - 1)
                        {
                            validator.AddErrorString("jobRscName_halfspace_invalid");
                            break;
                        }
                    }
                }
            }

            // Comment length limit is 80.
            validator.ValidateStringLength(comment, 80, "jobRscComment_length_invalid");

            Encoding encoding = SystemConfiguration.Current.ServerEncoding;
            string locale = SystemConfiguration.Current.ServerLocale;

            //// サーバーでは、DBCSリードバイト不正チエック
            uint codepage = 0;
            
            // The server encoding's code page is sent with the name so the server can check its
            // DBCS lead bytes.
            codepage = (uint)encoding.CodePage;

            TalviTec.PPSP.Services.ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(codepage, name, delegate(ServiceResult result2, bool isDBCS, bool noSuport)
            {
                // A successful call that reports the code page unsupported adds one error; a
                // failed call adds a general registration error.
                if (result2 == ServiceResult.OK)
                {
                    if (noSuport)
                    {
                        validator.AddErrorString("stkRes_Resource_Regist_NoSuport_Error");
                    }
                }
                else
                {
                    validator.AddErrorString("stkRes_Resource_Regist_Error");
                }

                // Passes true only when no check above added an error.
                result(validator.ShowResult() == ValidationResult.OK);
            });
        }

        /// <summary>
        /// Codes returned by DataCheck; only NOT_SELECT_FILE and NOT_SELECT_FOLDER are produced in
        /// this class.
        /// </summary>
        enum IMPORT_ERROR_ID
        {
            /// <summary>
            /// Error, プロフィール名称重複
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,

            /// <summary>
            /// Warn, ブロフィール名称なし
            /// </summary>
            INPUT_JOB_RESOURCE_NAME = 7081,

            /// <summary>
            /// Error, ファイルが選択されていない
            /// </summary>
            NOT_SELECT_FILE = 7082,

            /// <summary>
            /// Error, テンプレート選択されていない
            /// </summary>
            NOT_SELECT_TEMPLATE = 7083,

            /// <summary>
            /// Error, フォルダが選択されていない
            /// </summary>
            NOT_SELECT_FOLDER = 7084
        }

        /// <summary>
        /// Checks the folder before the file: both empty returns 7084, folder set but file empty
        /// returns 7082, both set returns 0.
        /// </summary>
        private int DataCheck(string folder, string filename)
        {
            int iRet = 0;

            if (folder == "" || folder == null)
            {
                iRet = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
                return iRet;
            }

            if (filename == "" || filename == null)
            {
                iRet = (int)IMPORT_ERROR_ID.NOT_SELECT_FILE;
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Shows the message that matches the code and returns false in every case; codes other
        /// than these two show nothing. The dialog result is read but not used.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool isValidity = false;
            string strMsg1 = "prtRes_Stock_NotSelect";
            string strMsg2 = "jobRes_import_no_folder";

            switch (code)
            {
                //名前設定、ファイル選択なし

                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE:

                    AsyncMessage.ShowErrorMessage(delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result = e.result;
                    }, strMsg1);

                    break;

                //名前設定、フォルダ選択なし

                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER:
                    AsyncMessage.ShowErrorMessage(delegate(object sender, TalviTec.PPSP.Framework.AsyncMessageNotifyEventArgs e)
                    {
                        AsyncMessageResult result = e.result;
                    }, strMsg2);
                    break;

                default: break;
            }

            return isValidity;
        }
    }
}
