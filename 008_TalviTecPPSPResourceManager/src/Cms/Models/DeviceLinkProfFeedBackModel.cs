/*
 * Backs the dialog that compares a device-link profile's feedback runs. Load picks the starting
 * profile name and color-data file from AppSettings according to the print and start flags. When
 * both flags are set, Load queries the patch count, and on success CheckSourceType uploads a local
 * file if needed before MakeFBDifference asks ResourceProxy for the color differences. Apply asks
 * for a profile name in a dialog, sends the same calculation request, stores the two-decimal
 * results and clears both flags. ShowMessage picks a diagnosis string from the run count parsed
 * out of the profile name. Failures during Load are written to the factory's LoadResult, while
 * failures on the other paths show messages.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Text;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;

    public class DeviceLinkProfFeedBackModel : PropsDialogModel
    {
        /// <summary>
        /// Patch count as text. GetTotalPatches fills it from the service's NumOfPatch value, and
        /// Apply sends it unchanged as FeedBackPatch.
        /// </summary>
        public string TotalPatches
        {
            get
            {
                return _totalPatches;
            }
            set
            {
                _totalPatches = value;
                OnPropertyChanged("TotalPatches");
            }
        }
        public string ColorDataFileName
        {
            get
            {
                return _colorDataFileName;
            }
            set
            {
                _colorDataFileName = value;
                OnPropertyChanged("ColorDataFileName");
                // OK is enabled only when this value and FeedBackName are both non-empty. The
                // FeedBackName setter makes the mirrored check, so whichever of the two is
                // assigned last decides the button state.
                this._factory.SetOKButtonStatus(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(this.FeedBackName));
            }
        }

        /// <summary>
        /// Server-side path returned as ColorDataFullPath by a successful MakeFBDifference call.
        /// Apply passes it back to the service, so it is still empty if no calculation has
        /// succeeded yet.
        /// </summary>
        public string _colorDataFullPathForService = string.Empty;
        /// <summary>
        /// This and the next two properties hold service values already formatted with
        /// DOUBLE_FORMAT, so 1.236 is shown as "1.24" and 2 is shown as "2.00".
        /// </summary>
        public string ColorDifferenceThisTime
        {
            get
            {
                return _colorDifferenceThisTime;
            }
            set
            {
                _colorDifferenceThisTime = value;
                OnPropertyChanged("ColorDifferenceThisTime");
            } 
        }

        public string ColorDifferenceLastTime
        {
            get
            {
                return _colorDifferenceLastTime;
            }
            set
            {
                _colorDifferenceLastTime = value;
                OnPropertyChanged("ColorDifferenceLastTime");
            }
        }

        public string ColorDifferenceTimeBeforeLast
        {
            get
            {
                return _colorDifferenceTimeBeforeLast;
            }
            set
            {
                _colorDifferenceTimeBeforeLast = value;
                OnPropertyChanged("ColorDifferenceTimeBeforeLast");
            }
        }

        /// <summary>
        /// Diagnosis text chosen by ShowMessage. It is only overwritten when a run count can be
        /// parsed from the profile name, so otherwise an earlier message stays on screen.
        /// </summary>
        public string ColorDataFileMsg
        {
            get
            {
                return _colorDataFileMsg;
            }
            set
            {
                _colorDataFileMsg = value;
                OnPropertyChanged("ColorDataFileMsg");
            }
        }

        /// <summary>
        /// Diagnosis A gives A1 below 1.6, A2 from 1.6 up to 2.0 and A3 from 2.0. Diagnosis B gives
        /// B1 below 2.0, B2 from 2.0 up to 2.5 and B3 from 2.5. COLOR_DIFF_DIFF is the drop between
        /// two runs at which ShowMessage stops using diagnosis A.
        /// </summary>
        private const double COLOR_DIFF_MIN = 1.6;
        private const double COLOR_DIFF_MID = 2.0;
        private const double COLOR_DIFF_MAX = 2.5;
        private const double COLOR_DIFF_DIFF = 0.2;
        private const string DOUBLE_FORMAT = "0.00";
        /// <summary>
        /// Backing field for IotId. It is sent as "IotId" in every service request this model
        /// makes.
        /// </summary>
        private int IOTId = 0;
        /// <summary>
        /// Owning factory. It is used to set the OK button state, to record LoadResult and
        /// ResourceResult, to resolve error codes, to expose the dialog window and to receive the
        /// final result.
        /// </summary>
        private DeviceLinkProfFeedBackFactory _factory;

        private string _totalPatches = string.Empty;
        private string _colorDataFileName = string.Empty;
        private string _colorDifferenceThisTime = string.Empty;
        private string _colorDifferenceLastTime = string.Empty;
        private string _colorDifferenceTimeBeforeLast = string.Empty;
        private string _colorDataFileMsg = string.Empty;

        public int IotId
        {
            get
            {
                return this.IOTId;
            }
            set
            {
                this.IOTId = value;
            }
        }

        /// <summary>
        /// _factory must be assigned before any setter runs, because the FeedBackName and
        /// ColorDataFileName setters call into it.
        /// </summary>
        public DeviceLinkProfFeedBackModel(DeviceLinkProfFeedBackFactory factory,int iotId)
        {
            this._factory = factory;
            this.IotId = iotId;
        }

        /// <summary>
        /// COUNT_1 is 0 and COUNT_2 is 1, so ShowMessage's first case matches a parsed count of 0
        /// and its second case matches 1. Every other value, including 2 and negatives, goes to the
        /// default branch.
        /// </summary>
        enum FEEDBACK_COUNT
        {
            COUNT_1,
            COUNT_2
        }

        /// <summary>
        /// 色差による診断文A
        /// </summary>
        /// <param name="thisTimeVal">今回の値</param>
        /// <returns></returns>
        private string ColorDifferenceDiagnosisA(double thisTimeVal)
        {
            // A value exactly equal to 1.6 gets A2; values of 2.0 and above get A3.
            if (thisTimeVal < COLOR_DIFF_MIN)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceA1;
            }
            else if (thisTimeVal >= COLOR_DIFF_MIN && thisTimeVal < COLOR_DIFF_MID)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceA2;
            }
            else
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceA3;
            }
        }

        /// <summary>
        /// 色差による診断文B
        /// </summary>
        /// <param name="thisTimeVal">今回の値</param>
        /// <returns></returns>
        public string ColorDifferenceDiagnosisB(double thisTimeVal)
        {
            // A value exactly equal to 2.0 gets B2; values of 2.5 and above get B3.
            if (thisTimeVal < COLOR_DIFF_MID)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceB1;
            }
            else if (thisTimeVal >= COLOR_DIFF_MID && thisTimeVal < COLOR_DIFF_MAX)
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceB2;
            }
            else
            {
                return ApplicationStrings.deviceLink_FeedBack_ColorDifferenceB3;
            }
        }

        /// <summary>
        /// 色差メッセージ取得
        /// </summary>
        /// <param name="feedBackCount">フィードバック実施回数</param>
        /// <param name="thisTimeVal">今回の値</param>
        /// <param name="lastTimeVal">前回の値</param>
        /// <param name="lastTimeBefore">前々回の値</param>
        public void ShowMessage(int feedBackCount, double thisTimeVal, double lastTimeVal, double lastTimeBefore )
        {
            // The switch compares the parsed count with FEEDBACK_COUNT values. The drops between
            // runs are computed as older value minus newer value, so a run that got worse gives a
            // negative drop, which counts as below 0.2.
            switch (feedBackCount)
            {
                case (int)FEEDBACK_COUNT.COUNT_1:
                    this.ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                    break;
                case (int)FEEDBACK_COUNT.COUNT_2:
                    // Example: last 2.4 and this 2.1 give a drop of 0.3, which is not below 0.2,
                    // so B is used and 2.1 gives B2. Last 2.2 and this 2.1 give a drop of 0.1, so
                    // A is used and 2.1 gives A3.
                    if(lastTimeVal - thisTimeVal < COLOR_DIFF_DIFF)
                    {
                        this.ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                    }
                    else
                    {
                        this.ColorDataFileMsg = ColorDifferenceDiagnosisB(thisTimeVal);
                    }
                    break;
                default:
                    // The Final message appears only when both drops are at least 0.2. For
                    // example, 3.0, then 2.6, then 2.2 gives drops of 0.4 and 0.4, so Final is
                    // shown. If the earlier drop is below 0.2, the result follows the two-run
                    // rule.
                    if (lastTimeBefore - lastTimeVal < COLOR_DIFF_DIFF )
                    {
                        if(lastTimeVal - thisTimeVal < COLOR_DIFF_DIFF)
                        {
                            this.ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                        }
                        else
                        {
                            this.ColorDataFileMsg = ColorDifferenceDiagnosisB(thisTimeVal);
                        }
                    }
                    else
                    {
                        if (lastTimeVal - thisTimeVal < COLOR_DIFF_DIFF)
                        {
                            this.ColorDataFileMsg = ColorDifferenceDiagnosisA(thisTimeVal);
                        }
                        else
                        {
                            this.ColorDataFileMsg = ApplicationStrings.deviceLink_FeedBack_ColorDifferenceFinal;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// ボタン状態による初期表示させるべきファイル取得
        /// Print→ProfileNameEditの画面入力値/Create→AppSettingのHighDefinitionReturnProFile
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(System.Action<bool> completed)
        {
            // Every branch ends by calling completed(true), even when the patch query or the
            // difference calculation fails. Those failures reach the factory only through
            // LoadResult.
            if (IsPrintButtonClicked)
            {
                if (IsStartButtonClicked)
                {
                    /* 印刷完了かつ開始クリック
                     * →FileName:tbxSaveHighDefinitionFile
                     * →ColorDataFileName:
                     * {ClientPath + ClientFileName OR ServerPath + ServerFileName}
                     */
                    FeedBackName = AppSettings.Current.HighDefinitionReturnProFile;
                    ColorDataFileName = GetColorDataFileNameInAppSetting();
                    // GetTotalPatches sends FeedBackName as "Name", so the name must be assigned
                    // first, as it is above. The difference calculation runs only after a
                    // successful patch query, with isLoadMethodFlag set to true so that errors go
                    // to LoadResult instead of message boxes.
                    GetTotalPatches((bool result) =>
                    {
                        if (result)
                        {
                            CheckSourceType((bool checkResult) =>
                            {
                                completed(true);
                            }, true);
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                     /* 印刷完了かつ開始クリック前
                     * →FileName:tbxSaveHighDefinitionFile
                     * →ColorDataFileName:
                     * {空文字固定}
                     */
                    FeedBackName = AppSettings.Current.HighDefinitionReturnProFile;
                    GetTotalPatches((bool result) =>
                    {
                        completed(true);
                    });
                }
            }
            else
            {
                if (IsStartButtonClicked)
                {
                    /* 印刷完了前かつ開始クリック
                     * →FileName:
                     * {空文字固定}
                     * →ColorDataFileName:
                     * {ClientPath + ClientFileName OR ServerPath + ServerFileName}
                     */
                    ColorDataFileName = GetColorDataFileNameInAppSetting();
                    // Here only the file name is filled in. No patch query or difference
                    // calculation runs, and FeedBackName stays as it was.
                    completed(true);
                }
                else
                {
                    /*　開始ボタンモードで画面表示
                     * →FileName:
                     * {空文字固定}
                     * →ColorDataFileName:
                     * {空文字固定}
                     */
                    completed(true);
                }
            }
        }

        /// <summary>
        /// Returns an empty string unless SaveHighDefinitionFolderPath is set. The result joins the
        /// client or server folder with the file name, according to DeviceLinkSourceType.
        /// uint.Parse throws if that setting is not a number, and nothing here catches it.
        /// </summary>
        private string GetColorDataFileNameInAppSetting()
        {
            string path = string.Empty;
            if (string.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath) == false)
            {
                if (uint.Parse(AppSettings.Current.DeviceLinkSourceType) == (uint)FileSelectionSourceType.Client)
                {
                    if (string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorClientPath) == false
                        && string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorDataClientName) == false)
                    {
                        path = Path.Combine(AppSettings.Current.DeviceLinkColorClientPath, AppSettings.Current.DeviceLinkColorDataClientName);
                    }
                }
                else
                {
                    // Server is checked again here, so a source type that is neither Client nor
                    // Server, or a folder or name that is missing, leaves the path empty.
                    if (uint.Parse(AppSettings.Current.DeviceLinkSourceType) == (uint)FileSelectionSourceType.Server
                        && string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorServerPath) == false
                        && string.IsNullOrEmpty(AppSettings.Current.DeviceLinkColorDataServerName) == false)
                    {
                        path = Path.Combine(AppSettings.Current.DeviceLinkColorServerPath, AppSettings.Current.DeviceLinkColorDataServerName);
                    }
                }
            }
            return path;
        }
        /// <summary>
        /// 色差差分結果の取得
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(System.Action<bool> completed)
        {
            /*     ダイアログ表示
             * 　　→プロファイル名取得(カレントのプロファイル名に_FBxをつけて
             * 　　表示、タイトルは"プロファイル名編集"
             * 　　↓入力値を取得結果ViewのModelに格納
             */
            var newPropsFactory = new DenviceLinkConfirmNewPropsFactory(this, true,false);
            // If the dialog is cancelled, returns null or returns an empty name, completed(true)
            // is called and no service request is made.
            newPropsFactory.ShowDialog((str, result) =>
            {
                if (result != null)
                {
                    if ((bool)result)
                    {
                        if (string.IsNullOrEmpty(str) == false)
                        {
                            //けいさんと保存
                            PropDict para = new PropDict();
                            // Assigning through the property also raises the change notification
                            // and re-evaluates the OK button before the request is sent.
                            this.FeedBackName = str;
                            para.Set<int>("IotId", this.IotId);
                            para.Set<string>("FeedBackProfileName", this.FeedBackName);
                            para.Set<string>("FeedBackPatch", this.TotalPatches);
                            // This value comes only from the last successful MakeFBDifference
                            // call, and SourceType below comes from CheckSourceType. SourceType
                            // defaults to Server if CheckSourceType has not run.
                            para.Set<string>("ColorDataFullPath", this._colorDataFullPathForService);
                            para.Set<uint>("SourceType", this.SourceType);
                            para.Set<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                            ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(para, (resDict, res) =>
                            {
                                switch (res)
                                {
                                    case ResourceResult.OK:
                                        {
                                            // With both flags cleared, the next Load takes its
                                            // last branch, which leaves the name and the file
                                            // empty.
                                            this.IsPrintButtonClicked = false;
                                            this.IsStartButtonClicked = false;
                                            // The chosen name is saved so that the next Load,
                                            // while the print flag is set, starts from it.
                                            AppSettings.Current.HighDefinitionReturnProFile = this.FeedBackName;
                                            this.ColorDifferenceThisTime = resDict.Get<double>("m_now").ToString(DOUBLE_FORMAT);
                                            this.ColorDifferenceLastTime = resDict.Get<double>("m_old").ToString(DOUBLE_FORMAT);
                                            this.ColorDifferenceTimeBeforeLast = resDict.Get<double>("m_older").ToString(DOUBLE_FORMAT);
                                            // Reads up to two characters after the last "_FB",
                                            // ignoring case; for example "Prof_FB03" gives 3.
                                            // Nothing is parsed if "_FB" is absent.
                                            int startIndex = this.FeedBackName.ToUpper().LastIndexOf("_FB");
                                            int feedBackCount = 0;
                                            // If the name ends right after "_FB", Math.Min gives a
                                            // length of zero and the empty text does not parse.
                                            // For "Prof_FB12x", only "12" is read, which gives 12.
                                            var result2 = startIndex >= 0 && int.TryParse(this.FeedBackName.Substring(startIndex + 3, Math.Min(2, this.FeedBackName.Length - startIndex - 3)), out feedBackCount);
                                            if (result2)
                                            {
                                                this.ShowMessage(feedBackCount,
                                                    resDict.Get<double>("m_comp_now"),
                                                    resDict.Get<double>("m_comp_old"),
                                                    resDict.Get<double>("m_comp_older")
                                                   );
                                            }
                                            // The caller is told of success before SetFactoryProps
                                            // passes the dialog's name and result to the factory.
                                            completed(true);
                                            this._factory.SetFactoryProps(str, result);
                                            break;
                                        }
                                    case ResourceResult.Error:
                                    case ResourceResult.RscNotExist:
                                        {
                                            // Error and RscNotExist both show the same not-exist
                                            // message here, whatever the caller is.
                                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                            Logger.Error("Apply FeedBack Color Data Is Not Exist.");
                                            completed(false);
                                        }break;
                                    default:
                                        {
                                            // The generic error message and the log entry are
                                            // produced only when GetErrCodeMessage returns false
                                            // for this result.
                                            if (!CmsCommonErrCode.GetErrCodeMessage(res, this.FeedBackName))//共通エラーコードメッセージを確認
                                            {
                                                AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_FeedBack_Error");
                                                Logger.Error("Apply FeedBack Color Data Profile Get Error.");
                                            }
                                            completed(false);
                                        }break;
                                }
                            });
                        }
                        else
                        {
                            completed(true);
                        }
                    }
                    else
                    {
                        completed(true);
                    }
                }
                else
                {
                    completed(true);
                }

            });

        }

        /// <summary>
        /// リセットボタン処理
        /// </summary>
        public override void Reset()
        {
            // Both constructor flags are true for the reset confirmation. A non-empty reply clears
            // the high-definition settings and sets the profile source back to "Client", so the
            // next CheckSourceType uploads a local file.
            const bool flag = true;
            var factory = new DenviceLinkConfirmNewPropsFactory(this, flag, flag);
            factory.ShowDialog((str, result) =>
            {
                if (!string.IsNullOrEmpty(str))
                {
                    //intial:AppSettingのBlank未定義(紐づきなし項目含む）
                    AppSettings.Current.HighDefinitionPrintChartType = "";
                    AppSettings.Current.HighDefinitionMesDevice = "";
                    AppSettings.Current.HighDefinitionMesDeviceName = "";
                    AppSettings.Current.SaveHighDefinitionFolderPath = "";
                    AppSettings.Current.SaveHighDefinitionFile = "";
                    AppSettings.Current.HighDefinitionProFileClientFolder = "";
                    AppSettings.Current.HighDefinitionProFileServerFolder = "";
                    AppSettings.Current.HighDefinitionReturnProFile = "";
                    AppSettings.Current.HighDefinitionProFileSource = "Client";
                }
                ((Window)_factory.DialogView).Close();
                this._factory.SetFactoryProps(
                    str,
                    result);
            });
        }


        /// <summary>
        /// Paired with the ColorDataFileName setter. Either value being empty disables OK.
        /// </summary>
        private string _feedBackName = string.Empty;
        public string FeedBackName
        {
            get
            {
                return _feedBackName;
            }
            set
            {
                _feedBackName = value;
                OnPropertyChanged("FeedBackName");
                this._factory.SetOKButtonStatus(!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(this.ColorDataFileName));
            }
        }

        /// <summary>
        /// Starts as Server and is changed only by CheckSourceType. Both request paths send it to
        /// the service as "SourceType".
        /// </summary>
        public uint SourceType
        {
            get
            {
                return _sourceType;
            }
            set
            {
                _sourceType = value;
            }
        }

        private uint _sourceType = (uint)FileSelectionSourceType.Server;
        private bool _isPrintButtonClicked = false;
        private bool _isStartButtonClicked = false;
        /// <summary>
        /// Only the exact text "Client" selects the client path; any other value selects Server. A
        /// client file is opened locally and uploaded to "/ColorProfileUploads/" plus its file
        /// name, and the uploaded path is then passed to MakeFBDifference. A server path is passed
        /// to MakeFBDifference as it is.
        /// </summary>
        public void CheckSourceType(System.Action<bool> completed, bool isLoadMethodFlag)
        {
            if (AppSettings.Current.HighDefinitionProFileSource.Equals("Client"))
            {
                this.SourceType = (uint)FileSelectionSourceType.Client;
            }
            else
            {
                this.SourceType = (uint)FileSelectionSourceType.Server;
            }

            if (this.SourceType == (uint)FileSelectionSourceType.Client)
            {
                try
                {
                    // An empty, invalid or missing path makes FileInfo or FileStream throw. The
                    // catch blocks below handle that, using the same Load-versus-dialog split as
                    // the upload failure.
                    FileInfo fi = new FileInfo(ColorDataFileName);
                    FileStream inputStream = new FileStream(
                        fi.FullName,
                        FileMode.Open,
                        FileAccess.Read);
                    string dirPath = "/ColorProfileUploads/";

                    // Only the file name is kept, so two local files with the same name but in
                    // different folders upload to the same server path.
                    StringBuilder _uploadProfileFullPath = new StringBuilder();
                    _uploadProfileFullPath.Append(dirPath);
                    _uploadProfileFullPath.Append(fi.Name);
                    ServiceLocator.File.Upload(
                        _uploadProfileFullPath.ToString(),
                        inputStream,
                        (progress, curr, total) => { },
                        (result) =>
                        {
                            // The stream is disposed only in the completion callback, so it stays
                            // open for as long as the upload runs.
                            inputStream.Dispose();
                            if (result == ServiceResult.OK)
                            {
                                Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                                MakeFBDifference(
                                    _uploadProfileFullPath.ToString(),
                                    isLoadMethodFlag,
                                    (makeRet) =>
                                    {
                                        completed(makeRet);
                                    });
                            }
                            else
                            {
                                // During Load the failure is only recorded on the factory.
                                // Otherwise a warning is shown, and its callback clears
                                // ColorDataFileName, which also disables OK.
                                if (isLoadMethodFlag)
                                {
                                    _factory.LoadResult = FeedBackLoadResult.UploadDataNotExist;
                                }
                                else
                                {
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        ColorDataFileName = string.Empty;
                                    }, 1, "deviceLinkProf_FeedBack_ColorDataNotExist");
                                }
                                Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                                completed(false);
                            }
                        });
                }
                catch (System.UnauthorizedAccessException)
                {
                    if (isLoadMethodFlag)
                    {
                        _factory.LoadResult = FeedBackLoadResult.UploadExceptionUnauthorizedAccess;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            ColorDataFileName = string.Empty;
                        }, "common_file_unauthorizedAccess", ColorDataFileName);
                    }
                    // No difference calculation is attempted after an exception, and the caller
                    // gets false.
                    completed(false);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.StackTrace);
                    if (isLoadMethodFlag)
                    {
                        _factory.LoadResult = FeedBackLoadResult.UploadExceptionGeneralException;
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) =>
                        {
                            ColorDataFileName = string.Empty;
                        }, "common_file_generalException", ColorDataFileName);
                    }
                    completed(false);
                }
            }
            else
            {
                MakeFBDifference(
                    ColorDataFileName,
                    isLoadMethodFlag,
                    (makeRet) =>
                    {
                        completed(makeRet);
                    });
            }
        }

        public bool IsPrintButtonClicked
        {
            get
            {
                return _isPrintButtonClicked;
            }
            set
            {
                _isPrintButtonClicked = value;
            }
        }
        public bool IsStartButtonClicked
        {
            get
            {
                return _isStartButtonClicked;
            }
            set
            {
                _isStartButtonClicked = value;
            }
        }

        /// <summary>
        /// Sends a single calculation request. On success it stores the three formatted differences
        /// and the service-side path that Apply sends back later. The parameters are built with
        /// Add, whereas Apply uses Set.
        /// </summary>
        public void MakeFBDifference(string path, bool isLoadMethodFlag, System.Action<bool> completed)
        {
            PropDict para = new PropDict();
            para.Add<int>("IotId", this.IOTId);
            para.Add<string>("FeedBackProfileName", this.FeedBackName);
            para.Add<string>("ColorDataFullPath", path);
            para.Add<uint>("SourceType", this.SourceType);
            para.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.MakeCMYKDeviceLinkProfileFBDifference(
                para,
                (resultDict, result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.OK:
                            ColorDifferenceThisTime = resultDict.Get<double>("m_now").ToString(DOUBLE_FORMAT);
                            ColorDifferenceLastTime = resultDict.Get<double>("m_old").ToString(DOUBLE_FORMAT);
                            ColorDifferenceTimeBeforeLast = resultDict.Get<double>("m_older").ToString(DOUBLE_FORMAT);
                            _colorDataFullPathForService = resultDict.Get<string>("ColorDataFullPath");
                            // Takes the text after the last "_" and strips "FB"; for example
                            // "Prof_FB3" gives 3. If the rest is not numeric, for example
                            // "Prof_v2", no diagnosis message is set.
                            string str = FeedBackName.Substring(FeedBackName.LastIndexOf("_") + 1, FeedBackName.Length - FeedBackName.LastIndexOf("_") - 1);
                            int feedBackCount;
                            // With no "_", LastIndexOf returns -1 and the whole name is used, so
                            // "FB2" gives 2. "Prof_3" also gives 3, because "FB" is optional here,
                            // unlike the parse in Apply, which needs "_FB".
                            if (int.TryParse(str.Replace("FB", string.Empty), out feedBackCount))
                            {
                                ShowMessage(feedBackCount,
                                    resultDict.Get<double>("m_comp_now"),
                                    resultDict.Get<double>("m_comp_old"),
                                    resultDict.Get<double>("m_comp_older")
                                   );
                            }
                            completed(true);
                            break;
                        case ResourceResult.Error:
                        case ResourceResult.RscNotExist:
                            // As in CheckSourceType, the flag decides whether the error is
                            // recorded for Load or shown with a message that clears the file name.
                            if (isLoadMethodFlag)
                            {
                                _factory.LoadResult = FeedBackLoadResult.MakeFBDifferenceErrorOrRscNotExist;
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    ColorDataFileName = string.Empty;
                                }, "deviceLinkProf_FeedBack_ColorDataNotExist");
                            }
                            completed(false);
                            break;
                        default:
                            if (isLoadMethodFlag)
                            {
                                // The raw result is kept so that the factory can resolve it after
                                // Load. Outside Load, the factory's error-code helper is tried
                                // first, and the fallback message appears only if it returns
                                // false.
                                _factory.ResourceResult = result;
                                _factory.LoadResult = FeedBackLoadResult.MakeFBDifferenceDefaultError;
                            }
                            else if (!_factory.DeviceLinkProfFeedBackGetErrCodeMessage(result, this))
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    ColorDataFileName = string.Empty;
                                }, "deviceLinkProf_FeedBack_ColorDataNotExist");
                            }
                            completed(false);
                            break;
                    }
                });
        }

        /// <summary>
        /// Get the Patches
        /// </summary>
        /// <param name="completed"></param>
        private void GetTotalPatches(System.Action<bool> completed)
        {
            // Queries the profile's feedback data using FeedBackName as "Name". Unlike the other
            // requests it has no isLoadMethodFlag, so every failure is written to LoadResult.
            PropDict para = new PropDict();
            para.Add<int>("IotId", this.IOTId);
            para.Add<string>("Name", FeedBackName);
            para.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            ResourceProxy.GetFeedBackProfileList(para, (resultDict, result) =>
            {
                switch (result)
                {
                    case ResourceResult.OK:
                        {
                            // The call can succeed and still report FeedBackStatus false, which is
                            // treated as GetPatchFail.
                            bool feedbackStatus = resultDict.Get<bool>("FeedBackStatus");
                            if (feedbackStatus)
                            {
                                // The unsigned 64-bit count is stored as plain text, so 1617
                                // becomes "1617".
                                this.TotalPatches = resultDict.Get<UInt64>("NumOfPatch").ToString();
                                completed(true);
                            }
                            else
                            {
                                _factory.LoadResult = FeedBackLoadResult.GetPatchFail;
                                Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                                completed(false);
                            }
                        }
                        break;
                    case ResourceResult.RscNotExist:
                        _factory.LoadResult = FeedBackLoadResult.GetPatchRscNotExist;
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                    case ResourceResult.Error:
                        _factory.LoadResult = FeedBackLoadResult.GetPatchError;
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                    default:
                        _factory.LoadResult = FeedBackLoadResult.GetPatchDefaultError;
                        Logger.Error("DeviceLinkProfile's GetFeedBackProfileList Error");
                        completed(false);
                        break;
                }
            });
        }
    }
}
