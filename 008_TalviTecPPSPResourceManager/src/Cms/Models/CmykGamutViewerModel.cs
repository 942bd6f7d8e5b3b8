/*
 * Prepares and launches an external gamut viewer for a selected CMYK profile or measurement
 * resource, optionally compared with a second resource. Load looks the selected item up on the
 * server, downloads the profile into a per-client folder and stores the local path. Apply then
 * builds the viewer's command line from that path and the compare settings and hands it to
 * ExecuteGamutViewer. The viewer runs as a separate process on a background thread while a
 * transparent overlay locks the dialog. When the process exits, the dialog is closed on its
 * dispatcher; if it fails to start, the lock is lifted instead. The compare checkbox and the
 * target category together decide whether the compare-target controls are visible.
 */
using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using PortabilityHelper = TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using System.Diagnostics;
using TalviTec.PPSP.Portability.Controls;
using System.Threading;
using System.Windows.Controls;
using Grid = System.Windows.Controls.Grid;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CMYK色域表示・Model
    /// </summary>
    public class CmykGamutViewerModel : PropsDialogModel, ViewModels.IGamutViewerCompareTarget
    {
        /// <summary>
        /// Gives access to the hosting dialog view, which ExecuteGamutViewer closes and the lock
        /// methods cover and uncover. LockDialogView reads DialogView directly, so a view must
        /// exist before Apply launches the viewer.
        /// </summary>
        private CmykGamutViewerFactory _factory;
        // GamutViewerのパス
        private string GmtPath
        {
            // The base directory is joined by plain concatenation, so it has to end with a path
            // separator for the result to point inside it. The path is rebuilt on every read.
            get
            {
                string _baseDir
                    = PortabilityHelper.AssemblyHelper.GetBaseDirectory();
                return _baseDir + "GamutViewer.exe";
            }
        }
        /// <summary>
        /// Load reads Type and Name from this item directly, so it must be set before Load runs.
        /// </summary>
        private ProFileItemModel _selectedItem;
        // 選択したファイル情報
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }
        private string _selectedFileRscName = "";
        public string SelectedFileRscName
        {
            get { return _selectedFileRscName; }
            set { _selectedFileRscName = value; }
        }
        /// <summary>
        /// First holds the server path from the lookup in Load, then is replaced by the local file
        /// name of the downloaded copy. The viewer is given this final value.
        /// </summary>
        private string _selectedFilePath = "";
        public string SelectedFilePath
        {
            get { return _selectedFilePath; }
            set { _selectedFilePath = value; }
        }
        /// <summary>
        /// Load sets this to 1 (valICC) for an ICC profile and 2 (valMes) for anything else. The
        /// argument builders translate these to /t1 0 and /t1 1, and any other value leaves the
        /// first-file arguments empty.
        /// </summary>
        private UInt32 _selectedFileType;
        public UInt32 SelectedFileType
        {
            get { return _selectedFileType; }
            set { _selectedFileType = value; }
        }

        // 別ファイルを選択するフラグ
        private bool _isCompareWithOtherFileCheck;
        public bool IsCompareWithOtherFileCheck
        {
            get { return _isCompareWithOtherFileCheck; }
            // The compare-target controls show only when comparing is on and the category is not
            // "2". CompareTargetFileCategorySelected applies the same rule, so changing either
            // property keeps the visibility consistent.
            set
            {
                _isCompareWithOtherFileCheck = value;
                if (_isCompareWithOtherFileCheck
                    && CompareTargetFileCategorySelected != "2")
                {
                    CompTargetFileVisibility = Visibility.Visible;
                }
                else
                {
                    CompTargetFileVisibility = Visibility.Collapsed;
                }
                OnPropertyChanged("IsCompareWithOtherFileCheck");
            }
        }
        private string _compareTargetFileCategorySelected = "0";
        public string CompareTargetFileCategorySelected
        {
            get { return _compareTargetFileCategorySelected; }
            // A null value is ignored entirely. Any other value clears the chosen compare-target
            // name, so a target picked under one category is not carried into another, and then
            // reapplies the visibility rule. No change notification is raised for the category
            // itself.
            set
            {
                if (value != null)
                {
                    _compareTargetFileCategorySelected = value;
                    CompareTargetRscName = "";
                    if (_isCompareWithOtherFileCheck
                        && CompareTargetFileCategorySelected != "2")
                    {
                        CompTargetFileVisibility = Visibility.Visible;
                    }
                    else
                    {
                        CompTargetFileVisibility = Visibility.Collapsed;
                    }
                }
            }
        }

        private string _compareTargetRscName = "";
        public string CompareTargetRscName
        {
            get { return _compareTargetRscName; }
            set
            {
                _compareTargetRscName = value;
                OnPropertyChanged("CompareTargetRscName");
            }
        }
        private string _compareTargetFilePath = "";
        public string CompareTargetFilePath
        {
            get { return _compareTargetFilePath; }
            set { _compareTargetFilePath = value; }
        }
        private UInt32 _compareTargetFileType;
        public UInt32 CompareTargetFileType
        {
            get { return _compareTargetFileType; }
            set { _compareTargetFileType = value; }
        }

        /// <summary>
        /// Collapsed at start, which matches the initial unchecked compare state.
        /// </summary>
        private Visibility _compTargetFileVisibility = Visibility.Collapsed;
        public Visibility CompTargetFileVisibility
        {
            get { return _compTargetFileVisibility; }
            set
            {
                _compTargetFileVisibility = value;
                OnPropertyChanged("CompTargetFileVisibility");
            }
        }

       
        /// <summary>
        /// One overlay per model. It is added to the dialog's root grid on the first lock and is
        /// only collapsed afterwards. Opacity 0 makes it invisible, while its background still lets
        /// it catch mouse input over the dialog.
        /// </summary>
        private Border _dialogViewLockObject = new Border
        {
            Opacity = 0.0,
            Background = new SolidColorBrush(Colors.White),
            Name = "DialogViewLock",
        };


        public CmykGamutViewerModel(CmykGamutViewerFactory factory)
        {
            _factory = factory;

        }
        /// <summary>
        /// Only a type of exactly "ICC" counts as an ICC profile; every other type is treated as
        /// measurement data. TYPE, NAME, PATH and BASEDIR_KEY are keys into the PropDict exchanged
        /// with the resource service.
        /// </summary>
        const string strICC = "ICC";
        const UInt32 valICC = 1;
        const UInt32 valMes = 2;
        const string TYPE = "Type";
        const string NAME = "Name";
        const string PATH = "Path";
        const string BASEDIR_KEY = "BaseDir";

        /// <summary>
        /// 選択ファイル情報を取得する
        /// </summary>
        /// <param name="completed">ロード処理の非同期実行が完了した時に呼び出されるデレゲート。</param>
        public override void Load(Action<bool> completed)
        {
            
            // The request carries the item's type and name, the selected resource set, and the
            // per-client folder "UI/GamutViewer/<ClientUniqueID>". The same folder is rebuilt
            // below as the download target.
            PropDict param = new PropDict();
            param.Add<string>(TYPE, SelectedItem.Type);
            param.Add<string>(NAME, SelectedItem.Name);
            param.Add<string>(BASEDIR_KEY, "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString());


            param.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            _selectedFileRscName = SelectedItem.Name;
          

            // The switch compares case-sensitively, so a type such as "icc" falls to valMes.
            var type = SelectedItem.Type;
            switch (type)
            {
                case strICC:
                    _selectedFileType = valICC;
                    break;
                default:
                    _selectedFileType = valMes;
                    break;
            }

            // CMYKInputプロファイルを適用可能かチェックし、ファイルパスを取得する
            ResourceProxy.GetCMYKInputProfilePath(param,
                (result, resInfo) =>
                {
                    // This is a two-step chain. On OK, the lookup returns the server path and file
                    // name, and that file name is then downloaded into the per-client folder.
                    // completed(true) fires only when both steps succeed; every other outcome logs
                    // the result and calls completed(false), once per branch.
                    if (result == ResourceResult.OK)
                    {
                        _selectedFilePath = resInfo.Get<string>(PATH);
                        string selectedRsName = resInfo.Get<string>("FileName");
                        string baseDir = "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString();
                        ServiceLocator.File.GetCMYKProfile(
               true,
               baseDir,selectedRsName,
                          null,
               (downLoadFileResult,fileName) =>
               {
                   if (downLoadFileResult == ServiceResult.OK)
                   {
                       // The local file name returned by the download replaces the server path
                       // stored just above.
                       _selectedFilePath = fileName;
                       completed(true);
                       

                   }

                   //ダウンロード中にエラー発生時の処理
                   else if (downLoadFileResult == ServiceResult.CommunicationError)
                   {
                       Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                     
                       completed(false);
                   }
                   else if (downLoadFileResult == ServiceResult.CommunicationError)
                   {
                       Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                       completed(false);
                   }
                   else if (downLoadFileResult == ServiceResult.WarningSetAcsParam && fileName != String.Empty)
                   {
                       Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                       completed(false);
                       return;
                   }
                   else
                   {
                       Logger.Error("Failed to get CMYK InputProfile path {0}", downLoadFileResult);
                       completed(false);
                   }
               });
                    }
                     //CMYKプロファイルを適用できない場合
                    else
                    {
                       Logger.Error("Failed to get CMYK InputProfile path {0}", result);
                       completed(false);
                    }
                });

            
        }

        //OKボタン押した時の動き
        /// <summary>
        /// 保留中の設定をデバイスに保存処理
        /// </summary>
        /// <param name="completed">保存処理の非同期実行が完了した時に呼び出されるデレゲート。</param>
        public override void Apply(Action<bool> completed)
        {
            // Enterコマンド受付ログ出力(OKボタン)
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_CMYK_GAMUT, SelectedFileRscName);
            // /do2			  手前だけモード
            // /log 		  ログフォルダ

            // /r1  		  表示するリソース名
            // /f1  		  表示するリソースパス名
            // /t1  		  ファイルタイプ  0：ICC　1：Meas
            // /df1 		  選択ファイルの色域表示

            // /r2			  比較対象のリソース名
            // /f2			  比較対象ファイルパス名
            // /t2			  比較対象ファイルタイプ

            if (IsCompareWithOtherFileCheck)
            {
                //GamutViewer.exe起動処理
                switch (CompareTargetFileCategorySelected)
                {
                    // Categories "0" and "1" need a compare-target name. When it is empty, a
                    // warning is shown and nothing is launched. A category other than "0", "1" or
                    // "2" launches nothing either.
                    case "0":
                    case "1":
                        // 比較ファイル指定が正しいかチェック
                        if (CompareTargetRscName == "")
                        {
                            AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN,
                                "GamutViewer_not_file_selected_error"
                                );
                            break;
                        }
                        GamutViewerExeDoComp();
                        break;
                    // Category "2" sends only the selected file's arguments, without /do2 and
                    // without a second file.
                    case "2":
                        GamutViewerExeDoCompOther();
                        break;
                }

            }
            else
            {
                //GamutViewer.exe起動処理
                GamutViewerExeCompNone();
            }
            // Always reports false, including after the warning. When the viewer is launched, the
            // dialog is instead closed from ExecuteGamutViewer once the process exits.
            completed(false);
        }


        /// <summary>
        /// 選択したファイルの色域表示
        /// </summary>
        private void GamutViewerExeCompNone()
        {
            // Example: an ICC item named A at path P gives "/r1 A /f1 P /t1 0 /df1", each value
            // passed through SetDoubleQuotes, followed by "/do2 /log" and the log folder. Of the
            // three launch modes, only this single-file mode adds /do2.
            string argments = "";
            string argmentsLogPath = "";

            switch (_selectedFileType)
            {
                case valICC:     // ICC
                    argments = string.Format("/r1 {0} /f1 {1} /t1 0 /df1",
                        CmsCommonUtils.SetDoubleQuotes(_selectedFileRscName),
                        CmsCommonUtils.SetDoubleQuotes(_selectedFilePath)
                        );
                    break;
                case valMes:     // Mes
                    argments = string.Format("/r1 {0} /f1 {1} /t1 1 /df1",
                        CmsCommonUtils.SetDoubleQuotes(_selectedFileRscName),
                        CmsCommonUtils.SetDoubleQuotes(_selectedFilePath)
                        );
                    break;
            }
            argmentsLogPath = string.Format("{0} /do2 /log {1}", argments, Logger.LogFolder);
            ExecuteGamutViewer(argmentsLogPath);
        }

        /// <summary>
        /// 選択したファイルの色域表示＋起動時選択したファイルをコンペア
        /// </summary>
        private void GamutViewerExeDoComp()
        {
            string argments = "";
            string argmentsComp = "";
            string CapWithOthersCmd = "";
            switch (_selectedFileType)
            {
                case valICC:     // ICC
                    argments = string.Format("/r1 {0} /f1 {1} /t1 0 /df1",
                        CmsCommonUtils.SetDoubleQuotes(_selectedFileRscName),
                        CmsCommonUtils.SetDoubleQuotes(_selectedFilePath)
                        );
                    break;
                case valMes:     // Mes
                    argments = string.Format("/r1 {0} /f1 {1} /t1 1 /df1",
                        CmsCommonUtils.SetDoubleQuotes(_selectedFileRscName),
                        CmsCommonUtils.SetDoubleQuotes(_selectedFilePath)
                        );
                    break;
            }

            // The compare target uses the same 1/2 coding as the selected file. If
            // CompareTargetFileType holds neither value, for example its default 0, the
            // second-file part stays empty and only the first file and the log folder are passed.
            switch (CompareTargetFileType)
            {
                case valICC:     // ICC
                    argmentsComp = string.Format("/r2 {0} /f2 {1} /t2 0 /df2",
                        CmsCommonUtils.SetDoubleQuotes(CompareTargetRscName),
                        CmsCommonUtils.SetDoubleQuotes(_compareTargetFilePath)
                        );
                    break;
                case valMes:     // Mes
                    argmentsComp = string.Format("/r2 {0} /f2 {1} /t2 1 /df2",
                        CmsCommonUtils.SetDoubleQuotes(CompareTargetRscName),
                        CmsCommonUtils.SetDoubleQuotes(_compareTargetFilePath)
                        );
                    break;
            }

            // Produces the shape "/r1 … /df1 /r2 … /df2 /log <folder>".
            CapWithOthersCmd = string.Format("{0} {1} /log {2}", argments, argmentsComp, Logger.LogFolder);
            ExecuteGamutViewer(CapWithOthersCmd);
        }

        /// <summary>
        /// FS GamutViewer.exe 呼び出し
        /// </summary>
        private void GamutViewerExeDoCompOther()
        {
            string argments = "";
            string argmentsLogPath = "";

            switch (_selectedFileType)
            {
                case valICC:     // ICC
                    argments = string.Format("/r1 {0} /f1 {1} /t1 0 /df1",
                        CmsCommonUtils.SetDoubleQuotes(_selectedFileRscName),
                        CmsCommonUtils.SetDoubleQuotes(_selectedFilePath)
                        );
                    break;

                case valMes:     // Mes
                    argments = string.Format("/r1 {0} /f1 {1} /t1 1 /df1",
                        CmsCommonUtils.SetDoubleQuotes(_selectedFileRscName),
                        CmsCommonUtils.SetDoubleQuotes(_selectedFilePath)
                        );
                    break;
            }
            argmentsLogPath = string.Format("{0} /log {1}", argments, Logger.LogFolder);
            ExecuteGamutViewer(argmentsLogPath);
        }
        /// <summary>
        /// 外部アプリケーションGamutViewerの実行処理
        /// </summary>
        /// <param name="args">外部アプリケーションの実行引数</param>
        private void ExecuteGamutViewer(string args)
        {
            // Locks the dialog on the calling UI thread before the worker starts, so input is
            // blocked for the whole time the viewer runs.
            LockDialogView();
            string gmtPath = GmtPath;
            // The worker blocks in WaitForExit, which keeps the UI thread free. Every access to
            // the dialog from this thread goes through its Dispatcher, because UI objects belong
            // to the UI thread.
            var th = new Thread((_) =>
            {
                using (Process p = new Process())
                {
                    try
                    {
                        p.StartInfo.FileName = gmtPath;
                        p.StartInfo.Arguments = args;
                        p.Start();
                        // gmt終了まで待機
                        p.WaitForExit();
                        p.Close();
                        p.Dispose();
                        // After a normal exit the dialog is closed rather than unlocked.
                        if (_factory.DialogView != null)
                        {
                            _factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                _factory.DialogView.Close();
                            }));
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error("Exception Error in GamutViewerExeCompNone() Message:{0}", e.Message);
                        // If the process cannot be started, for example because the executable is
                        // not in the base directory, the error is logged and only the lock is
                        // lifted, leaving the dialog open.
                        if (_factory.DialogView != null)
                        {
                            _factory.DialogView.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                UnLockDialogView();
                            }));
                        }
                    }
                }
                
            });
            th.Start();
        }

        /// <summary>
        /// 現在のロケールを取得する
        /// </summary>
        /// <returns>ロケール</returns>
        private string GetCurrentLocale()
        {
            // Maps the UI culture to a three-letter code. The listed French, German, Spanish,
            // Portuguese and Arabic cultures, and any unknown culture, all fall back to "JPN".
            var locale = AppSettings.Current.CurrentLocale;
            switch (locale)
            {
                case "ja-JP":
                    return "JPN";
                case "en-US":
                    return "ENU";
                case "zh-CN":
                    return "CHS";
                case "zh-TW":
                    return "CHT";
                case "ko-KR":
                    return "KOR";
                case "th-TH":
                    return "THA";
                case "fr-FR":
                case "de-DE":
                case "es-ES":
                case "pt-PT":
                case "ar":
                default:
                    return "JPN";
            }
        }
        private void LockDialogView()
        {
            // The overlay is added only once, because adding an element that already has this
            // parent throws. RowSpan 10 stretches it down the grid's rows. If no Grid named
            // LayoutRoot is found, no overlay is added, but the close button is still hidden.
            Grid root = _factory.DialogView.FindName("LayoutRoot") as Grid;
            if (root != null && !root.Children.Contains(_dialogViewLockObject))
            {
                root.Children.Add(_dialogViewLockObject);
                Grid.SetRowSpan(_dialogViewLockObject, 10);
            }
            _dialogViewLockObject.Visibility = Visibility.Visible;
            // Hiding the close button stops the user from closing the dialog while the viewer
            // process is running.
            _factory.DialogView.HasCloseButton = false;
        }

        /// <summary>
        /// Undoes LockDialogView after a failed launch. It runs on the dialog's dispatcher, queued
        /// from the worker thread.
        /// </summary>
        private void UnLockDialogView()
        {
            // The overlay is collapsed, not removed; LockDialogView finds it still in Children and
            // makes it visible again.
            if (_dialogViewLockObject != null)
            {
                _dialogViewLockObject.Visibility = Visibility.Collapsed;
            }
            ((ChildWindow)_factory.DialogView).HasCloseButton = true;
        }

    }
    // cls CmykGamutViewerModel
}
