/*
 * Holds the constants, backing fields, native entry points and simpler properties of the raster
 * image viewer dialog model. Image work goes through a native handle kept in
 * _miniFinisherInstance: miniFinisherCreate returns it, and every other import from that library
 * takes it as its first argument. Progress dialogs get their expected duration from
 * _miniFinisherCompletedTimeList and are closed by CancelRIVProgressFactory. Setting
 * UserAdjustmentPhotoCurveName chains these: it shows a progress dialog, calls GetProfileInfo,
 * then on success GetMiniFinisherDataAsync, whose completion handler refreshes the edit points and
 * closes the dialog. The IsNot*Edit properties combine checkbox, curve name and brightness state
 * to tell whether each area has an adjustment requested.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// RasterImageViewer Model
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region Constracts Primitive

        private const UInt16 PARENTJOB = 0;
        private const string DIR_DEVIDER = "/";
        private const string DIR_DEVIDER_DOUBLE_SLANT = @"\";
        private const string SELECT_COLOR_SETTING_ALTERNATELY = "3";
        private const int RESOLUTION_200 = 200;
        /// <summary>
        /// Key strings. Several double as OnPropertyChanged names: PAGENO_KEY is raised by PageNo,
        /// and the user adjustment keys by the matching properties. Their text must stay identical
        /// to those property names, or bindings will not refresh.
        /// </summary>
        private const string IOTID_KEY = "iotId";
        private const string JOBID_KEY = "JobId";
        private const string JOBTYPE_KEY = "JobType";
        private const string PAGECOUNT_KEY = "PageCount";
        private const string PAGERANGEMODE_KEY = "PageRangeMode";
        private const string RECORDSPECIFIEDE_KEY = "RecordSpecified";
        private const string RECORD_KEY = "Record";
        private const string PAGENO_KEY = "PageNo";
        private const string BASEDIR_KEY = "BaseDir";
        private const string SERVERPC_BASEDIR_KEY = "ServerPC_BaseDir";
        /// <summary>
        /// Public default for _servicePath. It is a relative path with forward slashes and a
        /// trailing separator, so a file name can be appended to it directly.
        /// </summary>
        public const string BASEDIR_PATH = @"UI/ServiceTemp/";
        public const int STEPS_COUNT = 14;

        private const string ISUSERADJUSTMENTPHOTOCHECKED_KEY = "IsUserAdjustmentPhotoChecked";
        private const string USERADJUSTMENTPHOTOCURVENAME_KEY = "UserAdjustmentPhotoCurveName";
        private const string ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY = "IsUserAdjustmentPhotoAndTextChecked";
        private const string ISUSERADJUSTMENTTEXTCHECKED_KEY = "IsUserAdjustmentTextChecked";
        private const string USERADJUSTMENTTEXTCURVENAME_KEY = "UserAdjustmentTextCurveName";
        private const string BRIGHTNESSADJUSTMENT_KEY = "BrightnessAdjustment";
        private const string SYSTEMBIT_KEY = "SystemBit";
        /// <summary>
        /// Each tag is a distinct single bit (1, 2, 4, 8), so several can be combined with | into
        /// one mask and tested one by one with &amp;.
        /// </summary>
        private const int IMAGE_TAG = 1;
        private const int TEXT_TAG = 2;
        private const int SPOT_TAG = 4;
        private const int K100_TAG = 8;
        private const int MF_ANCH_MAX = 32;

        private const string PERCENT_MARK = "%";
        private const int ANCHORPOINT_MULTIPLYING = 10;

        /// <summary>
        /// COMM_FILE_NAME_SIZE_INCL is COMM_FILE_NAME_SIZE plus one: the same length with one extra
        /// element included.
        /// </summary>
        private const int COMM_RSC_NAME_SIZE_INCL = 50;
        private const int COMM_FILE_NAME_SIZE_INCL = 65;
        private const int COMM_FILE_NAME_SIZE = 64;
        private const string TEXT_ATTRIBUTE = "1";
        private const string ADJUSTCURVENAME_KEY = "AdjustCurveName";
        private const string MEMBERID_KEY = "memberId";
        private const string TRCFILEPATH_KEY = "TrcFilePath";
		private const string CLINETUNIQUEID_KEY = "ClientUniqueID";
        private const string TEMPPATH_KEY = "TempPath";
        private const char EMPTY_CHAR = '\0';
        private const int SET_OPTION_NORMAL = 0;
        private const int SET_OPTION_DELETE = 2;
        private readonly uint MEM_ID_DUMMY = 0;
        
        #endregion

        #region Declare valiable
        
        private string _selectedMagnification = null;

        /// <summary>
        /// Named like constants, but these are ordinary mutable instance fields that start out
        /// null.
        /// </summary>
        private BitmapImage RIGHT_ARROW;
        private BitmapImage DOWN_ARROW;

        private int _pageNo;
        /// <summary>
        /// Current and previous pixel readouts. Only the previous one is shown here raising a
        /// change notification, through OldPixelInformation.
        /// </summary>
        private string _pixelInformation = null;
        private string _oldpixelInformation = null;

        public List<ColorAdjustmentItemModel> _hidenColorAdjustmentItemList = null;
        public Dictionary<int, string> _pointNumColorDict = null;
        public Dictionary<ColorKind, string> _pointBackGroundColor = null;
        public Dictionary<ColorKind, string> _pointColorKind = null;
        public Dictionary<int, System.Windows.Point> _registerPointDict = null;
        private ObservableCollection<ColorConcentrationItemModel> _colorConcentrationItemDataCollection = null;
        private PropDict _jobInfoDict = null;
        private PropDict _pagePhotoAndTextCheckedInfoDict = null;
        /// <summary>
        /// Native handle. It starts as IntPtr.Zero and is the first argument of every miniFinisher
        /// import except miniFinisherCreate, which is the only import that returns one.
        /// </summary>
        public IntPtr _miniFinisherInstance = IntPtr.Zero;
        /// <summary>
        /// Expected durations indexed by the apiNameIndex given to getMaxTime, with element 0
        /// serving as the fallback. It starts null, so it has to be filled before either
        /// ShowRIVProgressFactory overload runs, or getMaxTime throws.
        /// </summary>
        private List<int> _miniFinisherCompletedTimeList = null;
        public Dictionary<int, ORG_PAGETRC_INFO_T> _orgColorAdjustDic = null;
        public PropDict _environmentDict = null;
        private int _clientUniqueID;
        public PropArray _buildMemberArray = null;
        private PropArray _buildJobMemberInfoArray = null;
        private int _buildArrayCount = 0;
        /// <summary>
        /// Starts as BASEDIR_PATH. Being public and mutable, it can be redirected per instance.
        /// </summary>
        public string _servicePath = RasterImageViewerModel.BASEDIR_PATH;
        
        private int _brightnessAdjustment = 0;
        private bool _isCheckedPhoto = false;
        private bool _isCheckedText = false;
        private bool _isCheckedC = false;
        private bool _isCheckedM = false;
        private bool _isCheckedY = false;
        private bool _isCheckedK = false;
        private bool _isCheckedCT = false;
        public bool _isCancelExecuteFlg = false;
        public bool _isCMYKColorCorrectionChecked = false;

        private bool _isCMYKColorCorrectionUnitEnabled = false;
        private bool _isCmykDeviceLinkEnabled = false;
        private bool _isInputProfileEnabled = false;
        private Visibility _isCmykDeviceLinkShow = Visibility.Collapsed;
        private Visibility _isInputProfileShow = Visibility.Collapsed;
        private string _cmykDeviceLinkProfile;
        private bool _dviceLinkFeedBackStatus;
        private bool _isDeviceLinkFileNotFound;
        private string _cmykImageProfileName;

        private uint _memberId = 0;

        private DateTime _pageStartBeginTime;
        private bool _isColorSettingChecked = false;
        private int _progressStatus;
        private int _pageMoveProgressStatus;
        /// <summary>
        /// Defaults to CurrentPageSave until RIVParamLevel is assigned.
        /// </summary>
        private EndRasterImageViewerParam _rIVParamLevel = EndRasterImageViewerParam.CurrentPageSave;
        /// <summary>
        /// Tone curve timing. ToneCurveENDTime is stamped when the photo curve reload in
        /// UserAdjustmentPhotoCurveName completes successfully.
        /// </summary>
        private DateTime _toneCurvebeginTime;
        private DateTime _toneCurveENDTime;
        private bool _getOriginalImageError;
        private DateTime _rivLoadEndTime;
        private bool _lockJob; 
        private BitmapSource _pagePreViewImage;
        private BitmapSource _pagePreviewOrginalImage;
        private bool _imageWarning;
        private uint _buildMemberId = 0;

        private bool _isImageUserAdjustOverwrite = false;
        private bool _isTextUserAdjustOverwrite = false;
        private bool _isBrightnessOverwrite = false;
        private int _createImageResult;
        private int _collectPageResult;

        private ObservableCollection<ColorAdjustmentItemModel> _colorAdjustmentData = null;
        private ObservableCollection<ColorAdjustmentItemModel> _allColorAdjustmentData = null;

        private int _currentRIVImageResolution;
        private int _oldRIVImageResolution;

        private bool _backDisplay;
        private bool _isModeless;
        private List<string> _editKind = new List<string>();
        private IList _selectedColorAdjustmentItems = null;
        private string _userAdjustmentCurveName = null;
        private string _userAdjustmentPhotoCurveName;
        private string _userAdjustmentTextCurveName;

        private Cursor _rivPageCursor;

        private bool _isUserAdjustmentPhotoEnable = false;
        private bool _isUserAdjustmentPhotoCurveNameEnable = false;
        private bool _isUserAdjustmentTextCurveNameEnable = false;
        #endregion
        
        #region Members
        /// <summary>
        /// Exposed unchanged through BackgroundWorkerObj, which adds no notification or lifetime
        /// handling.
        /// </summary>
        private BackgroundWorker _backgroundWorkerObj;
        private int _pageRangeMode;
        private bool _recordSpecified;
        private int _record;
        private bool _isUserAdjustmentPhotoChecked = false;
        private bool _isUserAdjustmentTextChecked = false;
        /// <summary>
        /// The photo+text option starts checked and the separate photo and text options start
        /// unchecked. IsNotTextEdit therefore judges text edits by the photo settings until this
        /// flag is cleared.
        /// </summary>
        private bool _isUserAdjustmentPhotoAndTextChecked = true;
        private bool _isUserAdjustmentTextEnable = false;
        private bool _isUserAdjustmentPhotoAndTextEnable = true;
        /// <summary>
        /// Read by the completion handler in UserAdjustmentPhotoCurveName instead of the worker's
        /// e.Result. It has to be set before that handler runs.
        /// </summary>
        private bool _miniFinisherAsyncResult;
        public XYZ_PAGETRC_INFO_T _trcInfoStruct;
        private DateTime _initStartTime;
        /// <summary>
        /// Public and replaced on every ShowRIVProgressFactory call. CancelRIVProgressFactory sets
        /// it back to null.
        /// </summary>
        public RIVProgressFactory rivProgressFactory;
        private ColorConcentrationItemModel _selectedColorItem;
        private bool _CheckBrightness;
        private ServiceResult _downLoadProFileResult;
        private string _fileName;
        private string _tempPath;
        private bool _isFromlUserTrcProp;
        private bool _cmykAdjustmentSpotColor;
        private string _printerMode;
        private bool _imageEnhance;
        private bool _isPageAdjustmentChecked;
        private string _logPath;
        private bool _isBeforeAdjustPerPage;
        private bool _isAfterAdjustPerPage;
        public bool ErrCheck;
        private RasterImageViewerFactory _factory;
        public string RIVFilePath;
        private RIVSourceType _sourceType = RIVSourceType.Client;

        /// <summary>
        /// Completion callbacks taking a success flag. Both start null.
        /// </summary>
        private System.Action<bool> _loadCompleted = null;
        private System.Action<bool> _reloadCompleted = null;
        private string _buttonName;
        private DateTime _beginTime;
        private OPENING_DIALOG_TYPE _openingType;

        private bool _isCMYKEnabled = false;
        private bool _isUserAdjustmentEnabled = false;
        private bool _isRegisterPointListEnable = false;

        public bool _deviceLinkOpenFlag = false;
        private bool _usePdfXProfile;
        private bool _grayMode;
        private bool _cmykColorCorrectionSystem;
        private byte _cmykProfileType;
        private bool _isFromDeviceLinkProfileProp;
        private string _currentPreView;
        private string _selectedColorSettingValue;
        private int _warningFeatureInfo;
        #endregion

        #region DllImport
        /// <summary>
        /// Native image-processing entry points. No CharSet is given, so the string arguments are
        /// marshalled with the default ANSI conversion, and all but miniFinisherDestroy return an
        /// int status.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherCreate")]
        private static extern IntPtr miniFinisherCreate();

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetLogPath")]
        private static extern int miniFinisherSetLogPath(IntPtr ptr, string logPath);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherInitialize")]
        private static extern int miniFinisherInitialize(IntPtr ptr, uint jobId, string profilePath);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherFinalize")]
        private static extern int miniFinisherFinalize(IntPtr ptr);

        /// <summary>
        /// Returns void, so unlike the other imports it gives no status to check.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherDestroy")]
        private static extern void miniFinisherDestroy(IntPtr ptr);

        /// <summary>
        /// The Get variants take the page number as uint together with a job type byte. The
        /// matching Set variants take it as int with no job type, so a page number passed to both
        /// must fit in the non-negative int range.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrc")]
        private static extern int miniFinisherGetTrc(IntPtr ptr, uint pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetTrc")]
        private static extern int miniFinisherSetTrc(IntPtr ptr, int pageNo, ref XYZ_PAGETRC_INFO_T pageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrcJob")]
        private static extern int miniFinisherGetTrcJob(IntPtr ptr, uint pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetTrcJob")]
        private static extern int miniFinisherSetTrcJob(IntPtr ptr, int pageNo, ref XYZ_PAGETRC_INFO_T pageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetChangeOption")]
        private static extern int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);

        /// <summary>
        /// Writes the path into a caller-allocated sbyte buffer. The size argument tells the native
        /// side how many elements it may use, so the array must be at least that long.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrcFilePath")]
        private static extern int miniFinisherGetTrcFilePath(IntPtr ptr, sbyte[] outPath, int size);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetCmykCorrection")]
        private static extern int miniFinisherGetCmykCorrection(IntPtr ptr, uint pageNo, byte jobType, out XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetCmykCorrection")]
        private static extern int miniFinisherSetCmykCorrection(IntPtr ptr, int pageNo, ref XYZ_CMYKCORRECT_INFO_T cmykCorrectInfo);

        /// <summary>
        /// inSetInfo is passed by ref for input, and the tag information comes back through
        /// outTagInfo.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherCreateSourceImage")]
        private static extern int miniFinisherCreateSourceImage(IntPtr ptr, int jobId, int pageNo, string inPath, ref XYZ_RIVMINIFINISHER_SETINFO_T inSetInfo, out uint outTagInfo);

        /// <summary>
        /// Returns the rendered image as an unmanaged pointer plus its byte size, width and height.
        /// The color, tag and brightness values are passed by ref, so the native side can change
        /// them in place.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromDLP")]
        private static extern int miniFinisherGetImageFromDLP(IntPtr ptr, ref uint color, ref uint tag, string imgDeviceLinkProfilePath, string imgUacProfilePath, string textUacProfilePath, ref int brightnessNum, out int size, out IntPtr imagPtr, out int width, out int height);

        /// <summary>
        /// For the position in inPosition, fills three colour records (source, original and
        /// corrected) and updates the tag value passed by ref.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetPixelInfoFromSource")]
        private static extern int miniFinisherGetPixelInfoFromSource(IntPtr ptr, ref XYZ_RIVMINIFINISHER_POSITION inPosition, string imgDeviceLinkProfilePath, out XYZ_RIVMINIFINISHER_COLORINFO outSourceColorInfo, out XYZ_RIVMINIFINISHER_COLORINFO outOriginalColorInfo, out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo, ref uint outTagInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetWarningFeatureInfo")]
        private static extern int miniFinisherGetWarningFeatureInfo(IntPtr ptr, uint pageNo, byte jobType, out int outWarningFeatureInfo);

        /// <summary>
        /// GDI's DeleteObject frees a GDI object handle such as an HBITMAP. Handles from
        /// System.Drawing.Bitmap.GetHbitmap are not released by the garbage collector and need this
        /// call. It returns false if the handle is invalid.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// ページ移動時のステータス
        /// </summary>
        public int PageMoveProgressStatus
        {
            get { return _pageMoveProgressStatus; }
            // Plain setter with no OnPropertyChanged, so bindings are not refreshed when this
            // value changes. The same holds for RIVParamLevel, LockJob, ImageWarning and the other
            // plain properties below.
            set { _pageMoveProgressStatus = value; }
        }

        /// <summary>
        /// RasterImageViewerを終了するパラメータ
        /// </summary>
        public EndRasterImageViewerParam RIVParamLevel
        {
            get { return _rIVParamLevel; }
            set { _rIVParamLevel = value; }
        }
        #endregion
        /// <summary>
        /// ジョブロック
        /// </summary>
        public bool LockJob
        {
            get { return _lockJob; }
            set { _lockJob = value; }
        }        
        /// <summary>
        /// 以前のカーソルのピクセル情報
        /// </summary>
        public string OldPixelInformation
        {
            get { return _oldpixelInformation; }
            set
            {
                _oldpixelInformation = value;
                // Raises the notification under the literal property name, since no key constant
                // exists for it.
                OnPropertyChanged("OldPixelInformation");
            }
        }

        /// <summary>
        /// タイルの画像の警告、エラーのフラグ
        /// </summary>
        public bool ImageWarning
        {
            get { return _imageWarning; }
            set { _imageWarning = value; }
        }
        /// <summary>
        /// 拡大倍率
        /// </summary>
        public string SelectedMagnification
        {
            get
            {
                return _selectedMagnification;
            }

            set
            {
                _selectedMagnification = value;
                this.OnPropertyChanged("SelectedMagnification");
            }
        }

        /// <summary>
        /// 写真の調子を正しくするかどうかを判定するフラグ
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            get
            {
                // Reading this getter has a side effect: it recomputes
                // IsUserAdjustmentPhotoCurveNameEnable. In modal mode the enable flag equals the
                // checked flag, because true && x is just x; in modeless mode it is forced to
                // false. Any read, including those in IsNotPhotoEdit, IsNotTextEdit and
                // IsNotSpotEdit, therefore updates it.
                if (IsModeless == false) // Add the condition to solve modeless mode failed.
                {
                    IsUserAdjustmentPhotoCurveNameEnable = true && _isUserAdjustmentPhotoChecked;// 写真の補正が有効である場合、トーンカーブ名を変えます
                }
                else
                {
                    IsUserAdjustmentPhotoCurveNameEnable = false;
                }
                return _isUserAdjustmentPhotoChecked;

            }
            set
            {
                // The setter leaves the enable flag untouched. It only changes when something
                // reads the getter again, for example a binding reacting to this notification.
                _isUserAdjustmentPhotoChecked = value;
                this.OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);
            }

        }

        /// <summary>
        /// 「写真の調子を正しくする」用のトーンカーブ名
        /// </summary>
        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                return _userAdjustmentPhotoCurveName;
            }
            set
            {
                // Keeps the name being replaced so the completion handler can pass both the old
                // and new names to UpdateEditPointData.
                string strSelectBeforeUserTrcName = _userAdjustmentPhotoCurveName;
                // property value set not to send notification.
                _userAdjustmentPhotoCurveName = value;
                // The change is raised before any reload and also for null or empty values. Those
                // two values are stored and announced, but they start no reload and open no
                // progress dialog.
                OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
                
                if (value != null &&
                    value != string.Empty)
                {
                    // Shows a determinate progress dialog sized from duration entry 0, falling
                    // back likewise if that entry is zero. Every exit path below closes it through
                    // CancelRIVProgressFactory.
                    ShowRIVProgressFactory(0, false);

                    string UACCurveName = value;
                    // The curve name and the directory name "UAC" are handed to GetProfileInfo,
                    // which reports success or failure through delAction.
                    string UACDirName = "UAC";

                    // On profile success the dialog is left open and is closed only by the
                    // worker's completion handler. On failure it logs and closes the dialog at
                    // once.
                    Action<bool> delAction = new Action<bool>((getProfileInfoResult) =>
                        {
                            if (getProfileInfoResult)
                            {
                                // Decides success from MiniFinisherAsyncResult rather than from
                                // the event arguments.
                                MiniFinisherAsyncDelegate GetMiniFinisherDateCompletedEvent = delegate(object sender, RunWorkerCompletedEventArgs e)
                                {
                                    if (MiniFinisherAsyncResult)
                                    {
                                        // Reads _userAdjustmentPhotoCurveName when the handler
                                        // runs, so it uses whatever name is assigned at that
                                        // moment, paired with the name captured before this
                                        // assignment.
                                        UpdateEditPointData(Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, strSelectBeforeUserTrcName, _userAdjustmentPhotoCurveName);
                                        ToneCurveENDTime = DateTime.Now;
                                    }
                                    else
                                    {
                                        Logger.Error("Get MiniFinisherData Is Failed.");
                                    }
                                    CancelRIVProgressFactory();
                                };
                                GetMiniFinisherDataAsync(GetMiniFinisherDateCompletedEvent, true, false, false);
                                // Returns so the profile failure log and the immediate close below
                                // run only when GetProfileInfo reports false.
                                return;
                            }
                            Logger.Error("Get ProfileInfo Is Failed.");
                            CancelRIVProgressFactory();
                        });

                    GetProfileInfo(UACCurveName, UACDirName, delAction);
                }

            }
        }

        #region ProgressDialog
        /// <summary>
        /// 定義されたぷるログラスバーを作成し、回す
        /// </summary>
        /// <param name="apiNameIndex">いましている処理リストのインデックス</param>
        public void ShowRIVProgressFactory(int apiNameIndex, bool isTimeIndeterminate = false)
        {
            // MiniFinisherの処理完了時間を取得しています
            int maxTime = getMaxTime(apiNameIndex);
            // Each call replaces rivProgressFactory, so CancelRIVProgressFactory closes only the
            // dialog created by the most recent call.
            rivProgressFactory = new RIVProgressFactory(false, isTimeIndeterminate, maxTime);
            rivProgressFactory.ShowDialog();
        }
        public void ShowRIVProgressFactory(ObservableCollection<int> apiNames)
        {
            // Adds up the expected time of each listed step, with zero entries replaced by entry
            // 0. With entries [1000, 0, 300, 0, 0, 0] and apiNames {2, 5}, the steps give 300 and
            // 1000, so 1300 in total. An empty collection gives 0.
            int maxTime = 0;
            foreach (int apiNameIndex in apiNames)
            {
                maxTime += getMaxTime(apiNameIndex);

            }
            rivProgressFactory = new RIVProgressFactory(false, false, maxTime);
            rivProgressFactory.ShowDialog();
        }

        /// <summary>
        /// MinI-Finisherによる処理の完了時間を取得
        /// </summary>
        private int getMaxTime(int apiNameIndex)
        {
            int maxTime = 0;
            // A zero entry falls back to element 0, and if that is also zero the result is 0. An
            // index outside the list makes the List indexer throw ArgumentOutOfRangeException.
            if (_miniFinisherCompletedTimeList[apiNameIndex] != 0)
            {
                maxTime = _miniFinisherCompletedTimeList[apiNameIndex];
            }
            else
            {
                maxTime = _miniFinisherCompletedTimeList[0];
            }
            return maxTime;

        }
        /// <summary>
        /// Progress Factoryを閉じる
        /// </summary>
        public void CancelRIVProgressFactory()
        {
            if (rivProgressFactory != null)
            {
                // AutoClose is raised only around the Close call and reset afterwards. The cast
                // requires DialogView to be a Window. Nulling the field makes a second call a
                // no-op.
                rivProgressFactory.AutoClose = true;
                ((Window)rivProgressFactory.DialogView).Close();
                rivProgressFactory.AutoClose = false;
                rivProgressFactory = null;
            }
        }
        #endregion

        #region MinIFinisherData取得の非同期によりBusyIndicatorが表示する
        /// <summary>
        /// MinIFinisherData取得の非同期を呼び出す
        /// </summary>
        public BackgroundWorker BackgroundWorkerObj
        {
            get { return _backgroundWorkerObj; }
            set { _backgroundWorkerObj = value; }
        }

        /// <summary>
        /// MinIFinisherData取得の非同期出力
        /// </summary>
        public bool MiniFinisherAsyncResult
        {
            get { return _miniFinisherAsyncResult; }
            set { _miniFinisherAsyncResult = value; }
        }
        #endregion

        /// <summary>
        /// 初期化するスタート時間
        /// </summary>
        public DateTime InitStartTime
        {
            get { return _initStartTime; }
            set { _initStartTime = value; }
        }

        /// <summary>
        /// MinIFinisher CreateImageを呼び出す時にエラーが発生した場合は保持する
        /// </summary>
        public int CreateImageResult
        {
            get { return _createImageResult; }
            set { _createImageResult = value; }
        }

        /// <summary>
        /// MinIFinisher CollectPageを呼び出す時にエラーが発生した場合は保持する
        /// </summary>
        public int CollectPageResult
        {
            get { return _collectPageResult; }
            set { _collectPageResult = value; }
        }

        /// <summary>
        /// ジョブのID
        /// </summary>
        public uint JobId
        {
            get;
            set;
        }

        /// <summary>
        /// ジョブのタイプ
        /// </summary>
        public CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType
        {
            get;
            set;
        }

        /// <summary>
        /// ページ数
        /// </summary>
        public int PageCount
        {
            get;
            set;
        }
        /// <summary>
        /// ページ番号
        /// </summary>
        public int PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                _pageNo = value;
                // Notifies under PAGENO_KEY, whose value "PageNo" matches this property's name.
                OnPropertyChanged(PAGENO_KEY);
                
            }
        }

        /// <summary>
        /// ページプレビュー画像の幅
        /// </summary>
        public double PagePreViewImageWidth
        {
            // Plain auto-properties, so changing the preview size raises no notification.
            get;
            set;
        }

        /// <summary>
        /// ページプレビュー画像の高さ
        /// </summary>
        public double PagePreViewImageHeight
        {
            get;
            set;
        }

        /// <summary>
        /// トーンカーブ切り替えの希望を狩れたかをチェック
        /// </summary>
        private bool IsNotPhotoEdit
        {
            // An edit counts when the photo box is checked with a curve name, or when brightness
            // is non-zero. A null name is not equal to string.Empty, so checked with a null name
            // and brightness 0 returns false.
            get
            {
                // 画像を調整しようとしている場合、false
                if (IsUserAdjustmentPhotoChecked == true &&
                    UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// テキスト切り替えの希望を調整したかをチェック
        /// </summary>
        private bool IsNotTextEdit
        {
            get
            {
                // 写真＋テキストを調整しようとしている場合、false
                if (IsUserAdjustmentPhotoAndTextChecked == true && IsUserAdjustmentPhotoChecked == true &&
                    UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                // テキストを調整しようとしている場合、false
                if (IsUserAdjustmentPhotoAndTextChecked == false && IsUserAdjustmentTextChecked == true &&
                    UserAdjustmentTextCurveName != string.Empty)
                {
                    return false;
                }

                // 明るさを調整しようとしている場合、false
                if (BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// スポット補正の反映を調査したかどうかの判断
        /// </summary>
        private bool IsNotSpotEdit
        {
            get
            {
                // スポット補正と写真の補正は同時にやる
                if (CmykAdjustmentSpotColor == true &&
                    IsUserAdjustmentPhotoChecked == true &&
                    UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (CmykAdjustmentSpotColor == true &&
                    BrightnessAdjustment != 0)
                {
                    return false;
                }
                return true;
            }
        }
    }
}
