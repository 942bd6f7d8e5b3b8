using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System.Windows;
using TalviTec.PPSP.Framework.Queue.Models;
using System.Runtime.CompilerServices;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Import Dialog Model
    /// </summary>
    public class JobResImportCommonModel : PropsDialogModel
    {
        // ジョブ資源の種類
        public int nRecType;

        // ジョブ資源の種類コード
        private const int CEP_RSCLIST_IOT_IMPOSER = 2;
        private const int CEP_RSCLIST_IOT_NORMALIZER = 3;
        private const int CEP_RSCLIST_IOT_TRAPPER = 4;
        private const int CEP_RSCLIST_IOT_USER_REGIST_MARK = 5;
        private const int CEP_RSCLIST_IOT_WATERMARK = 6;
        private const int CEP_RSCLIST_IOT_CLEANPATTERN = 7;
        private const int CEP_RSCLIST_IOT_PDFPREFLIGHT = 8;
        private const int CEP_RSCLIST_IOT_FORM = 9;
        private const int CEP_RSCLIST_IOT_PAGENATE = 14;
        private const int CEP_RSCLIST_IOT_CUSTOM_NOTE = 15;
        private const int CEP_RSCLIST_IOT_NOTE = 16;
        private const int CEP_RSCLIST_IOT_COLORPATCH = 17;
        private const int CEP_RSCLIST_IOT_LINECOLOR = 18;

        // インポート結果の詳細コード
        private const int RSC_STATUS_JPDF_OVER = -13;
        private const int RSC_STATUS_RECSET_NOT_EXIST = -15;
        private const int RSC_STATUS_RSC_ALREADY_EXIST = -16;
        private const int RSC_STATUS_MODIFY_NG = -19;
        private const int RSC_STATUS_MISSMATCH_VER = -33;
        private const int RSC_STATUS_DISK_FULL = -36;
        private const int RSC_STATUS_ENTRY_LOCK = -42;

        /// <summary>
        /// BusyState State of input assistant info.
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                this.OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// BusyState Whether indeterminate progress bar
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                this.OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// BusyState state of input assistant info progress value.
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
        //  インポートサービス通信用変数
        private string _JobRecSetName = "";
        private uint _iotId = 1;

        // リソースセットリスト
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();

        /* インポートUIからのパラメータ取得用 */
        private string _busyStateText =
         ApplicationStrings.dialogView_busyIndicator_wait_lbl;

        private bool _isIndeterminate = true;

        private int _busyStateProgressValue;

        //インポートを行っているファイルのファイルパス
        private List<string> _fileNames;

        //すべて継続チェック
        private bool _bOverwriteAll = false;

        //すべてキャンセルチェック
        private bool _bNoOverwriteAll = false;

        private int _totalCount;

        //JobRes ProgressFactory
        private JobResourceProgressFactory _jobresProgressFactory = null;

        //最終インポートリソース名
        private string _lastImportedResource = "";

        // リソースセットの位置
        private int _JobRecSetIndex = -1;

        // リソースリスト名
        private string _JobRecListName = "";

        // リソースリスト情報
        private string _JobRecListCommentProp = "";
        
        // ファイル選択ダイアログ
        public FileSelectionSourceType SourceType = FileSelectionSourceType.Server;
        public string SelectedFolderPath = "";
        public List<string> SelectedFiles = new List<string>();
        
        // テンプレート名
        private string _TemplateName = "";

        // テンプレートリストの位置
        private int _TemplateIndex = -1;

        // テンプレート表示状態
        private Visibility _IsVisibilityTemplate = Visibility.Collapsed;

        private string[] ChangeSufix =
            { "",
              "",
              ".imp",               //CEP_RSCLIST_IOT_IMPOSER = 2,
              ".nrm",               //CEP_RSCLIST_IOT_NORMALIZER = 3,
              ".trp",               //CEP_RSCLIST_IOT_TRAPPER = 4,
              ".pft",               //CEP_RSCLIST_IOT_USER_REGIST_MARK = 5,
              ".wmk",               //CEP_RSCLIST_IOT_WATERMARK = 6,
              ".cpt",               //CEP_RSCLIST_IOT_CLEANPATTERN = 7,
              "",                   //CEP_RSCLIST_IOT_PDFPREFLIGHT = 8,
              ".frm",               //CEP_RSCLIST_IOT_FORM = 9,
              "",                   //CEP_RSCLIST_IOT_UPLOAD_PLATE_RSC = 10,
              "",                   //CEP_RSCLIST_IOT_ACTIVE_MANAGER_PLATE_RSC = 11,
              "",                   //CEP_RSCLIST_IOT_PLATE_RSC_ALL = 12,
              "",                   //CEP_RSCLIST_IOT_JP3FORM_OVERLAY = 13,
              ".pgn",               //CEP_RSCLIST_IOT_PAGENATE = 14,
              ".cmm",               //CEP_RSCLIST_IOT_CUSTOM_NOTE = 15,
              ".omm",               //CEP_RSCLIST_IOT_NOTE = 16,
              ".clp"};              //CEP_RSCLIST_IOT_COLORPATCH = 17

        // Import は空文字
        private string[] ResourceName_Import_Empty =
            { "",
              "",
              "jobRes_ResourceName_Import_Empty_Imp",              //CEP_RSCLIST_IOT_IMPOSER = 2,
              "",                                                  //NRM
              "jobRes_ResourceName_Import_Empty_Trp",              //CEP_RSCLIST_IOT_TRAPPER = 4,
              "",                                                  //PFT
              "jobRes_ResourceName_Import_Empty_Wmk",              //CEP_RSCLIST_IOT_WATERMARK = 6,
              "",                                                  //CPT
              "",                                                  //CEP_RSCLIST_IOT_PDFPREFLIGHT = 8,
              "jobRes_ResourceName_Import_Empty_Frm",              //CEP_RSCLIST_IOT_FORM = 9,
              "",                                                  //CEP_RSCLIST_IOT_UPLOAD_PLATE_RSC = 10,
              "",                                                  //CEP_RSCLIST_IOT_ACTIVE_MANAGER_PLATE_RSC = 11,
              "",                                                  //CEP_RSCLIST_IOT_PLATE_RSC_ALL = 12,
              "",                                                  //CEP_RSCLIST_IOT_JP3FORM_OVERLAY = 13,
              "jobRes_ResourceName_Import_Empty_Pgn",              //CEP_RSCLIST_IOT_PAGENATE = 14,
              "jobRes_ResourceName_Import_Empty_Cmm",              //CEP_RSCLIST_IOT_CUSTOM_NOTE = 15,
              "jobRes_ResourceName_Import_Empty_Omm",              //CEP_RSCLIST_IOT_NOTE = 16,
              "jobRes_ResourceName_Import_Empty_Clp",              //CEP_RSCLIST_IOT_COLORPATCH = 17,
              "jobRes_ResourceName_Import_Empty_LCDS" };           //CEP_RSCLIST_IOT_LINECOLOR = 18

        /// <summary>
        /// 資源種別のログ表示区分
        /// </summary>
        private Dictionary<int, ConsoleLogType> JobResImpLogType = new Dictionary<int, ConsoleLogType>(){
            {   2, ConsoleLogType.OPERATION_JOBRSC_IMPOSITION_IMP},
            {   4, ConsoleLogType.OPERATION_CLRRSC_TRAPPING_IMP},
            {   5, ConsoleLogType.OPERATION_JOBRSC_USERMARK_IMP},
            {   6, ConsoleLogType.OPERATION_JOBRSC_WATERMARK_IMP},
            {   9, ConsoleLogType.OPERATION_JOBRSC_FORM_IMP},
            {  14, ConsoleLogType.OPERATION_JOBRSC_PAGINATION_IMP},
            {  15, ConsoleLogType.OPERATION_JOBRSC_USERDEFNOTE_IMP},
            {  16, ConsoleLogType.OPERATION_JOBRSC_JOBPROPNOTE_IMP},
            {  17, ConsoleLogType.OPERATION_JOBRSC_COLORPATCH_IMP},
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type"></param>
        public JobResImportCommonModel(int type, string recset)
        {
            nRecType = type;

            // リソースセット名
            _JobRecSetName = recset;
            // The incoming set name is matched with string.CompareTo, which compares
            // culture-sensitively, not ordinally. If no set matches, the index stays -1.
            for (int i = 0, max = ResourceInfo.Items.Count; i < max; i++)
            {
                if (ResourceInfo.Items[i].Name.CompareTo(_JobRecSetName) == 0)
                {
                    _JobRecSetIndex = i;
                    OnPropertyChanged("JobRecSetIndex");
                    break;
                }
            }

            // The template list is filled from the templates known when the dialog opens and is
            // not refreshed afterwards.
            foreach (var template in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(template.Name);
            }

            // The template picker is shown for watermark, form and clean pattern. DataCheck
            // requires a template only for watermark and form.
            if (nRecType == CEP_RSCLIST_IOT_WATERMARK ||
                nRecType == CEP_RSCLIST_IOT_FORM ||
                nRecType == CEP_RSCLIST_IOT_CLEANPATTERN)
            {
                _IsVisibilityTemplate = Visibility.Visible;
            }
            else
            {
                _IsVisibilityTemplate = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Nothing has to be loaded before the dialog shows, so it always reports success.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed.Invoke(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            Boolean bRet;
            int nRet = 0;
            bRet = true;

            // 保存ボタン押下時のフォルダ情報退避処理実行
            StoreFolderSettings();

            // フォルダチェック
            nRet = DataCheck(SelectedFolderPath);
            if (nRet != 0)
            {
                // viewMessage always returns false, so any non-zero DataCheck code shows its
                // message and ends Apply.
                bRet = viewMessage(nRet);
            }

            // ファイル名リストの初期化
            _fileNames = new List<string>();

            if (bRet)
            {
                // ファイル選択してない場合
                if (SelectedFiles.Count == 0)
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.OK)
                        {
                            completed.Invoke(false);
                        }
                    }, "jobRes_ResourceName_Import_Empty");
                    return;
                }

                // 選択したファイルリストに変数へセットする
                Action<bool, string> copyToListComplete = (result2, strRscNames) =>
                {
                    // 同名ファイルがあった場合
                    if (!result2)
                    {
                        // ここで終了
                        completed.Invoke(false);
                        return;
                    }

                    // Per-run state is reset here. The overwrite-all and skip-all answers from an
                    // earlier run must not carry over, and a null factory makes ImportResource
                    // create a fresh progress dialog.
                    _bOverwriteAll = false;
                    _bNoOverwriteAll = false;
                    _lastImportedResource = "";
                    _totalCount = _fileNames.Count;
                    _jobresProgressFactory = null;

                    //最後の1つ以上は何かしらの文字がくるので、,が最後の行にきてしまうので、削除しておく
                    strRscNames = strRscNames.TrimEnd(',');
                    // With more than five files, only five names are listed and the rest are shown
                    // as a count. For example, 8 files log five names plus 3.
                    if (_totalCount > 5)
                    {
                        strRscNames = String.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, strRscNames, _totalCount - 5);
                    }
                    ConsoleLogType logType;
                    if (JobResImpLogType.TryGetValue(nRecType, out logType))
                    {
                        ConsoleLogGenerator.Current.AddLog(logType, new string[] { strRscNames });
                    }

                    // A real upload is needed only for a client-side file when the service is
                    // remote. On loopback the client path is readable by the server, so the server
                    // branch is used with that path.
                    if (SourceType == FileSelectionSourceType.Client && !ServiceBase.IsLoopback)
                    {
                        ImportResourceFromClient(completed);
                    }
                    else
                    {
                        ImportResourceFromServer(completed);
                    }
                };

                // Apply returns before the checks finish. completed is invoked later from the
                // check or import callbacks.
                SelectedFileNameCheck(copyToListComplete);
            }
            else
            {
                // 保存失敗
                completed.Invoke(false);
            }
        }

        /// <summary>
        /// 選択されたファイルのファイル名チェック
        /// </summary>
        /// <param name="completed"></param>
        private void SelectedFileNameCheck(Action<bool, string> completed)
        {
            // Each name check is answered asynchronously. bResult makes sure that once one file
            // has failed, later answers add no more errors and do not report again.
            bool bResult = true;
            // nIndex counts the files whose answers came back clean. Success is reported only when
            // that count equals SelectedFiles.Count, so every file must pass before the import
            // starts.
            int nIndex = 0;
            // loop counts every file, but only the first five names go into strRscNames for the
            // console log.
            int loop = 0;
            string strRscNames = string.Empty;   // リソース名
            foreach (var filename in SelectedFiles)
            {
                // SelectedFolderPath is joined to the file name by plain concatenation, so it is
                // expected to end with a separator.
                FileInfo fi = new FileInfo(SelectedFolderPath + filename);

                // ファイルアップロードで4GB以上
                if (SourceType == FileSelectionSourceType.Client && !ServiceBase.IsLoopback && fi.Length > 0xFFFFFFFF)
                {
                    AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", filename);
                    // ここで終了
                    completed.Invoke(false, strRscNames);
                    return;
                }

                // The file is queued before validation. The list is rebuilt on every Apply, and a
                // failed check stops the run, so a rejected file is never imported.
                _fileNames.Add(filename);
                PropertyValidator validator = new PropertyValidator();

                string strResName;
                // With a single file, the user's typed name becomes the resource name. With
                // several files, each resource takes its file name without the last extension, for
                // example "plate.A.imp" becomes "plate.A".
                if (SelectedFiles.Count == 1)
                {
                    strResName = _JobRecListName;
                }
                else
                {
                    strResName = RemoveLastExtension(filename);
                }

                // Resource names are limited to 48 characters and comments (below) to 80. These
                // limits are checked on the client before any server call.
                validator.ValidateStringLength(strResName, 48, "jobRscName_length_invalid");

                // ResourceName_Import_Empty is indexed directly by the type code, so its length
                // (19 entries, codes 0 to 18) must cover every nRecType this dialog is opened
                // with.
                string strImportEmpty = ResourceName_Import_Empty[nRecType];
                validator.ValidateMandatory(strResName, strImportEmpty);
                validator.ValidateProhibitCharacters(strResName,
                    "\\/:*?\"<>|", "jobRscName_invalid");
                int len = strResName.Length;
                // A space is rejected only as the first or last character. Inner spaces are
                // allowed, and one error is enough, so the loop stops at the first hit.
                for (int i = 0; i < len; ++i)
                {
                    if (strResName[i].CompareTo(' ') == 0)
                    {
                        if ((i == 0) || (i == len - 1))
                        {
                            validator.AddErrorString("jobRscName_halfspace_invalid");
                            break;
                        }
                    }
                }

                // コメントの文字数チェック
                validator.ValidateStringLength(_JobRecListCommentProp, 80, "jobRscComment_length_invalid");

                //保存しているロケールとエンコードを取得
                Encoding encode = SystemConfiguration.Current.ServerEncoding;
                string localeinfo = SystemConfiguration.Current.ServerLocale;

                // The code page of the server encoding is sent so the server can tell whether the
                // name can be stored in that encoding.
                uint codepage = 0;
                codepage = (uint)encode.CodePage;

                if (loop < 5)
                {
                    // Each name is followed by a comma. The caller trims the final comma before
                    // logging.
                    strRscNames = strRscNames + strResName + ",";
                }
                loop++;
                /* 選択されたファイル名のチェック */
                ServiceLocator.SystemSetting.CheckDBCSLeadByteEx(
                    codepage, strResName, (result, isDBCS, noSuport) =>
                        {
                            if (!bResult)
                            {
                                return;
                            }

                            if (result == ServiceResult.OK)
                            {
                                // SJIS文字コード以外の文字列が使われているかどうかで判断
                                if (noSuport)
                                {
                                    validator.AddErrorString("jobRes_Resource_Regist_NoSuport_Error");
                                }
                            }
                            else
                            {
                                // データ取得エラー
                                validator.AddErrorString("jobRes_Resource_Regist_Error");
                            }
                                                       
                            // 文字列数、禁止文字チェックでエラー？
                            if (validator.ShowResult() != ValidationResult.OK)
                            {
                                bResult = false;

                                // ここで終了
                                completed.Invoke(false,strRscNames);

                                return;
                            }

                            nIndex++;

                            if (nIndex == SelectedFiles.Count)
                            {
                                completed.Invoke(true, strRscNames);
                            }
                        });
            }// end of SelectedFiles loop
        }

        /// <summary>
        /// Returns the name up to its last dot, or the whole name when it has no dot: "plate.A.imp"
        /// gives "plate.A".
        /// </summary>
        private static string RemoveLastExtension(string fileName)
        {
            int dot = fileName.LastIndexOf('.');
            return dot < 0 ? fileName : fileName.Substring(0, dot);
        }

        /// <summary>
        /// サーバファイルからデータを読み込む
        /// </summary>
        /// <param name="completed"></param>
        private void ImportResourceFromServer(Action<bool> completed)
        {
            string resName;
            // With one file the typed list name is used; with several, the current file name
            // without its extension, matching the naming used in SelectedFileNameCheck.
            if (_totalCount == 1)
            {
                resName = _JobRecListName;
            }
            else
            {
                resName = RemoveLastExtension(_fileNames[0]);
            }

            //キャンセルCheck
            if ((_jobresProgressFactory != null) && (_jobresProgressFactory.Canceled == true))
            {
                _jobresProgressFactory.Canceled = false;
                AsyncMessage.ShowInformationMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        completed.Invoke(false);
                    }
                }, "jobRes_ResourceList_Cancel_Import", resName);
                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", removeResult =>
                {
                    //何もしない
                });
                return;
            }

            // Busy
            IsIndeterminateBusyState = false;
            // Progress is the percentage of files already done, using integer division. For
            // example, with 5 files and 3 left, (2*100)/5 = 40.
            BusyStateProgressValue = ((_totalCount - _fileNames.Count) * 100) / _totalCount;
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (_totalCount - _fileNames.Count).ToString(), _totalCount.ToString());

            // リソース名作成後に、ファイル命名規約
            ImportResource(SelectedFolderPath + _fileNames[0], resName, true,
                _totalCount - _fileNames.Count, _totalCount, saveResult =>
                    {
                        if (!saveResult)
                        {
                            completed.Invoke(false);
                            if (_lastImportedResource != "")
                            {
                                ListRefresh(_lastImportedResource);
                            }
                            return;
                        }

                        //追加成功したファイルを除いて、ファイル名を再設定
                        _fileNames.RemoveAt(0);

                        if (_fileNames.Count == 0)
                        {
                            //追加終了
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() =>
                            {
                            });
                            completed.Invoke(true);
                            if (_lastImportedResource != "")
                            {
                                ListRefresh(_lastImportedResource);
                            }
                        }
                        else
                        {
                            // The factory may still be null here, because only some types create
                            // the progress dialog path. That is why it is guarded before updating.
                            if (_jobresProgressFactory != null)
                            {
                                _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                _jobresProgressFactory.ResName = _fileNames[0];
                            }
                            // 残りファイルがある場合
                            ImportResourceFromServer(completed);
                        }
                    });
        }

        /// <summary>
        /// クライアントファイルのアップロード
        /// </summary>
        /// <param name="completed"></param>
        private void ImportResourceFromClient(Action<bool> completed)
        {
            string resName;
            string path;

            // The FileInfo is built before the cancel check because its FullName is used in the
            // error messages of the catch blocks.
            FileInfo fi = new FileInfo(this.SelectedFolderPath + _fileNames[0]);

            if (_totalCount == 1)
            {
                resName = _JobRecListName;
            }
            else
            {
                resName = RemoveLastExtension(_fileNames[0]);
            }

            //キャンセルCheck
            if ((_jobresProgressFactory != null) && (_jobresProgressFactory.Canceled == true))
            {
                _jobresProgressFactory.Canceled = false;
                AsyncMessage.ShowInformationMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.OK)
                    {
                        completed.Invoke(false);
                        if (_lastImportedResource != "")
                        {
                            ListRefresh(_lastImportedResource);
                        }
                    }
                }, "jobRes_ResourceList_Cancel_Import", resName);
                return;
            }

            try
            {
                // ファイルオープン
                FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                // パスの生成
                path = "/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/";

                // ファイルのアップロード
                ServiceLocator.File.Upload(path + fi.Name, fs, (progress, curr, total) =>
                {
                    // nothing to do.
                    return;
                },
                result_upload =>
                {
                    // ファイルストリームクローズ
                    fs.Dispose();

                    if (result_upload == ServiceResult.OK)
                    {
                        //キャンセルCheck
                        if ((_jobresProgressFactory != null) && (_jobresProgressFactory.Canceled == true))
                        {
                            AsyncMessage.ShowInformationMessage((sender, e) =>
                            {
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    completed.Invoke(false);
                                    if (_lastImportedResource != "")
                                    {
                                        ListRefresh(_lastImportedResource);
                                    }
                                }
                            }, "jobRes_ResourceList_Cancel_Import", resName);

                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", removeResult =>
                            {
                                //何もしない
                            });
                            return;
                        }

                        // ファイル名、リソース名、同名継続チェック、現状のファイルカウント、ファイル件数、コールバック
                        ImportResource(fi.Name, resName, false,
                            _totalCount - _fileNames.Count, _totalCount, saveResult =>
                            {
                                if (!saveResult)
                                {
                                    //追加終了
                                    _jobresProgressFactory.AutoClose = true;
                                    _jobresProgressFactory.CloseDialog(() =>
                                    {
                                    });
                                    completed.Invoke(false);
                                    if (_lastImportedResource != "")
                                    {
                                        ListRefresh(_lastImportedResource);
                                    }
                                    //テンポラリーフォルダ削除
                                    ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", removeResult =>
                                    {
                                        //何もしない
                                    });
                                    return;
                                }

                                //追加成功したファイルを除いて、ファイル名を再設定
                                _fileNames.RemoveAt(0);

                                if (_fileNames.Count == 0)
                                {
                                    //追加終了
                                    _jobresProgressFactory.AutoClose = true;
                                    _jobresProgressFactory.CloseDialog(() =>
                                    {
                                    });
                                    completed.Invoke(true);
                                    if (_lastImportedResource != "")
                                    {
                                        ListRefresh(_lastImportedResource);
                                    }
                                    //テンポラリーフォルダ削除
                                    ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", removeResult =>
                                    {
                                        //何もしない
                                    });
                                }
                                else
                                {
                                    //キャンセルCheck
                                    if (_jobresProgressFactory.Canceled == true)
                                    {
                                        _jobresProgressFactory.Canceled = false;
                                        AsyncMessage.ShowInformationMessage((sender, e) =>
                                        {
                                            if (e.result == AsyncMessageResult.OK)
                                            {
                                                completed.Invoke(false);
                                            }
                                        }, "jobRes_ResourceList_Cancel_Import", resName);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID + "/JobResImport/", removeResult =>
                                        {
                                            //何もしない
                                        });

                                        return;
                                    }

                                    /* Busy */
                                    IsIndeterminateBusyState = false;
                                    // The same percentage as in the server path, updated before
                                    // the next upload. For example, 1 of 4 done gives 25.
                                    BusyStateProgressValue = ((_totalCount - _fileNames.Count) * 100) / _totalCount;
                                    BusyStateText = string.Format(MessageStrings.common_resource_import_progress, (_totalCount - _fileNames.Count).ToString(), _totalCount.ToString());
                                    if (_jobresProgressFactory != null)
                                    {
                                        _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                        _jobresProgressFactory.ResName = _fileNames[0];
                                    }
                                    // 残りファイルがある場合
                                    ImportResourceFromClient(completed);
                                }
                            });
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { completed.Invoke(false); if (_lastImportedResource != "") { ListRefresh(_lastImportedResource); } }, "jobRes_ResourceList_Import_Error", fi.FullName);
                    }
                }, 0, 0, null);
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.Error(e.StackTrace);
                AsyncMessage.ShowErrorMessage((sender, args) => { completed.Invoke(false); if (_lastImportedResource != "") { ListRefresh(_lastImportedResource); } }, "common_file_unauthorizedAccess_read", fi.FullName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
                // Every other exception is reported as file-not-found, whatever its actual cause.
                AsyncMessage.ShowErrorMessage((sender, args) => { completed.Invoke(false); if (_lastImportedResource != "") { ListRefresh(_lastImportedResource); } }, "common_file_NotFound", fi.FullName);
            }
        }

        /// <summary>
        /// 新規リソース生成
        /// </summary>
        /// <param name="filename">ファイル名（フルパス）</param>
        /// <param name="resName">リソース名</param>
        /// <param name="isLocal">ローカルファイルフラグ</param>
        /// <param name="current">現在の件数</param>
        /// <param name="total">総件数</param>
        /// <param name="callback"></param>
        private void ImportResource(
            string filename,
            string resName,
            bool isLocal,
            int current,
            int total,
            Action<bool> callback)
        {
            Boolean bRet = true;
            int nRet = 0;

            // One progress factory serves the whole run. It is created on the first file only, and
            // Apply resets it to null for the next run.
            if (_jobresProgressFactory == null)
            {
                _jobresProgressFactory = new JobResourceProgressFactory(nRecType, _iotId, resName, total);
                // Only these types report completion through the progress dialog. For them, the
                // import result below carries a ticket, and the callback is driven by the dialog's
                // final status.
                if (nRecType == CEP_RSCLIST_IOT_FORM ||
                    nRecType == CEP_RSCLIST_IOT_WATERMARK ||
                    nRecType == CEP_RSCLIST_IOT_COLORPATCH ||
                    nRecType == CEP_RSCLIST_IOT_USER_REGIST_MARK ||
                    nRecType == CEP_RSCLIST_IOT_LINECOLOR)
                {
                    ProgressShow((_jobresProgressFactory),
                        (showResult) =>
                        {
                            // nReason values come from ProgressShow: 2 is cancelled, 3 is cancel
                            // failed, 36 is disk full, 55 and 56 are page-range errors, and 4
                            // covers everything else.
                            if (showResult.Get<bool>("bResult") == false)
                            {
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() =>
                                {
                                });
                                if (showResult.Get<int>("nReason") == 36)
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { callback.Invoke(false); } }, "jobRes_ResourceList_DiskFull_Import_Error", _jobresProgressFactory.ResName);
                                }
                                else
                                    if (showResult.Get<int>("nReason") == 55)
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { callback.Invoke(false); } }, "jobRes_ResourceList_OutOfPage_Import_Error", _jobresProgressFactory.ResName);
                                }
                                else
                                    if (showResult.Get<int>("nReason") == 56)
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { callback.Invoke(false); } }, "jobRes_ResourceList_NoPage_Import_Error", _jobresProgressFactory.ResName);
                                }
                                else
                                    if (showResult.Get<int>("nReason") == 2)
                                {
                                    AsyncMessage.ShowInformationMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { callback.Invoke(false); } }, "jobRes_ResourceList_Cancel_Import", _jobresProgressFactory.ResName);
                                }
                                else
                                    if (showResult.Get<int>("nReason") == 3)
                                {
                                    // For cancel-failed, a message is shown only if the user
                                    // actually pressed cancel.
                                    if (_jobresProgressFactory.Canceled == true)
                                    {
                                        AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { callback.Invoke(false); } }, "jobRes_ResourceList_Cancel_Import_Error", _jobresProgressFactory.ResName);

                                    }
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { callback.Invoke(false); } }, "jobRes_Resource_Import_Regist_Error", _jobresProgressFactory.ResName);
                                }
                            }
                            else
                            {
                                //JobResourceImporのTicketIdは0固定でいい
                                _jobresProgressFactory.TicketId = 0;
                                callback.Invoke(showResult.Get<bool>("bResult"));
                            }
                        });

                    // Set after ShowDialog so the dialog shows the current position and name of
                    // the first file.
                    _jobresProgressFactory.CurrentCount = current;
                    _jobresProgressFactory.ResName = resName;
                }
            }

            ServiceLocator.Job.JobResourceListImport(
                nRecType,
                this._JobRecSetName,
                resName,
                this._JobRecListCommentProp,
                filename,
                this._TemplateName,
                _bOverwriteAll,
                isLocal,
                SystemConfiguration.Current.ClientUniqueID,
                (result) =>
                {
                    // nDetail is overloaded: on failure it is a negative status code, and on
                    // success it is the ticket of the started job.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet == false)
                    {
                        switch (nRet)
                        {
                            case RSC_STATUS_RECSET_NOT_EXIST:
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() =>
                                {
                                    _jobresProgressFactory.AutoClose = false;
                                });
                                
                                AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Recset_NotExist_Import_Error", _JobRecSetName, resName);

                                break;

                            case RSC_STATUS_RSC_ALREADY_EXIST:

                                // After "no to all", an existing resource is skipped and reported
                                // as success so the loop moves on to the next file.
                                if (_bNoOverwriteAll)
                                {
                                    //何もせずに次の残りにいく。
                                    callback.Invoke(true);
                                    break;
                                }

                                //総数が1（１つ）の場合は、「はい」、「いいえ」の２択
                                //総数が１以上の場合のみ、「はい」、「すべてへの変更を〜」、「いいえ」、「すべてをキャンセル」の４択
                                //リソース名が一意であることを保障したいため
                                //ファイル名は一意ではないので２択だとうまくいかず
                                if (_totalCount == 1)
                                {
                                    AsyncMessage.ShowMessageQuestion((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // Answering yes retries the same import with force set
                                            // to true.
                                            ServiceLocator.Job.JobResourceListImport(
                                                nRecType,
                                                this._JobRecSetName,
                                                resName,
                                                this._JobRecListCommentProp,
                                                filename,
                                                this._TemplateName,
                                                true,
                                                isLocal,
                                                SystemConfiguration.Current.ClientUniqueID,
                                                (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (bRet == false)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            case RSC_STATUS_RECSET_NOT_EXIST:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Recset_NotExist_Import_Error", _JobRecSetName, resName);
                                                                break;

                                                            case RSC_STATUS_MODIFY_NG:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Modify_NG_Import_Error", resName);
                                                                break;

                                                            case RSC_STATUS_ENTRY_LOCK:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_RscLocked_Import_Error", resName);
                                                                break;

                                                            default:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Import_Error", resName);
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A successful force retry is handled like a
                                                        // first-time success: the ticket, last name and
                                                        // pending cancel are processed the same way.
                                                        _jobresProgressFactory.TicketId = (uint)nRet;
                                                        // 最終インポートリソース名
                                                        _lastImportedResource = resName;
                                                        //既にキャンセル押下済み
                                                        if (_jobresProgressFactory.Canceled == true)
                                                        {
                                                            PropDict message_Cancel = new PropDict();
                                                            message_Cancel.Add("IotId", _iotId);
                                                            message_Cancel.Add("TicketId", (uint)nRet);
                                                            ServiceLocator.Job.CancelCreateJobResource(nRecType, message_Cancel, cancelRes =>
                                                            {
                                                                if (cancelRes == ResourceResult.OK)
                                                                {
                                                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                }
                                                                else
                                                                {
                                                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                }
                                                            });

                                                        }
                                                        // A zero ticket means no progress dialog will
                                                        // report, so the callback is called here. A non-zero
                                                        // ticket leaves the callback to the dialog.
                                                        if (nRet == 0)
                                                        {
                                                            callback.Invoke(bRet);
                                                        }
                                                    }
                                                });
                                        }
                                        else
                                        {
                                            _jobresProgressFactory.AutoClose = true;
                                            _jobresProgressFactory.CloseDialog(() =>
                                            {
                                                _jobresProgressFactory.AutoClose = false;
                                            });
                                            callback.Invoke(false);
                                        }
                                    }, "common_resource_import_already_exist", resName);

                                }
                                else
                                {

                                    AsyncMessage.ShowQuestionMessageWithOption((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // e.sameway is the "apply to all" choice. It makes
                                            // later existing resources overwrite without a prompt.
                                            _bOverwriteAll = e.sameway;
                                            ServiceLocator.Job.JobResourceListImport(
                                                nRecType,
                                                this._JobRecSetName,
                                                resName,
                                                this._JobRecListCommentProp,
                                                filename,
                                                this._TemplateName,
                                                true,
                                                isLocal,
                                                SystemConfiguration.Current.ClientUniqueID,
                                                (force_result) =>
                                                {
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (bRet == false)
                                                    {
                                                        switch (nRet)
                                                        {
                                                            case RSC_STATUS_RECSET_NOT_EXIST:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Recset_NotExist_Import_Error", _JobRecSetName, resName);
                                                                break;

                                                            case RSC_STATUS_MODIFY_NG:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Modify_NG_Import_Error", resName);
                                                                break;

                                                            case RSC_STATUS_ENTRY_LOCK:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_RscLocked_Import_Error", resName);
                                                                break;

                                                            default:
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() =>
                                                                {
                                                                    _jobresProgressFactory.AutoClose = false;
                                                                });
                                                                AsyncMessage.ShowErrorMessage((sender_force, e_force) => { if (e_force.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Import_Error", resName);
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        _jobresProgressFactory.TicketId = (uint)nRet;
                                                        // 最終インポートリソース名
                                                        _lastImportedResource = resName;
                                                        //既にキャンセル押下済み
                                                        if (_jobresProgressFactory.Canceled == true)
                                                        {
                                                            PropDict message_Cancel = new PropDict();
                                                            message_Cancel.Add("IotId", _iotId);
                                                            message_Cancel.Add("TicketId", (uint)nRet);
                                                            ServiceLocator.Job.CancelCreateJobResource(nRecType, message_Cancel, cancelRes =>
                                                            {
                                                                if (cancelRes == ResourceResult.OK)
                                                                {
                                                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                                                }
                                                                else
                                                                {
                                                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                                                }
                                                            });

                                                        }
                                                        if (nRet == 0)
                                                        {
                                                            callback.Invoke(bRet);
                                                        }
                                                    }
                                                });
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            // Choosing no with "apply to all" skips this file and
                                            // every later file that already exists.
                                            _bNoOverwriteAll = e.sameway;
                                            //何もせずに次の残りにいく。
                                            callback.Invoke(true);
                                        }
                                        else
                                        {
                                            // Any other answer ends the whole run with failure and
                                            // closes the progress dialog.
                                            _jobresProgressFactory.AutoClose = true;
                                            _jobresProgressFactory.CloseDialog(() =>
                                            {
                                                _jobresProgressFactory.AutoClose = false;
                                            });
                                            callback.Invoke(false);
                                        }

                                    }, "common_resource_import_already_exist", resName);
                                }
                                break;


                            // Each failure code has its own message. Every one closes the progress
                            // dialog and ends the run once the user has confirmed it.
                            case RSC_STATUS_JPDF_OVER:
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() =>
                                {
                                    _jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_MaxEntry_Import_Error", resName);
                                break;

                            case RSC_STATUS_DISK_FULL:
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() =>
                                {
                                    _jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_DiskFull_Import_Error", resName);
                                break;

                            case RSC_STATUS_MISSMATCH_VER:
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() =>
                                {
                                    _jobresProgressFactory.AutoClose = false;
                                });
                                AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_MissMatchVersion_Import_Error", resName);
                                break;

                            default:
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() =>
                                {
                                    _jobresProgressFactory.AutoClose = false;
                                });

                                AsyncMessage.ShowErrorMessage((sender, e) => { if (e.result == AsyncMessageResult.OK) { bRet = false; callback.Invoke(bRet); } }, "jobRes_ResourceList_Import_Error", resName);

                                break;
                        }
                    }
                    else
                    {
                        // The ticket is stored so a cancel pressed during processing can name this
                        // job.
                        _jobresProgressFactory.TicketId = (uint)nRet;
                        // 最終インポートリソース名
                        _lastImportedResource = resName;
                        //既にキャンセル押下済み
                        if (_jobresProgressFactory.Canceled == true)
                        {
                            PropDict message_Cancel = new PropDict();
                            message_Cancel.Add("IotId", _iotId);
                            message_Cancel.Add("TicketId", (uint)nRet);
                            ServiceLocator.Job.CancelCreateJobResource(nRecType, message_Cancel, cancelRes =>
                            {
                                if (cancelRes == ResourceResult.OK)
                                {
                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                {
                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                        }
                        // As above: only a zero ticket completes here, and non-zero tickets
                        // complete through the progress dialog.
                        if (nRet == 0)
                        {
                            callback.Invoke(bRet);
                        }
                    }
                }
            );
        }

        /// <summary>
        /// リソースリスト一覧再読み込みイベント
        /// </summary>
        /// <param name="SelResName"></param>
        private void ListRefresh(string SelResName = null)
        {
            PropDict arg = new PropDict();
            // The list view selects this resource after the reload. Callers pass the last imported
            // name, and only when something was imported.
            arg.Add("SelResName", SelResName);

            var evt = new ServerEvent
            {
                type = "JobResourceListRefresh",
                id = nRecType,
                args = arg
            };
            
            ServiceLocator.Event.DispatchEvent(evt);
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <param name="folder">フォルダ名</param>
        /// <returns></returns>
        private int DataCheck(string folder)
        {
            int nErr = 0;
            // Error codes are the IMPORT_ERROR_ID values, and 0 means the data is usable.
            if (folder == "" || folder == null)
            {
                nErr = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
                return nErr;
            }

            // A template is mandatory only for watermark and form.
            if (nRecType == CEP_RSCLIST_IOT_WATERMARK ||
                nRecType == CEP_RSCLIST_IOT_FORM)
            {
                if (_TemplateName == "")
                {
                    nErr = (int)IMPORT_ERROR_ID.NOT_SELECT_TEMPLATE;
                    return nErr;
                }
            }
            return nErr;
        }

        /// <summary>
        /// エラーメッセージの表示
        /// </summary>
        /// <param name="code">エラーコード</param>
        /// <returns></returns>
        private bool viewMessage(int code)
        {
            // Always returns false, so a failed check ends Apply once the message is shown.
            bool bRet = false;

            string strNotSelectFile = "";
            string strNotSelectTemplate = "";
            string strNotSelectFolder = "";

            // エラーメッセージ設定
            switch (nRecType)
            {
                case CEP_RSCLIST_IOT_FORM:
                    strNotSelectFile = "jobRes_Form_NotSelect";
                    strNotSelectTemplate = "jobRes_Form_Template_NotSelect";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_WATERMARK:
                    strNotSelectFile = "jobRes_Watermark_NotSelect";
                    strNotSelectTemplate = "jobRes_Watermark_Template_NotSelect";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_CLEANPATTERN:
                    strNotSelectFile = "jobRes_ClearPattern_NotSelect";
                    strNotSelectTemplate = "jobRes_ClearPatternk_Template_NotSelect";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_COLORPATCH:
                    strNotSelectFile = "jobRes_ColorPatch_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_CUSTOM_NOTE:
                    strNotSelectFile = "jobRes_CustomNote_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_NOTE:
                    strNotSelectFile = "jobRes_Note_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_USER_REGIST_MARK:
                    strNotSelectFile = "jobRes_UserRegistMark_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_IMPOSER:
                    strNotSelectFile = "jobRes_Imposition_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_PAGENATE:
                    strNotSelectFile = "jobRes_Pagination_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                case CEP_RSCLIST_IOT_TRAPPER:
                    strNotSelectFile = "jobRes_Trappong_NotSelect";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "jobRes_import_no_folder";
                    break;
                // Other types get empty message keys.
                default:
                    strNotSelectFile = "";
                    strNotSelectTemplate = "";
                    strNotSelectFolder = "";
                    break;
            }

            switch (code)
            {
                // ファイル未選択
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE:
                    AsyncMessage.ShowErrorMessage((sender, e) => { }, strNotSelectFile);
                    break;

                // テンプレート未選択
                case (int)IMPORT_ERROR_ID.NOT_SELECT_TEMPLATE:
                    AsyncMessage.ShowErrorMessage((sender, e) => { }, strNotSelectTemplate);
                    break;

                // フォルダ未指定
                case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER:
                    AsyncMessage.ShowErrorMessage((sender, e) => { }, strNotSelectFolder);
                    break;
            }

            return bRet;
        }

        #region property

        /// <summary>
        /// JobRecSetName のプロパティ
        /// </summary>
        public string JobRecSetName
        {
            get { return _JobRecSetName; }
            set { _JobRecSetName = value; }
        }

        /// <summary>
        /// インデックスJobRecSetName のプロパティ
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _JobRecSetIndex; }
            // Negative indexes and re-selecting the current set are ignored. Otherwise the name is
            // taken from ResourceSetInfo, which is a different list from the ResourceInfo used in
            // the constructor.
            set
            {
                int index = value;
                if ((index >= 0) && (index != _JobRecSetIndex))
                {
                    _JobRecSetIndex = index;

                    // RecListNameに掲示属性を設定
                    _JobRecSetName = (string)ImportJobRecSetAll[index].ResourceSetName;

                    this.OnPropertyChanged("JobRecSetName");
                }
            }
        }

        /// <summary>
        /// リソースセットリスト All のプロパティ
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> ImportJobRecSetAll
        {
            // The set list is shared application state, and the setter ignores any assigned value.
            get { return ResourceSetInfo.Current.RscSetList; }
            set { }
        }

        /// <summary>
        /// 選択したリソースリスト名 のプロパティ
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _JobRecListName; }
            set { _JobRecListName = value; }
        }

        /// <summary>
        /// 選択したリソースリスト情報 のプロパティ
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _JobRecListCommentProp; }
            set { _JobRecListCommentProp = value; }
        }

        /// <summary>
        /// テンプレートリスト All のプロパティ
        /// </summary>
        public ObservableCollection<String> TemplateAll
        {
            get { return _TemplateAll; }
            set { }
        }

        /// <summary>
        /// 選択したテンプレート のプロパティ
        /// </summary>
        public string TemplateName
        {
            get { return _TemplateName; }
            set { _TemplateName = value; }
        }

        /// <summary>
        /// インデックス選択したテンプレート のプロパティ
        /// </summary>
        public int TemplateIndex
        {
            get { return _TemplateIndex; }
            set { _TemplateIndex = value; }
        }

        /// <summary>
        /// テンプレートの表示 のプロパティ
        /// </summary>
        public System.Windows.Visibility IsVisibilityTemplate
        {
            get { return _IsVisibilityTemplate; }
            set { _IsVisibilityTemplate = value; }
        }

        /// <summary>
        /// コメント表示変更処理
        /// </summary>
        public System.Windows.Visibility IsVisibilityComment
        {
            get
            {
                // Line-colour resources take no comment, so the comment box is hidden for them.
                if (nRecType == CEP_RSCLIST_IOT_LINECOLOR)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }
        #endregion

        #region progress

        //集計進捗表示
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory,
             Action<PropDict> completed)
        {
            // 進捗ダイアログ開く
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict nMessage = new PropDict();
                // The dialog's final status is turned into bResult and nReason. Only CREATE_END
                // counts as success, and unknown statuses map to reason 4.
                switch ((PROGRESS_STATUS)result)
                {
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        nMessage.Add("bResult", true);
                        nMessage.Add("nReason", 0);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        nMessage.Add("bResult", false);
                        nMessage.Add("nReason", 2);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        nMessage.Add("bResult", false);
                        nMessage.Add("nReason", 3);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        nMessage.Add("bResult", false);
                        nMessage.Add("nReason", 36);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE:
                        nMessage.Add("bResult", false);
                        nMessage.Add("nReason", 55);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                        nMessage.Add("bResult", false);
                        nMessage.Add("nReason", 56);
                        break;
                    default:
                        nMessage.Add("bResult", false);
                        nMessage.Add("nReason", 4);
                        break;
                }
                completed.Invoke(nMessage);
            });
        }

        #endregion

        #region folder setting

        #region private

        /// <summary>
        /// 最終ファイル選択
        /// 保存ボタン押下時のフォルダ情報退避処理実行
        /// </summary>
        private void StoreFolderSettings()
        {
            string strSelectedSource = null;
            string strClientFolderPath = null;
            string strServerFolderPath = null;


            // Only the folder of the chosen source is overwritten. The other source keeps its last
            // saved folder.
            if (SourceType == FileSelectionSourceType.Client)
            {
                strSelectedSource = "Client";
                if (SelectedFolderPath != null)
                {
                    strClientFolderPath = SelectedFolderPath;
                }
            }
            else
            {
                strSelectedSource = "Server";
                if (SelectedFolderPath != null)
                {
                    strServerFolderPath = SelectedFolderPath;
                }
            }

            // Each resource type remembers its own source and folders. Types without a case here
            // are not remembered.
            switch (nRecType)
            {
                case CEP_RSCLIST_IOT_IMPOSER:
                    AppSettings.Current.ImpositionSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.ImpositionClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.ImpositionServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_NORMALIZER:
                    AppSettings.Current.NormalizerSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.NormalizerClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.NormalizerServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_TRAPPER:
                    AppSettings.Current.TrappingSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.TrappingClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.TrappingServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_USER_REGIST_MARK:
                    AppSettings.Current.UserRegistmarkSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.UserRegistmarkClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.UserRegistmarkServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_WATERMARK:
                    AppSettings.Current.WatermarkSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.WatermarkClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.WatermarkServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_CLEANPATTERN:
                    AppSettings.Current.ClearPatternSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.ClearPatternClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.ClearPatternServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_PDFPREFLIGHT:
                    AppSettings.Current.PDFPreflightSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.PDFPreflightClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.PDFPreflightServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_FORM:
                    AppSettings.Current.FormSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.FormClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.FormServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_PAGENATE:
                    AppSettings.Current.PaginationSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.PaginationClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.PaginationServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_CUSTOM_NOTE:
                    AppSettings.Current.CustomNoteSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.CustomNoteClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.CustomNoteServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_NOTE:
                    AppSettings.Current.NoteSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.NoteClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.NoteServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_COLORPATCH:
                    AppSettings.Current.ColorPatchSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.ColorPatchClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.ColorPatchServerFolder = strServerFolderPath;
                    }
                    break;
                case CEP_RSCLIST_IOT_LINECOLOR:
                    AppSettings.Current.LcdsSource = strSelectedSource;
                    if (strClientFolderPath != null)
                    {
                        AppSettings.Current.LcdsClientFolder = strClientFolderPath;
                    }
                    if (strServerFolderPath != null)
                    {
                        AppSettings.Current.LcdsServerFolder = strServerFolderPath;
                    }
                    break;
            }
        }

        #endregion

        #endregion

        #region IMPORT DIALOG STATUS
        /// <summary>
        /// These codes are the values DataCheck returns and viewMessage switches on.
        /// </summary>
        private enum IMPORT_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,     // ジョブ資源が既に登録されています
            INPUT_JOB_RESOURCE_NAME = 7081,  // ジョブ資源を入力して下さい
            NOT_SELECT_FILE = 7082,          // ファイルが選択されていない
            NOT_SELECT_TEMPLATE = 7083,      // テンプレートが選択されていない
            NOT_SELECT_FOLDER = 7084,        // フォルダーが設定されていない
        }

        /// <summary>
        /// Values without an explicit number follow on from 1, so CANCEL is 2, CANCEL_FAIL is 3 and
        /// ERROR is 4. ProgressShow's nReason codes depend on this order.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0,              // 正常終了
            CEP_JOBRESOURCE_CREATE_RUN = 1,              // 登録中
            CEP_JOBRESOURCE_CREATE_CANCEL,               // 中止
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,          // 中止失敗
            CEP_JOBRESOURCE_CREATE_ERROR,                // エラー
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,        // ディスクフル
            CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,    // 有効ページ範囲外にオブジェクトあり
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56               // 有効ページ範囲にページがない
        }
        #endregion

        /// <summary>
        /// The set list given to the constructor, kept only for binding; it stays null when the
        /// constructor receives null.
        /// </summary>
        private JobResourceSetModel _setModel;


        /// <summary>
        /// Records the type and set name, finds the set's position in the list and copies the
        /// template names. recsetList must actually be a JobResourceSetModel, because it is cast to
        /// that type and any other collection makes the cast throw.
        /// </summary>
        public JobResImportCommonModel(int type, string recset, ObservableCollection<JobResourceSetItemModel> recsetList)
        {
            nRecType = type;

            _JobRecSetName = recset;
            int i = 0;

            // Scans in list order and stops at the first exact, case-sensitive name match. With
            // set names "A", "B", "C" and recset "B", the index becomes 1.
            if (recsetList != null)
            {
                _setModel = (JobResourceSetModel)recsetList;
                foreach (var item in _setModel)
                {
                    if (item.JobRecSetName.Equals(_JobRecSetName))
                    {
                        _JobRecSetIndex = i;
                        OnPropertyChanged("JobRecSetIndex");
                        break;
                    }
                    i++;
                }
            }


            // Only the names are copied; the model keeps no reference to the template items
            // themselves.
            foreach (TemplateItemModel item in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(item.Name);
            }

            // The picker is visible for types 6, 7 and 9 and collapsed for every other type; only
            // the public setter changes it later.
            if (nRecType == 6 || nRecType == 9 || nRecType == 7) //Watermark(WmkChg),Form(FrmChg)
                _IsVisibilityTemplate = Visibility.Visible;
            else
                _IsVisibilityTemplate = Visibility.Collapsed;

        }
    }
}
