/*
 * Prepares and launches the external gamut viewer for one output profile, optionally next to a
 * comparison target. Load asks the resource service for the selected profile's server path, then
 * downloads that file into a per-client folder and keeps the local path. Apply picks one of three
 * launch routines from the compare checkbox and the category, builds quoted command-line
 * arguments, starts GamutViewer.exe and waits for it to exit. SelectedItem must be set before
 * Load. When comparing, the target's name, path and type must be set before Apply. The compare
 * checkbox and category setters keep CompTargetFileVisibility in step with each other.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using System.Windows;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class OutputGamutViewerModel : PropsDialogModel, ViewModels.IGamutViewerCompareTarget
    {
        /// <summary>
        /// Only the type string "ICC" maps to valICC and everything else maps to valMes. In the
        /// viewer arguments valICC becomes /t1 0 (or /t2 0) and valMes becomes /t1 1 (or /t2 1).
        /// </summary>
        const string strICC = "ICC";
        const uint valICC = 1;
        const uint valMes = 2;

        /// <summary>
        /// Keys of the property dictionaries sent to and read back from the resource service.
        /// </summary>
        const string TYPE = "Type";
        const string NAME = "Name";
        const string IOTID = "IotId";
        const string PATH = "Path";

        /// <summary>
        /// Starts as the id of the first entry in DeviceInfo.Items, read when the model is
        /// constructed, and is sent with the profile request as IotId.
        /// </summary>
        uint iotId = DeviceInfo.Items[0].Id;
        OutputGamutViewerFactory _factory;
        ProFileItemModel _selectedItem;
        /// <summary>
        /// Read by Load without a null check, so it must be assigned before Load runs.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// Passed to the viewer after /r1. Load copies it from SelectedItem.Name.
        /// </summary>
        string _selectedFileRscName = "";
        public string SelectedFileRscName
        {
            get { return _selectedFileRscName; }
            set { _selectedFileRscName = value; }
        }

        /// <summary>
        /// Holds the server path after the first reply and is overwritten by the downloaded local
        /// file after the second. Only the local path reaches the viewer when Load succeeds.
        /// </summary>
        string _selectedFilePath = "";
        public string SelectedFilePath
        {
            get { return _selectedFilePath; }
            set { _selectedFilePath = value; }
        }

        /// <summary>
        /// Always valICC or valMes once Load has run, so the launch routines always build a first
        /// argument after a Load.
        /// </summary>
        uint _selectedFileType;
        public uint SelectedFileType
        {
            get { return _selectedFileType; }
            set { _selectedFileType = value; }
        }

        bool _isCompareWithOtherFileCheck = false;
        public bool IsCompareWithOtherFileCheck
        {
            get { return _isCompareWithOtherFileCheck; }
            // The target picker is shown only while comparing and the category is not "2".
            // Unchecking hides it but keeps the chosen target name.
            set
            {
                this._isCompareWithOtherFileCheck = value;
                if (_isCompareWithOtherFileCheck && CompareTargetFileCategorySelected != "2")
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

        /// <summary>
        /// Category codes: "0" and "1" need a chosen target name, and "2" launches the viewer with
        /// the selected profile only. Any other value makes Apply report true without launching
        /// anything.
        /// </summary>
        string _compareTargetFileCategorySelected = "0"; 
        public string CompareTargetFileCategorySelected
        {
            get { return _compareTargetFileCategorySelected; }
            set 
            {
                // A null value is ignored, so the previous category and target stay. Any other
                // value clears the target name, so a name picked under one category can't be
                // compared under another.
                if (value != null)
                {
                    this._compareTargetFileCategorySelected = value;
                    CompareTargetRscName = "";
                    if (_isCompareWithOtherFileCheck && CompareTargetFileCategorySelected != "2")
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

        string _compareTargetRscName = "";
        public string CompareTargetRscName
        {
            get { return _compareTargetRscName; }
            set 
            { 
                _compareTargetRscName = value;
                OnPropertyChanged("CompareTargetRscName");
            }
        }

        /// <summary>
        /// Apply passes this after /f2. It is set only through this property and never by Load.
        /// </summary>
        string _compareTargetFilePath = "";
        public string CompareTargetFilePath
        {
            get { return _compareTargetFilePath; }
            set { _compareTargetFilePath = value; }
        }

        /// <summary>
        /// Chooses /t2 0 or /t2 1. Any value other than valICC or valMes leaves out the whole
        /// second profile.
        /// </summary>
        uint _compareTargetFileType;
        public uint CompareTargetFileType
        {
            get { return _compareTargetFileType; }
            set { _compareTargetFileType = value;}
        }

        Visibility _compTargetFileVisibility = Visibility.Collapsed;
        public Visibility CompTargetFileVisibility
        {
            get { return _compTargetFileVisibility; }
            set 
            {
                _compTargetFileVisibility = value;
                OnPropertyChanged("CompTargetFileVisibility");
            }
        }


        public OutputGamutViewerModel(OutputGamutViewerFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// The two service calls are chained asynchronously and every path calls completed exactly
        /// once. The result is true only after the profile path was found and the file downloaded.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            //get OutputProfile.
            PropDict reqProp = new PropDict();
            reqProp.Add<string>(TYPE, SelectedItem.Type);
            reqProp.Add<string>(NAME, SelectedItem.Name);
            reqProp.Add<uint>(IOTID, iotId);
            // The same per-client folder is sent here as BaseDir and used again below as the
            // download folder, so different clients get separate folders.
            reqProp.Add<string>("BaseDir", "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID);
            _selectedFileRscName = SelectedItem.Name;

            // A switch on a null string goes to default, so a missing type is also treated as
            // valMes.
            switch (SelectedItem.Type)
            {
                case strICC:
                    _selectedFileType = valICC;
                    break;
                default:
                    _selectedFileType = valMes;
                    break;
            }

            ResourceProxy.GetOutputProfilePath(reqProp, (result, resinfo) =>
            {
                if (result == ResourceResult.OK)
                {
                    _selectedFilePath = resinfo.Get<string>(PATH);
                    string fileName = resinfo.Get<string>("FileName");
                    string TEMPDir = "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID;
                    // fileName comes from the service reply, not from SelectedItem. The callback's
                    // fileName1 is the local path that replaces the server path.
                    ServiceLocator.File.GetCMYKProfile(true, TEMPDir, fileName, null, (downLoadFileResult, fileName1) =>
                    {
                        if (downLoadFileResult == ServiceResult.OK)
                        {
                            _selectedFilePath = fileName1;
                            completed(true);
                        } 
                        else if (downLoadFileResult == ServiceResult.CommunicationError)
                        {
                            Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                            completed(false);
                        }
                        else if (downLoadFileResult == ServiceResult.DownloadExceeded)
                        {
                            Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                            completed(false);
                        }
                        else if ((downLoadFileResult == ServiceResult.DownloadFileIsFail) && (fileName1 != string.Empty))
                        {
                            Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                            completed(false);  
                        }
                        else
                        {
                            Logger.Error("Failed to get OutputProfile path {0}", downLoadFileResult);
                            completed(false);
                        } 
                    }
                    );
                }
                else
                {
                    Logger.Error("Failed to get OutputProfile path {0}", result);
                    completed(false);
                }
            });

        }

        /// <summary>
        /// Each launch routine waits for the viewer to exit, so completed is called only after the
        /// user closes it. A launch exception turns into completed(false).
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (IsCompareWithOtherFileCheck)
            {
                switch (CompareTargetFileCategorySelected)
                {
                    case "0"://CMYK
                    case "1"://Mes
                        // For categories "0" and "1" an empty target name shows a warning and
                        // reports false without starting the viewer.
                        if (CompareTargetRscName == "")
                        {
                            AsyncMessage.ShowWarningMessage(null,
                                         1,
                                         "GamutViewer_not_file_selected_error");
                            completed(false);
                            return;
                        }
                        else
                        {
                            if (GamutViewerExeDoComp())
                            {
                                completed(true);
                                return;
                            }
                            else
                            {
                                completed(false);
                                return;
                            }
                        }

                    case "2"://他のファイル
                        // Passes only the selected profile, with neither a second profile nor
                        // /do2.
                        if (GamutViewerExeDoCompOther())
                        {
                            completed(true);
                            return;
                        }
                        else
                        {
                            completed(false);
                            return;
                        }

                    // An unknown category leaves the switch and reaches the final completed(true)
                    // with no viewer started.
                    default:
                        break;
                }

            }
            else
            {
                if(GamutViewerExeCompNone())
                {
                    completed(true);
                    return;
                }
                else
                {
                    completed(false);
                    return;
                }
            }

            completed(true);
        }

        /// <summary>
        /// Wraps a value in double quotes following the Windows command-line parsing rules, so each
        /// value arrives as one argument. For example, a"b becomes "a\"b" and C:\a\ becomes
        /// "C:\a\\". Null and empty values come back unchanged, which leaves a double space between
        /// the flags.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Matches every quote together with the run of backslashes before it. $1$1 doubles
            // that run and \" adds an escaped quote, so x\" turns into x\\\".
            string escaped = System.Text.RegularExpressions.Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled because they would otherwise escape the closing
            // quote added below.
            escaped = System.Text.RegularExpressions.Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// 比較対象ファイルのチェックボックス無し時の比較実行
        /// </summary>
        private bool GamutViewerExeCompNone()
        {
            try
            {
                string firstArg = "", cmdArgs = "";

                // ICC gives /t1 0 and valMes gives /t1 1, while the name and path are quoted the
                // same way in both cases.
                switch (_selectedFileType)
                {
                    case valICC:
                        firstArg = string.Format("/r1 {0} /f1 {1} /t1 0 /df1", QuoteArgument(_selectedFileRscName), QuoteArgument(_selectedFilePath));
                        break;
                    case valMes:
                        firstArg = string.Format("/r1 {0} /f1 {1} /t1 1 /df1", QuoteArgument(_selectedFileRscName), QuoteArgument(_selectedFilePath));
                        break;
                    default:
                        break;
                }

                // Example: name Std, path C:\t\Std.icc, type ICC and locale en-US give /r1 "Std"
                // /f1 "C:\t\Std.icc" /t1 0 /df1 /do2 /lang ENU.
                cmdArgs = string.Format("{0} /do2 /lang {1}", firstArg, GetCurrentLocale()  );

                // The viewer is taken from the application's base directory. WaitForExit blocks
                // the calling thread until the viewer closes, and any exception from starting it,
                // such as a missing exe, is logged and returned as false.
                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                {
                    p.StartInfo.FileName = AssemblyHelper.GetBaseDirectory() + "GamutViewer.exe";
                    p.StartInfo.Arguments = cmdArgs;
                    p.Start();
                    p.WaitForExit();
                    p.Close();
                }
                return true;
            }
            catch (Exception excp)
            {
                Logger.Error("Exception Error in GamutViewerExeCompNone() Message:{0}", excp.Message);
                return false;
            }
        }

        /// <summary>
        /// 比較対象ファイルのチェックボックスが有る時の比較実行
        /// </summary>
        private bool GamutViewerExeDoComp()
        {
            try
            {
                string firstArg = "", secondArg = "", cmdArgs = "";

                switch (_selectedFileType)
                {
                    case valICC:
                        firstArg = string.Format("/r1 {0} /f1 {1} /t1 0 /df1", QuoteArgument(_selectedFileRscName), QuoteArgument(_selectedFilePath));
                        break;
                    case valMes:
                        firstArg = string.Format("/r1 {0} /f1 {1} /t1 1 /df1", QuoteArgument(_selectedFileRscName), QuoteArgument(_selectedFilePath));
                        break;
                    default:
                        break;
                }

                // The target adds /r2, /f2 and /t2 after the selected profile's arguments.
                switch (CompareTargetFileType)
                {
                    case valICC:
                        secondArg = string.Format("/r2 {0} /f2 {1} /t2 0 /df2", QuoteArgument(CompareTargetRscName), QuoteArgument(_compareTargetFilePath));
                        break;
                    case valMes:
                        secondArg = string.Format("/r2 {0} /f2 {1} /t2 1 /df2", QuoteArgument(CompareTargetRscName), QuoteArgument(_compareTargetFilePath));
                        break;
                    default:
                        break;
                }
                // Unlike the launch without comparison, no /do2 is added here.
                cmdArgs = string.Format("{0} {1} /lang {2}", firstArg, secondArg, GetCurrentLocale());
                
                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                {
                    p.StartInfo.FileName = AssemblyHelper.GetBaseDirectory() + "GamutViewer.exe";
                    p.StartInfo.Arguments = cmdArgs;
                    p.Start();
                    p.WaitForExit();
                    p.Close();
                }
                return true;
            }
            catch (Exception excp)
            {
                Logger.Error("Exception Error in GamutViewerExeDoComp() Message:{0}", excp.Message);
                return false;
            }
        }

        /// <summary>
        /// 比較対象ファイル:他のファイルの比較実行
        /// </summary>
        private bool GamutViewerExeDoCompOther()
        {
            try
            {
                string firstArg = "", cmdArgs = "";

                switch (_selectedFileType)
                {
                    case valICC:
                        firstArg = string.Format("/r1 {0} /f1 {1} /t1 0 /df1", QuoteArgument(_selectedFileRscName), QuoteArgument(_selectedFilePath));
                        break;
                    case valMes:
                        firstArg = string.Format("/r1 {0} /f1 {1} /t1 1 /df1", QuoteArgument(_selectedFileRscName), QuoteArgument(_selectedFilePath));
                        break;
                    default:
                        break;
                }
                cmdArgs = string.Format("{0} /lang {1}", firstArg, GetCurrentLocale());
                using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                {
                    p.StartInfo.FileName = AssemblyHelper.GetBaseDirectory() + "GamutViewer.exe";
                    p.StartInfo.Arguments = cmdArgs;
                    p.Start();
                    p.WaitForExit();
                    p.Close();
                }
                return true;
            }
            catch (Exception excp)
            {
                Logger.Error("Exception Error in GamutViewerExeCompNone() Message:{0}", excp.Message);
                return false;
            }
        }

        /// <summary>
        /// Maps the application's culture name to the viewer's language code. Any culture not
        /// listed, such as en-GB, falls back to JPN.
        /// </summary>
        private string GetCurrentLocale()
        {
            switch (AppSettings.Current.CurrentLocale)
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
            }
                return "JPN";
        }
    }
}
