/*
 * Backs the raster preview dialog: it turns the photo/text and colour-plane check boxes into the
 * flag values handed to the native finishing library, and pushes brightness changes to every
 * registered edit point. Each check-box setter re-reads the library's data at once.
 * BrightnessAdjustment picks a refresh route (non-modeless data or an anchor image), then finds
 * the matching ColorAdjustmentData entry per point. The job-aware constructor subscribes to
 * "JobStatus" events; the handler queries the job list and, if the job's data is gone, shows an
 * error, closes the viewer windows and unsubscribes. Job data is unpacked with an external unzip
 * process, and the library is set up as create, log path, initialize, then read the per-page flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region 领域
        /// <summary>
        /// Brightness applied to the registered edit points; setting it refreshes the preview and
        /// then rewrites the brightness of each point's colour-adjustment entry.
        /// </summary>
        public int BrightnessAdjustment
        {
            get
            {
                return _brightnessAdjustment;
            }
            set
            {
                // The value is stored and announced before the CheckBrightness gate, so the bound
                // control always shows it even when no refresh follows.
                _brightnessAdjustment = value;
                this.OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);

                //if the close button was pressed, CMYK and brightness should not be refreshed
                if (!_CheckBrightness)
                {
                    return;
                }

                // ResetModeless runs before IsModeless is read, so the branch below sees the mode
                // it leaves.
                ResetModeless();
            

                // Non-modeless mode re-reads the finishing data. Modeless mode rebuilds the image
                // from an anchor, chosen by the combined photo-and-text option or else by whether
                // EditKind holds the text entry.
                if (!IsModeless)
                {
                    //get mini data
                    GetMiniFinisherData();
                }
                else
                {
                    //modeless change
                    if (IsUserAdjustmentPhotoAndTextChecked)
                    {
                        GetImageFromAnchor();
                    }
                    else
                    {
                        // Without the combined option, the text anchor is used only when EditKind
                        // contains the text label; anything else, including an empty list, falls
                        // to the image anchor.
                        if (EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text))
                        {
                            GetImageFromTextAnchor();
                        }
                        else
                        {
                            GetImageFromImgAnchor();
                        }
                    }
                }

                // Each registered point is matched against ColorAdjustmentData by point number; a
                // point with no match is skipped and the loop goes on.
                foreach (var pointNum in _registerPointDict.Keys)
                {
                    List<ColorAdjustmentItemModel> cadList = new List<ColorAdjustmentItemModel>();

                    // Page mode matches entries of this point whose Page text equals PageNo as a
                    // string, e.g. PageNo 3 matches Page "3" only.
                    if (IsPageAdjustmentChecked)
                    {
                        // adjust all point in the page
                        cadList = ColorAdjustmentData
                            .Where(cad => cad.PointNum.Equals(pointNum) && cad.Page.Equals(PageNo.ToString()))
                            .ToList();
                    }
                    else
                    {
                        // Outside page mode only entries not flagged as page adjustments count;
                        // for product proofs the BuildMemberId filter is added unless
                        // IsBrightnessOverwrite is set.
                        if (JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.ProductProof)
                        {
                            if (IsBrightnessOverwrite)
                            {
                                cadList = ColorAdjustmentData
                                    .Where(cad => cad.PointNum.Equals(pointNum) && !cad.IsPageAdjustmentChecked)
                                    .ToList();
                            }
                            else
                            {
                                // Without overwrite, a product proof changes only the entry
                                // belonging to the current BuildMemberId, so other build members
                                // keep their brightness.
                                cadList = ColorAdjustmentData
                                    .Where(cad => cad.PointNum.Equals(pointNum)
                                                  && cad.BuildMemberId == BuildMemberId
                                                  && !cad.IsPageAdjustmentChecked)
                                    .ToList();
                            }
                        }
                        else
                        {
                            // Other job types match by point number alone, apart from
                            // page-adjustment entries.
                            cadList = ColorAdjustmentData
                                    .Where(cad => cad.PointNum.Equals(pointNum) && !cad.IsPageAdjustmentChecked)
                                    .ToList();
                        }
                    }

                    bool updateResult = false;
                    // Only the first matching entry, cadList[0], gets the new brightness; any
                    // further matches for the same point stay as they were.
                    if (cadList.Count > 0)
                    {
                        cadList[0].BrightnessAdjustment = _brightnessAdjustment;

                        // Page mode updates one point's edit data; otherwise the all-point update
                        // is called with false as its last argument.
                        if (IsPageAdjustmentChecked)
                        {
                            updateResult = UpdateEditPointData(pointNum, _registerPointDict[pointNum], cadList[0]);
                        }
                        else
                        {
                            updateResult = UpdateEditPointDataForAllPoint(pointNum, _registerPointDict[pointNum], cadList[0], false);
                        }

                        // A failed update stops the loop, so the points after it keep their old
                        // brightness while earlier ones are already changed.
                        if (!updateResult)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// brightness is adjust OK
        /// </summary>
        public bool CheckBrightness
        {
            // Plain flag with no change notification; BrightnessAdjustment's setter returns right
            // after storing its value while this is false.
            get
            {
                return _CheckBrightness;
            }
            set
            {
                _CheckBrightness = value;
            }
        }

        /// <summary>
        /// Photo tag filter; together with IsCheckedText it yields InTag and GetTagData.
        /// </summary>
        public bool IsCheckedPhoto
        {
            get
            {
                return _isCheckedPhoto;
            }
            set
            {
                _isCheckedPhoto = value;
                // Finishing data is re-read before the change is announced, so bindings that react
                // to the notice see data built from the new value. The other check-box setters
                // below follow the same order.
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedPhoto");
            }
        }

        public bool IsCheckedText
        {
            get
            {
                return _isCheckedText;
            }
            set
            {
                _isCheckedText = value;
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedText");
            }
        }

        public bool IsCheckedC
        {
            get
            {
                return _isCheckedC;
            }
            set
            {
                _isCheckedC = value;
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedC");
            }
        }

        public bool IsCheckedM
        {
            get
            {
                return _isCheckedM;
            }
            set
            {
                _isCheckedM = value;
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedM");
            }
        }

        public bool IsCheckedY
        {
            get
            {
                return _isCheckedY;
            }
            set
            {
                _isCheckedY = value;
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedY");
            }
        }

        public bool IsCheckedK
        {
            get
            {
                return _isCheckedK;
            }
            set
            {
                _isCheckedK = value;
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedK");
            }
        }

        public bool IsCheckedCT
        {
            get
            {
                return _isCheckedCT;
            }
            set
            {
                _isCheckedCT = value;
                GetMiniFinisherDataByButtonPress();
                this.OnPropertyChanged("IsCheckedCT");
            }
        }

        /// <summary>
        /// Colour-plane mask built from the five check boxes; each adds its own bit, so the sum
        /// equals a bitwise OR.
        /// </summary>
        public uint InColor
        {
            get
            {
                // Example: C, M and K checked with Y and CT clear gives 0x02 + 0x04 + 0x01 = 0x07;
                // all five checked gives 0x1F.
                return (uint)(((IsCheckedC) ? 0x02 : 0)
                           + ((IsCheckedM) ? 0x04 : 0)
                           + ((IsCheckedY) ? 0x08 : 0)
                           + ((IsCheckedK) ? 0x01 : 0)
                           + ((IsCheckedCT) ? 0x10 : 0));
            }
        }

        /// <summary>
        /// Tag selector: photo only gives 1, text only 2, neither 0, both 3, the same as photo*1 +
        /// text*2.
        /// </summary>
        public uint InTag
        {
            get
            {
                // Reads the fields directly; both start true in the constructors, so the initial
                // value is 3.
                if (_isCheckedPhoto && !_isCheckedText)
                {
                    return 1;
                }
                else if (!_isCheckedPhoto && _isCheckedText)
                {
                    return 2;
                }
                else if (!_isCheckedPhoto && !_isCheckedText)
                {
                    return 0;
                }
                else
                {
                    return 3;
                }
            }
        }

        /// <summary>
        /// Read-only here; both constructors start it at SR_FileDownloadError, so it reports that
        /// until it is assigned elsewhere.
        /// </summary>
        public ServiceResult DownLoadProFileResult
        {
            get
            {
                return _downLoadProFileResult;
            }
        }

        /// <summary>
        /// Read-only here; starts as an empty string in both constructors.
        /// </summary>
        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        public string ButtonName { get; set; }

        public DateTime ButtonBeginTime { get; set; }

        public string PreViewBackgroundColor { get; set; }

        public string NavigatorBorderColor { get; set; }

        /// <summary>
        /// Setting this rebuilds the colour concentration items; no change notification is raised.
        /// </summary>
        public bool IsUseClearToner
        {
            get
            {
                return _isUseClearToner;
            }
            set
            {
                _isUseClearToner = value;
                // Runs on every assignment, even when the value is unchanged.
                SetColorConcentrationItemData();
            }
        }

        /// <summary>
        /// Edit-point entries that BrightnessAdjustment searches by point number, page, build
        /// member and page-adjustment flag.
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> ColorAdjustmentData
        {
            get
            {
                return _colorAdjustmentData;
            }
            set
            {
                _colorAdjustmentData = value;
                this.OnPropertyChanged("ColorAdjustmentData");
            }
        }

        /// <summary>
        /// Replacing the collection raises no change notification, unlike ColorAdjustmentData.
        /// </summary>
        public ObservableCollection<ColorAdjustmentItemModel> AllColorAdjustmentData
        {
            get
            {
                return _allColorAdjustmentData;
            }
            set
            {
                _allColorAdjustmentData = value;
            }
        }

        public UserTrcPropModel UserTrcPropModel { get; set; }

        /// <summary>
        /// Switching modes also sets the enable state of every user-adjustment control.
        /// </summary>
        public bool IsModeless
        {
            get
            {
                return _isModeless;
            }
            set
            {
                _isModeless = value;
                this.OnPropertyChanged("IsModeless");

                // Modeless mode disables all photo, photo-and-text and text user-adjustment
                // controls, whatever their checked state.
                if (value)
                {
                    IsUserAdjustmentPhotoEnable = false;
                    IsUserAdjustmentPhotoCurveNameEnable = false;
                    IsUserAdjustmentPhotoAndTextEnable = false;

                    IsUserAdjustmentTextEnable = false;
                    IsUserAdjustmentTextCurveNameEnable = false;
                }
                else
                {
                    // Back in non-modeless mode, the photo and combined options are re-enabled,
                    // and each curve-name control follows its own check box.
                    IsUserAdjustmentPhotoEnable = true;

                    IsUserAdjustmentPhotoAndTextEnable = true;

                    if (IsUserAdjustmentPhotoChecked)
                    {
                        IsUserAdjustmentPhotoCurveNameEnable = true;
                    }
                    else
                    {
                        IsUserAdjustmentPhotoCurveNameEnable = false;
                    }

                    // The combined photo-and-text option overrides the separate text controls, so
                    // they stay disabled while it is checked.
                    if (IsUserAdjustmentPhotoAndTextChecked)
                    {
                        //User Adjustment Photo & Text
                        IsUserAdjustmentTextEnable = false;
                        IsUserAdjustmentTextCurveNameEnable = false;
                    }
                    else
                    {
                        IsUserAdjustmentTextEnable = true;

                        if (IsUserAdjustmentTextChecked)
                        {
                            IsUserAdjustmentTextCurveNameEnable = true;
                        }
                        else
                        {
                            IsUserAdjustmentTextCurveNameEnable = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Setting this picks the curve name shown: the photo curve when the list holds the photo
        /// label, otherwise the text curve, and empty for an empty list.
        /// </summary>
        public List<string> EditKind
        {
            get
            {
                return _editKind;
            }
            set
            {
                _editKind = value;
                this.OnPropertyChanged("EditKind");

                // The new list is read right after it is stored, so the value must not be null.
                if (EditKind.Count > 0)
                {
                    if (EditKind.Contains(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                    {
                        UserAdjustmentCurveName = UserAdjustmentPhotoCurveName;
                    }
                    else
                    {
                        UserAdjustmentCurveName = UserAdjustmentTextCurveName;
                    }
                }
                else
                {
                    UserAdjustmentCurveName = string.Empty;
                }
            }
        }

        /// <summary>
        /// Shown curve name; EditKind's setter assigns it from the photo or text curve name.
        /// </summary>
        public string UserAdjustmentCurveName
        {
            get
            {
                return _userAdjustmentCurveName;
            }
            set
            {
                _userAdjustmentCurveName = value;
                this.OnPropertyChanged("UserAdjustmentCurveName");
            }
        }

        public System.Collections.IList SelectedColorAdjustmentItems
        {
            get
            {
                return _selectedColorAdjustmentItems;
            }
            set
            {
                _selectedColorAdjustmentItems = value;
            }
        }

        public bool IsFromlUserTrcProp
        {
            get
            {
                return _isFromlUserTrcProp;
            }
            set
            {
                _isFromlUserTrcProp = value;
            }
        }

        public Cursor RIVPageCursor
        {
            get
            {
                return _rivPageCursor;
            }
            set
            {
                _rivPageCursor = value;
                this.OnPropertyChanged("RIVPageCursor");
            }
        }

        public bool IsUserAdjustmentPhotoEnable
        {
            get
            {
                return _isUserAdjustmentPhotoEnable;
            }
            set
            {
                _isUserAdjustmentPhotoEnable = value;
                this.OnPropertyChanged("IsUserAdjustmentPhotoEnable");
            }
        }

        public bool IsUserAdjustmentPhotoCurveNameEnable
        {
            get
            {
                return _isUserAdjustmentPhotoCurveNameEnable;
            }
            set
            {
                _isUserAdjustmentPhotoCurveNameEnable = value;
                this.OnPropertyChanged("IsUserAdjustmentPhotoCurveNameEnable");
            }
        }

        public bool IsUserAdjustmentTextCurveNameEnable
        {
            get
            {
                return _isUserAdjustmentTextCurveNameEnable;
            }
            set
            {
                _isUserAdjustmentTextCurveNameEnable = value;
                this.OnPropertyChanged("IsUserAdjustmentTextCurveNameEnable");
            }
        }

        public bool IsUserAdjustmentPhotoAndTextEnable
        {
            get
            {
                return _isUserAdjustmentPhotoAndTextEnable;
            }
            set
            {
                _isUserAdjustmentPhotoAndTextEnable = value;
                this.OnPropertyChanged("IsUserAdjustmentPhotoAndTextEnable");
            }
        }

        public bool IsUserAdjustmentTextEnable
        {
            get
            {
                return _isUserAdjustmentTextEnable;
            }
            set
            {
                _isUserAdjustmentTextEnable = value;
                this.OnPropertyChanged("IsUserAdjustmentTextEnable");
            }
        }

        /// <summary>
        /// Order matters here: the change is announced, page-adjustment info is updated, then the
        /// per-point page flags are set to the new value.
        /// </summary>
        public bool IsPageAdjustmentChecked
        {
            get
            {
                return _isPageAdjustmentChecked;
            }
            set
            {
                _isPageAdjustmentChecked = value;
                this.OnPropertyChanged("IsPageAdjustmentChecked");
                // Runs on every assignment, even when the value is unchanged.
                UpdatePageAdustmentInfo();
                UpdatePointIsPageAdjustCheckData(value);
            }
        }

        public bool CmykAdjustmentSpotColor
        {
            get
            {
                return _cmykAdjustmentSpotColor;
            }
            set
            {
                _cmykAdjustmentSpotColor = value;
                this.OnPropertyChanged("CmykAdjustmentSpotColor");
            }
        }

        public string PrinterMode
        {
            get
            {
                return _printerMode;
            }
            set
            {
                _printerMode = value;
                this.OnPropertyChanged("PrinterMode");
            }
        }

        public bool ImageEnhance
        {
            get
            {
                return _imageEnhance;
            }
            set
            {
                _imageEnhance = value;
                this.OnPropertyChanged("ImageEnhance");
            }
        }

        /// <summary>RasterImageViewerFactory</summary>
        /// <value>_factory</value>
        public RasterImageViewerFactory factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
            }
        }
        #endregion

        /// <summary>Default</summary>
        public RasterImageViewerModel()
        {
            // Default magnification, held as the string "18".
            _selectedMagnification = "18";

            // Arrow icons come from application resources, so Application.Current must exist when
            // this model is built.
            RIGHT_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Close"];
            DOWN_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Open"];
            _pixelInformation = string.Empty;
            _pagePhotoAndTextCheckedInfoDict = new PropDict();

            _isCheckedPhoto = true;
            _isCheckedText = true;
            _isCheckedC = true;
            _isCheckedM = true;
            _isCheckedY = true;
            _isCheckedK = true;
            // Start time begins as the default DateTime; the job-aware constructor replaces it
            // from the dictionary.
            _pageStartBeginTime = new DateTime();

            _colorAdjustmentData = new ObservableCollection<ColorAdjustmentItemModel>();
            _allColorAdjustmentData = new ObservableCollection<ColorAdjustmentItemModel>();
            _editKind = new List<string>();
            _userAdjustmentCurveName = string.Empty;
            _userAdjustmentPhotoCurveName = string.Empty;
            _userAdjustmentTextCurveName = string.Empty;
            _rivPageCursor = Cursors.Arrow;
            _isUserAdjustmentPhotoEnable = true;
            _isUserAdjustmentTextEnable = true;
            _tempPath = string.Empty;
            _logPath = string.Empty;

            // Local folder:
            // LocalApplicationData\RasterImageViewer\tmp0\UI\ServiceTemp\<ClientUniqueID>\ with a
            // trailing backslash; the UI/ServiceTemp/<id> part matches BASEDIR_KEY in
            // InitJobInfoDict.
            RIVFilePath = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"\RasterImageViewer\tmp0\UI\ServiceTemp\", TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID.ToString(), @"\");

            _environmentDict = new PropDict();
            _hidenColorAdjustmentItemList = new List<ColorAdjustmentItemModel>();
            _pointNumColorDict = new Dictionary<int, string>();
            _pointBackGroundColor = new Dictionary<ColorKind, string>();
            _pointColorKind = new Dictionary<ColorKind, string>();
            _registerPointDict = new Dictionary<int, Point>();
            // IntPtr.Zero marks that no finishing-library instance exists yet; InitMiniFinisher
            // replaces it.
            _miniFinisherInstance = IntPtr.Zero;
            _orgColorAdjustDic = new Dictionary<int, ORG_PAGETRC_INFO_T>();
            _servicePath = string.Empty;
            _toneCurvebeginTime = new DateTime();
            _toneCurveENDTime = new DateTime();
            _rivLoadEndTime = new DateTime();
            _lockJob = true;
            // Current and previous resolution both start from the same app setting, so they match
            // until one is changed.
            _currentRIVImageResolution = TalviTec.PPSP.Framework.AppSettings.Current.RIVImageResolution;
            _oldRIVImageResolution = TalviTec.PPSP.Framework.AppSettings.Current.RIVImageResolution;
            _selectedColorItem = new ColorConcentrationItemModel(new PropDict());
            _downLoadProFileResult = ServiceResult.DownloadFileIsFail;
            _fileName = string.Empty;
            _printerMode = string.Empty;
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, then reads job identity from
        /// dict, keeps the factory and subscribes to job status events.
        /// </summary>
        public RasterImageViewerModel(PropDict dict, RasterImageViewerFactory RivFactory, bool LockJob = true)
        {
            _selectedMagnification = "18";

            RIGHT_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Close"];
            DOWN_ARROW = (BitmapImage)Application.Current.Resources["Icon_Item_Open"];
            _pixelInformation = string.Empty;
            _pagePhotoAndTextCheckedInfoDict = new PropDict();

            _isCheckedPhoto = true;
            _isCheckedText = true;
            _isCheckedC = true;
            _isCheckedM = true;
            _isCheckedY = true;
            _isCheckedK = true;
            _pageStartBeginTime = new DateTime();

            _colorAdjustmentData = new ObservableCollection<ColorAdjustmentItemModel>();
            _allColorAdjustmentData = new ObservableCollection<ColorAdjustmentItemModel>();
            _editKind = new List<string>();
            _userAdjustmentCurveName = string.Empty;
            _userAdjustmentPhotoCurveName = string.Empty;
            _userAdjustmentTextCurveName = string.Empty;
            _rivPageCursor = Cursors.Arrow;
            _isUserAdjustmentPhotoEnable = true;
            _isUserAdjustmentTextEnable = true;
            _tempPath = string.Empty;
            _logPath = string.Empty;

            RIVFilePath = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"\RasterImageViewer\tmp0\UI\ServiceTemp\", TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID.ToString(), @"\");

            _environmentDict = new PropDict();
            _hidenColorAdjustmentItemList = new List<ColorAdjustmentItemModel>();
            _pointNumColorDict = new Dictionary<int, string>();
            _pointBackGroundColor = new Dictionary<ColorKind, string>();
            _pointColorKind = new Dictionary<ColorKind, string>();
            _registerPointDict = new Dictionary<int, Point>();
            _miniFinisherInstance = IntPtr.Zero;
            _orgColorAdjustDic = new Dictionary<int, ORG_PAGETRC_INFO_T>();
            _servicePath = string.Empty;
            _toneCurvebeginTime = new DateTime();
            _toneCurveENDTime = new DateTime();
            _rivLoadEndTime = new DateTime();
            _lockJob = true;
            _currentRIVImageResolution = TalviTec.PPSP.Framework.AppSettings.Current.RIVImageResolution;
            _oldRIVImageResolution = TalviTec.PPSP.Framework.AppSettings.Current.RIVImageResolution;
            _selectedColorItem = new ColorConcentrationItemModel(new PropDict());
            _downLoadProFileResult = TalviTec.PPSP.PrintService.ServiceResult.DownloadFileIsFail;
            _fileName = string.Empty;
            _printerMode = string.Empty;

            // Job id, type, page number, page start time and member id are read from the caller's
            // dictionary under their keys.
            JobId = dict.Get<uint>(JOBID_KEY);
            JobType = dict.Get<CepJobInformationEnum.JOB_INFO_JOB_TYPE>(JOBTYPE_KEY);
            _pageNo = dict.Get<int>(PAGENO_KEY);
            _pageStartBeginTime = dict.Get<DateTime>("PageStartTime");
            _clientUniqueID = TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID;
            _memberId = dict.Get<uint>("MemberId");

            factory = RivFactory;

            // The LockJob property gets the argument, which defaults to true.
            this.LockJob = LockJob;

            // Subscribes this model to job status events; JobStatusEventReceived removes the
            // handler once it closes the viewer or the job-list query fails.
            ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
        }

        /// <summary>
        /// Re-reads finishing data for a check-box change; the original data is fetched only when
        /// that read succeeds.
        /// </summary>
        private void GetMiniFinisherDataByButtonPress()
        {
            bool isSucess = GetMiniFinisherData();

            if (isSucess)
            {
                GetMiniFinisherOrgData();
            }
        }

        /// <summary>
        /// Handles a job status event: events for other jobs are ignored, and a job whose data is
        /// found gone triggers a single error message and closes the viewer.
        /// </summary>
        public void JobStatusEventReceived(ServerEventArgs e)
        {
            uint jobId = e.args.Get<uint>("Id");
            if (jobId == this.JobId)
            {
                // job status
                JobStatus status = e.args.Get<JobStatus>("Status");
                // For POOLED, PENDING and PENDINGHELD the job must still be listed; data counts as
                // gone when its entry has a HaveRun value other than 2.
                if ((status == JobStatus.POOLED) || (status == JobStatus.PENDING) || (status == JobStatus.PENDINGHELD))
                {
                    // Get the list of Job data from the Job Service
                    TalviTec.PPSP.Services.ServiceLocator.Job.GetJobList(
                            (ServiceResult result, PropArray ary) =>
                            {
                                if (result == ServiceResult.OK)
                                {
                                    if (ary.item != null)
                                    {
                                        bool isHaveRip = false;
                                        // The handler is removed as soon as the matching entry
                                        // fails the HaveRun test; a listed job with HaveRun 2, or
                                        // no entry at all, leaves everything as is.
                                        foreach (PropDict job in ary.item)
                                        {
                                            uint id = job.Get<uint>("Id");
                                            uint haveRip = job.Get<uint>("HaveRun");
                                            if (jobId == id && haveRip != 2)
                                            {
                                                isHaveRip = true;
                                                TalviTec.PPSP.Services.ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                                break;
                                            }
                                        }

                                        // ErrCheck makes the message and window closing happen
                                        // once, even if more status events arrive.
                                        if (isHaveRip && !ErrCheck)
                                        {
                                            ErrCheck = true;
                                            AsyncMessage.ShowErrorMessage((o, ex) =>
                                            {
                                                int count = Application.Current.Windows.Cast<Window>().Count();
                                                // Walks the windows from last to first, closing each
                                                // until it closes the first one whose title contains
                                                // "Raster Image Viewer"; windows later in the
                                                // collection than it are closed too.
                                                for (int i = count; i > 0; i--)
                                                {
                                                    // Going backwards keeps index i - 1 valid while
                                                    // closed windows leave the collection.
                                                    var win = Application.Current.Windows.Cast<Window>().ElementAt(i - 1);
                                                    if (win.Title.Contains("Raster Image Viewer"))
                                                    {
                                                        win.Close();
                                                        break;
                                                    }
                                                    win.Close();
                                                }
                                            }, "RasterImageViewer_FileDelete_Error");
                                            //close
                                            Logger.Error("Other Process Delete RIV Data");
                                            // Unsubscribes again after the message, so no further
                                            // status events reach this model.
                                            TalviTec.PPSP.Services.ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                        }
                                    }
                                }
                                else
                                {
                                    // A failed job-list query also ends the subscription; the
                                    // viewer stays open and no message is shown.
                                    TalviTec.PPSP.Foundation.Logger.Error("GetJobList failed");
                                    TalviTec.PPSP.Services.ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                }
                            }
                    );
                    return;
                }
                // For every other status only presence counts: the viewer closes when no listed
                // job has this id, whatever its HaveRun value.
                TalviTec.PPSP.Services.ServiceLocator.Job.GetJobList(
                        (ServiceResult result, PropArray ary) =>
                        {
                            if (result == ServiceResult.OK)
                            {
                                if (ary.item != null)
                                {
                                    bool isHaveRip = false;
                                    foreach (PropDict job in ary.item)
                                    {
                                        uint id = job.Get<uint>("Id");
                                        // Any entry with the same id counts as still present, so
                                        // the loop stops at the first match.
                                        if (jobId == id)
                                        {
                                            isHaveRip = true;
                                            break;
                                        }
                                    }

                                    // Unlike the pooled branch, the handler stays subscribed while
                                    // the job is still listed.
                                    if (!isHaveRip && !ErrCheck)
                                    {
                                        ErrCheck = true;
                                        AsyncMessage.ShowErrorMessage((o, ex) =>
                                        {
                                            int count = Application.Current.Windows.Cast<Window>().Count();
                                            for (int i = count; i > 0; i--)
                                            {
                                                var win = Application.Current.Windows.Cast<Window>().ElementAt(i - 1);
                                                if (win.Title.Contains("Raster Image Viewer"))
                                                {
                                                    win.Close();
                                                    break;
                                                }
                                                win.Close();
                                            }
                                        }, "RasterImageViewer_FileDelete_Error");
                                        //close
                                        Logger.Error("Other Process Delete RIV File");
                                        TalviTec.PPSP.Services.ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                                    }
                                }
                            }
                            else
                            {
                                TalviTec.PPSP.Foundation.Logger.Error("GetJobList failed");
                                TalviTec.PPSP.Services.ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                            }
                        }
                );
            }
        }

        /// <summary>
        /// Builds the job request dictionary: printer id, job id, page and base folder, with
        /// user-adjustment curve names empty and their check flags false.
        /// </summary>
        private PropDict InitJobInfoDict()
        {
            PropDict jobInfoDict = new PropDict();
            // Takes the Id of the first entry in DeviceInfo.Items, so at least one device entry
            // must exist.
            jobInfoDict.Add<uint>(IOTID_KEY, TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);
            jobInfoDict.Add<uint>(JOBID_KEY, JobId);
            jobInfoDict.Add<int>(PAGENO_KEY, _pageNo);
            // Relative base folder UI/ServiceTemp/<ClientUniqueID>, the same segment RIVFilePath
            // ends with.
            jobInfoDict.Add<string>(BASEDIR_KEY, "UI/ServiceTemp/" + _clientUniqueID.ToString());

            // User-adjustment curve names, flags and the TRC file path start empty or false here.
            jobInfoDict.Add<string>(USERADJUSTMENTPHOTOCURVENAME_KEY, string.Empty);
            jobInfoDict.Add<string>(USERADJUSTMENTTEXTCURVENAME_KEY, string.Empty);
            jobInfoDict.Add<bool>(ISUSERADJUSTMENTPHOTOCHECKED_KEY, false);
            jobInfoDict.Add<bool>(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, false);
            jobInfoDict.Add<bool>(ISUSERADJUSTMENTTEXTCHECKED_KEY, false);
            jobInfoDict.Add<string>(TRCFILEPATH_KEY, string.Empty);
            jobInfoDict.Add<int>(CLINETUNIQUEID_KEY, _clientUniqueID);

            return jobInfoDict;
        }

        /// <summary>
        /// Extracts fileName into LocalApplicationData\RasterImageViewer using unzip.exe from the
        /// application's base directory, waiting until the process ends.
        /// </summary>
        public bool UnZipFile(string fileName)
        {
            string zipFileName = fileName;
            try
            {
                // The target folder has no trailing backslash; it is quoted in the argument
                // string, so paths with spaces work.
                string tempFileDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\RasterImageViewer".ToString();
                using (Process tartProcess = new Process())
                {
                    string zipDir = tempFileDir;
                    // unzip arguments: -o overwrites existing files without prompting and -d sets
                    // the target folder. Example: " -o -d \"C:\...\RasterImageViewer\"
                    // \"job.zip\"".
                    string zippath = string.Format(" -o -d \"{0}\" \"{1}\"",
                                                                zipDir,
                                                                zipFileName);

                    tartProcess.StartInfo.FileName = AssemblyHelper.GetBaseDirectory() + @"unzip.exe";
                    tartProcess.StartInfo.Arguments = zippath;
                    // 设置不显示进程对话框 
                    tartProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // Start and WaitForExit block the calling thread until extraction ends.
                    tartProcess.Start();
                    tartProcess.WaitForExit();
                    tartProcess.Close();
                    tartProcess.Dispose();
                }

                // True means only that no exception was thrown; the process exit code is not read.
                return true;
            }
            catch
            {
                // Any exception, such as a missing unzip.exe, is logged and reported as false.
                TalviTec.PPSP.Foundation.Logger.Error("UnZipFile Process Catch Error");
                return false;
            }
        }

        /// <summary>
        /// Sets up the native finishing library in order: create, set the log path, initialize with
        /// JobId and the temp path, then read the per-page adjustment flag. A nonzero result from
        /// any step is logged and returns false without running the later steps.
        /// </summary>
        private bool InitMiniFinisher()
        {
            // The handle is stored before any checks, so it stays in the field even when a later
            // step fails.
            _miniFinisherInstance = miniFinisherCreate();

            int result;

            // The log path is set before initialize, so messages from initialization can be
            // logged.
            result = miniFinisherSetLogPath(_miniFinisherInstance, _logPath);

            if (result != 0)
            {
                TalviTec.PPSP.Foundation.Logger.Error("miniFinisherSetLogPath failed: result={0}", result.ToString());
                return false;
            }

            // Initialization takes the job id and _tempPath; both constructors leave _tempPath
            // empty, so it must be set before this runs.
            result = miniFinisherInitialize(_miniFinisherInstance, JobId, _tempPath);

            if (result != 0)
            {
                TalviTec.PPSP.Foundation.Logger.Error("miniFinisherInitialize failed: result={0}", result.ToString());
                return false;
            }

            // The library's per-page adjustment setting is written straight into
            // _isBeforeAdjustPerPage.
            result = miniFinisherGetAdjustPerPage(_miniFinisherInstance, out _isBeforeAdjustPerPage);

            if (result != 0)
            {
                TalviTec.PPSP.Foundation.Logger.Error("miniFinisherGetAdjustPerPage failed: Result={0}", result.ToString());
                return false;
            }
             
            return true;
        }

        /// <summary>
        /// Tag value for the library: photo adds 1 and text adds 2, and 4 + 8 are always added.
        /// </summary>
        private int GetTagData()
        {
            int resultPhoto = 0;
            int resultText = 0;

            if (IsCheckedPhoto)
            {
                resultPhoto = 1;
            }

            if (IsCheckedText)
            {
                resultText = 2;
            }

            // Example: both boxes checked gives 1 + 2 + 4 + 8 = 15, and neither gives 12; the
            // result is always InTag + 12.
            return resultPhoto + resultText + 4 + 8;
        }
    }
}
