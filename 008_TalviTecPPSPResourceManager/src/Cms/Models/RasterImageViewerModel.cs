/*
 * Holds the state behind a raster page preview: paging values, the corrected and original page
 * bitmaps, pixel colour text, and the tone-curve, brightness and colour-density settings for
 * photo, text and spot areas. Setting a photo or text curve name looks up that curve's profile,
 * then reloads the native correction data and updates the edit points, and the time this takes is
 * logged through ToneCurvebeginTime and ToneCurveENDTime. Every native entry point declared here
 * except miniFinisherCreate takes an IntPtr handle as its first argument. Several getters also
 * recompute the enable flags of dependent controls, so reading a checkbox value changes what the
 * view lets the user edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Class for RasterImageViewer
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        #region const define

        private const ushort PARENTJOB = 0;
        /// <summary>
        /// Keys passed to OnPropertyChanged must equal the name of the property they report,
        /// because WPF bindings match change notifications by property name; renaming a property
        /// without its key leaves bound controls stale.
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
        private const string ISUSERADJUSTMENTPHOTOCHECKED_KEY = "IsUserAdjustmentPhotoChecked";
        private const string USERADJUSTMENTPHOTOCURVENAME_KEY = "UserAdjustmentPhotoCurveName";
        private const string ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY = "IsUserAdjustmentPhotoAndTextChecked";
        private const string ISUSERADJUSTMENTTEXTCHECKED_KEY = "IsUserAdjustmentTextChecked";
        private const string USERADJUSTMENTTEXTCURVENAME_KEY = "UserAdjustmentTextCurveName";
        private const string BRIGHTNESSADJUSTMENT_KEY = "BrightnessAdjustment";
        private const string USECLEARTONER_KEY = "UseClearToner";
        private readonly uint MEM_ID_DUMMY = 0;
        /// <summary>
        /// The four tag values are distinct single bits, so any mix of them fits in one integer
        /// without ambiguity; for example IMAGE_TAG | TEXT_TAG is 3 and IMAGE_TAG | K100_TAG is 9.
        /// </summary>
        private const int IMAGE_TAG = 1;
        private const int TEXT_TAG = 2;
        private const int SPOT_TAG = 4;
        private const int K100_TAG = 8;
        private const int MF_ANCH_MAX = 32;
        private const string PERCENT_MARK = "%";
        private const int ANCHORPOINT_MULTIPLYING = 10;
        /// <summary>
        /// COMM_FILE_NAME_SIZE_INCL is exactly one larger than COMM_FILE_NAME_SIZE (65 against 64),
        /// so a change to one size needs the matching change to the other.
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
        /// <summary>
        /// NUL character, the terminator of C-style strings.
        /// </summary>
        private const char EMPTY_CHAR = '\0';
        private const int SET_OPTION_NORMAL = 0;
        private const int SET_OPTION_DELETE = 2;
        #endregion
        #region public field

        /// <summary>
        /// True only when no photo correction is in effect. It returns false either when a photo
        /// curve is both checked and named, or when brightness is non-zero. For example, with the
        /// photo box checked but an empty curve name and brightness 0, both tests fail and the
        /// result is true.
        /// </summary>
        private bool IsNotPhotoEdit
        {
            get
            {
                if (this.IsUserAdjustmentPhotoChecked && this.UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }
                if (this.BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Text follows the photo curve when photo and text are linked, and its own curve
        /// otherwise. With the link on, photo checked and a named photo curve, the first test
        /// returns false. With the link off, only the text box and text curve name count. A
        /// non-zero brightness counts as a text edit in either case.
        /// </summary>
        private bool IsNotTextEdit
        {
            get
            {
                if (this.IsUserAdjustmentPhotoAndTextChecked && this.IsUserAdjustmentPhotoChecked && this.UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (!this.IsUserAdjustmentPhotoAndTextChecked && this.IsUserAdjustmentTextChecked && this.UserAdjustmentTextCurveName != string.Empty)
                {
                    return false;
                }

                if (this.BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Spot areas count as edited only while CmykAdjustmentSpotColor is set. Then a named,
        /// checked photo curve or a non-zero brightness returns false. The text curve never affects
        /// this result.
        /// </summary>
        private bool IsNotSpotEdit
        {
            get
            {
                if (this.CmykAdjustmentSpotColor && this.IsUserAdjustmentPhotoChecked && this.UserAdjustmentPhotoCurveName != string.Empty)
                {
                    return false;
                }

                if (this.CmykAdjustmentSpotColor && this.BrightnessAdjustment != 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets or sets ProgressStatus
        /// </summary>
        public int ProgressStatus
        {
            // ProgressStatus, PageMoveProgressStatus and the timing, error and lock properties
            // below only store their fields and raise no change notification, so a bound control
            // does not refresh when they change.
            get { return _progressStatus; }
            set { _progressStatus = value; }
        }

        /// <summary>
        /// Gets or sets PageMoveProgressStatus
        /// </summary>
        public int PageMoveProgressStatus
        {
            get { return _pageMoveProgressStatus; }
            set { _pageMoveProgressStatus = value; }
        }

        /// <summary>
        /// Gets or sets ToneCurvebeginTime
        /// </summary>
        public DateTime ToneCurvebeginTime
        {
            get
            {
                return _toneCurvebeginTime;
            }

            set
            {
                _toneCurvebeginTime = value;
            }
        }

        /// <summary>
        /// Gets or sets ToneCurveENDTime
        /// </summary>
        public DateTime ToneCurveENDTime
        {
            get
            {
                return _toneCurveENDTime;
            }

            set
            {
                _toneCurveENDTime = value;
                // Logs the milliseconds from the stored begin time to the new end time.
                // ToneCurvebeginTime must be set before this setter runs; otherwise the begin
                // value is whatever the field last held, or DateTime's default, and the logged
                // span is meaningless.
                Logger.Debug("RasterImageViewer's ChengeToneCurve Spend Time: {0}", (_toneCurveENDTime - _toneCurvebeginTime).TotalMilliseconds.ToString() + "ms");
            }
        }

        /// <summary>
        /// Gets or sets GetOriginalImageError
        /// </summary>
        public bool GetOriginalImageError
        {
            get
            {
                return _getOriginalImageError;
            }

            set
            {
                _getOriginalImageError = value;
            }
        }

        /// <summary>
        /// Gets or sets RIVLoadEndTime
        /// </summary>
        public DateTime RIVLoadEndTime
        {
            get
            {
                return _rivLoadEndTime;
            }

            set
            {
                // The stored value is not used in the log. The span is measured from
                // _pageStartBeginTime to DateTime.Now at the moment of assignment.
                _rivLoadEndTime = value;
                DateTime nowTime = DateTime.Now;
                Logger.Debug("RasterImageViewer Page Start Spend Time: {0}", (nowTime - _pageStartBeginTime).TotalMilliseconds.ToString() + "ms");
            }
        }

        /// <summary>
        /// Gets or sets the flag concerning job lock.
        /// </summary>
        public bool LockJob
        {
            get { return _lockJob; }
            set { _lockJob = value; }
        }

        /// <summary>
        /// Gets or sets BuildMemberId
        /// </summary>
        public uint BuildMemberId
        {
            get
            {
                return _buildMemberId;
            }

            set
            {
                // Raises a change notification, unlike JobId, PageCount and the other
                // auto-properties, which bindings only read once.
                _buildMemberId = value;
                OnPropertyChanged("BuildMemberId");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsImageUserAdjustOverwrite
        /// </summary>
        public bool IsImageUserAdjustOverwrite
        {
            get
            {
                return _isImageUserAdjustOverwrite;
            }

            set
            {
                _isImageUserAdjustOverwrite = value;
                OnPropertyChanged("IsImageUserAdjustOverwrite");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsTextUserAdjustOverwrite
        /// </summary>
        public bool IsTextUserAdjustOverwrite
        {
            get
            {
                return _isTextUserAdjustOverwrite;
            }

            set
            {
                _isTextUserAdjustOverwrite = value;
                OnPropertyChanged("IsTextUserAdjustOverwrite");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsBrightnessOverwrite
        /// </summary>
        public bool IsBrightnessOverwrite
        {
            get
            {
                return _isBrightnessOverwrite;
            }

            set
            {
                _isBrightnessOverwrite = value;
                OnPropertyChanged("IsBrightnessOverwrite");
            }
        }

        /// <summary>
        /// Gets or sets EnvironmentDict
        /// </summary>
        public PropDict EnvironmentDict
        {
            get
            {
                return _environmentDict;
            }

            set
            {
                _environmentDict = value;
                OnPropertyChanged("EnvironmentDict");
            }
        }

        /// <summary>
        /// Gets or sets JobId
        /// </summary>
        public uint JobId { get; set; }

        /// <summary>
        /// Gets or sets CurrentRIVImageResolution
        /// </summary>
        public int CurrentRIVImageResolution
        {
            get
            {
                return _currentRIVImageResolution;
            }

            set
            {
                // The current resolution raises no notification, while OldRIVImageResolution does.
                // A binding on the current value therefore shows only what was there when it first
                // read it.
                _currentRIVImageResolution = value;
            }
        }

        /// <summary>
        /// Gets or sets OldRIVImageResolution
        /// </summary>
        public int OldRIVImageResolution
        {
            get
            {
                return _oldRIVImageResolution;
            }

            set
            {
                _oldRIVImageResolution = value;
                OnPropertyChanged("OldRIVImageResolution");
            }
        }

        /// <summary>
        /// Gets or sets JobType
        /// </summary>
        public CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType { get; set; }

        /// <summary>
        /// Gets or sets PageCount
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// Gets or sets PageRangeMode
        /// </summary>
        public int PageRangeMode
        {
            get
            {
                return _pageRangeMode;
            }

            set
            {
                _pageRangeMode = value;
                // Uses the shared key constant, whose value matches this property's name.
                OnPropertyChanged(PAGERANGEMODE_KEY);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether RecordSpecified
        /// </summary>
        public bool RecordSpecified
        {
            get
            {
                return _recordSpecified;
            }

            set
            {
                _recordSpecified = value;
                OnPropertyChanged(RECORDSPECIFIEDE_KEY);
            }
        }

        /// <summary>
        /// Gets or sets Record
        /// </summary>
        public int Record
        {
            get
            {
                return _record;
            }

            set
            {
                _record = value;
                OnPropertyChanged(RECORD_KEY);
            }
        }

        /// <summary>
        /// Gets or sets PageNo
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
                OnPropertyChanged(PAGENO_KEY);
            }
        }

        /// <summary>
        /// Gets or sets PagePreViewImageWidth
        /// </summary>
        public double PagePreViewImageWidth { get; set; }

        /// <summary>
        /// Gets or sets PagePreViewImageHeight
        /// </summary>
        public double PagePreViewImageHeight { get; set; }

        /// <summary>
        /// Gets or sets PagePreViewImage
        /// </summary>
        public BitmapSource PagePreViewImage
        {
            get
            {
                return _pagePreViewImage;
            }

            set
            {
                _pagePreViewImage = value;
                OnPropertyChanged("PagePreViewImage");
            }
        }

        /// <summary>
        /// Gets or sets SelectedMagnification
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
                OnPropertyChanged("SelectedMagnification");
            }
        }

        /// <summary>
        /// Gets or sets PagePreviewOrginalImage
        /// </summary>
        public BitmapSource PagePreviewOrginalImage
        {
            get
            {
                return _pagePreviewOrginalImage;
            }

            set
            {
                _pagePreviewOrginalImage = value;
                OnPropertyChanged("PagePreviewOrginalImage");
            }
        }

        /// <summary>
        /// Gets or sets PixelInformation
        /// </summary>
        public string PixelInformation
        {
            get
            {
                return _pixelInformation;
            }

            set
            {
                _pixelInformation = value;
                OnPropertyChanged("PixelInformation");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsUserAdjustmentPhotoChecked
        /// </summary>
        public bool IsUserAdjustmentPhotoChecked
        {
            get
            {
                // The curve-name selector is enabled only in the modal dialog and only while the
                // photo box is checked. The flag is recomputed on every read rather than in the
                // setter, so it follows the latest value whenever a binding reads this property.
                if (!this.IsModeless && _isUserAdjustmentPhotoChecked)
                {
                    this.IsUserAdjustmentPhotoCurveNameEnable = true;
                }
                else
                {
                    this.IsUserAdjustmentPhotoCurveNameEnable = false;
                }

                return _isUserAdjustmentPhotoChecked;
            }

            set
            {
                _isUserAdjustmentPhotoChecked = value;
                OnPropertyChanged(ISUSERADJUSTMENTPHOTOCHECKED_KEY);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether UserAdjustmentPhotoCurveName
        /// </summary>
        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                return _userAdjustmentPhotoCurveName;
            }

            set
            {
                // The previous name is captured before the field is overwritten, so the edit-point
                // update can receive both the old and the new curve.
                var beforeStr = _userAdjustmentPhotoCurveName;
                this._userAdjustmentPhotoCurveName = value;
                OnPropertyChanged(USERADJUSTMENTPHOTOCURVENAME_KEY);
                // A null or empty name is only stored and announced. No profile lookup or
                // correction refresh happens, so clearing the selection leaves the last loaded
                // correction data in place.
                if (value != null && value != string.Empty)
                {
                    var cName = value;
                    // GetProfileInfo reports through a callback. The native correction data is
                    // reloaded only after a successful lookup, and the edit points only after both
                    // steps succeed. If either step fails, the failure is only logged and the new
                    // name stays selected.
                    this.GetProfileInfo(cName, (getProfileInfoResult) => {
                        if (getProfileInfoResult == true)
                        {
                            if (this.GetMiniFinisherData())
                            {
                                // Inside the callback the current field value is read, not cName.
                                // If the name changes again before the callback runs, the later
                                // name is passed as the new curve.
                                this.UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo, beforeStr, _userAdjustmentPhotoCurveName);
                                // Setting the end time logs the elapsed tone-curve time measured
                                // from ToneCurvebeginTime.
                                this.ToneCurveENDTime = DateTime.Now;
                            }
                            else
                            {
                                Logger.Error("Get MiniFinisherData Is Failed.");
                            }
                        }
                        else
                        {
                            Logger.Error("Get ProfileInfo Is Failed.");
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsCancelExecuteFlg
        /// </summary>
        public bool IsCancelExecuteFlg
        {
            get
            {
                return _isCancelExecuteFlg;
            }

            set
            {
                _isCancelExecuteFlg = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsUserAdjustmentPhotoAndTextChecked
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            get
            {
                // The separate text controls are disabled while photo and text are linked, and
                // always disabled in modeless mode.
                if (!this.IsModeless)
                {
                    this.IsUserAdjustmentTextEnable = !_isUserAdjustmentPhotoAndTextChecked;
                }
                else
                {
                    this.IsUserAdjustmentTextEnable = false;
                }

                // The text curve selector needs three things: the modal dialog, the text box
                // checked, and photo-and-text not linked. IsUserAdjustmentTextChecked's getter
                // applies the same rule, so whichever property is read last sets the flag.
                if (!this.IsModeless && _isUserAdjustmentTextChecked && !_isUserAdjustmentPhotoAndTextChecked)
                {
                    this.IsUserAdjustmentTextCurveNameEnable = true;
                }
                else
                {
                    this.IsUserAdjustmentTextCurveNameEnable = false;
                }

                return _isUserAdjustmentPhotoAndTextChecked;
            }

            set
            {
                _isUserAdjustmentPhotoAndTextChecked = value;
                OnPropertyChanged(ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY);
                // Records the link state per page, keyed by the page number as a string. PageNo
                // must already hold the page being edited, or the value is stored under the wrong
                // page. The dictionary must exist before the first assignment.
                _pagePhotoAndTextCheckedInfoDict.Set<bool>(this.PageNo.ToString(), _isUserAdjustmentPhotoAndTextChecked);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsUserAdjustmentTextChecked
        /// </summary>
        public bool IsUserAdjustmentTextChecked
        {
            get
            {
                // Same enable rule as in IsUserAdjustmentPhotoAndTextChecked. For example, with
                // the text box checked, the link on and modal mode, the selector stays disabled.
                if (!this.IsModeless && _isUserAdjustmentTextChecked && !_isUserAdjustmentPhotoAndTextChecked)
                {
                    this.IsUserAdjustmentTextCurveNameEnable = true;
                }
                else
                {
                    this.IsUserAdjustmentTextCurveNameEnable = false;
                }

                return _isUserAdjustmentTextChecked;
            }

            set
            {
                _isUserAdjustmentTextChecked = value;
                OnPropertyChanged(ISUSERADJUSTMENTTEXTCHECKED_KEY);
            }
        }

        /// <summary>
        /// Gets or sets UserAdjustmentTextCurveName
        /// </summary>
        public string UserAdjustmentTextCurveName
        {
            get
            {
                return _userAdjustmentTextCurveName;
            }

            set
            {
                // Mirrors UserAdjustmentPhotoCurveName for the text curve. The old name is kept
                // for the edit-point update, empty names skip the lookup, and failures are only
                // logged.
                var beforeStr = _userAdjustmentTextCurveName;
                this._userAdjustmentTextCurveName = value;
                OnPropertyChanged(USERADJUSTMENTTEXTCURVENAME_KEY);
                if (value != null && value != string.Empty)
                {
                    var cName = value;
                    this.GetProfileInfo(cName, (getProfileInfoResult) =>
                    {
                        if (getProfileInfoResult == true)
                        {
                            if (this.GetMiniFinisherData())
                            {
                                // The callback reads the field as it stands when it runs, so the
                                // most recent text curve name is the one applied.
                                this.UpdateEditPointData(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text, beforeStr, _userAdjustmentTextCurveName);
                                this.ToneCurveENDTime = DateTime.Now;
                            }
                            else
                            {
                                Logger.Error("Get MiniFinisherData Is Failed.");
                            }
                        }
                        else
                        {
                            Logger.Error("Get ProfileInfo Is Failed.");
                        }
                    });
                }
            }
        }
        #region ColorAdjustment

        /// <summary>
        /// Gets or sets ColorConcentrationItemData
        /// </summary>
        public PropArray ColorConcentrationItemData { get; set; }

        /// <summary>
        /// Gets or sets ColorConcentrationData
        /// </summary>
        public ObservableCollection<ColorConcentrationItemModel> ColorConcentrationData
        {
            get
            {
                // Built once and then reused. Later changes to ColorConcentrationItemData are not
                // reflected until the setter replaces or resets the cached collection.
                if (_colorConcentrationItemDataCollection != null)
                {
                    return _colorConcentrationItemDataCollection;
                }

                _colorConcentrationItemDataCollection = new ObservableCollection<ColorConcentrationItemModel>();

                PropArray p = this.ColorConcentrationItemData;

                // Each element of the PropArray's item array must be a PropDict, because the cast
                // inside the projection otherwise throws during enumeration in the loop below.
                IEnumerable<ColorConcentrationItemModel> pDict = ((object[])p.item).Select<object, ColorConcentrationItemModel>(x =>
                {
                    return new ColorConcentrationItemModel((PropDict)x);
                });
                _colorConcentrationItemDataCollection.Clear();
                int itemIndex = 0;

                 // ColorType is set to the item's position in the source array, not read from the
                 // item. The first entry gets 0, the second 1, and so on, so reordering the source
                 // changes each item's colour type.
                 foreach (ColorConcentrationItemModel item in pDict)
                 {
                     item.ColorType = itemIndex;
                     _colorConcentrationItemDataCollection.Add(item);
                     itemIndex = itemIndex + 1;
                 }

                return _colorConcentrationItemDataCollection;
            }

            set
            {
                // Assigning null makes the next read rebuild the collection from
                // ColorConcentrationItemData.
                _colorConcentrationItemDataCollection = value;
                OnPropertyChanged("ColorConcentrationData");
            }
        }

        /// <summary>
        /// Gets or sets SelectedColorItem
        /// </summary>
        public ColorConcentrationItemModel SelectedColorItem
        {
            get
            {
                return _selectedColorItem;
            }

            set
            {
                _selectedColorItem = value;
                OnPropertyChanged("SelectedColorItem");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsColorSettingChecked
        /// </summary>
        public bool IsColorSettingChecked
        {
            get
            {
                return _isColorSettingChecked;
            }

            set
            {
                _isColorSettingChecked = value;
                // The original correction data is reloaded before the change is announced, so
                // listeners reacting to the notification already see the reloaded values.
                GetMiniFinisherOrgData();
                OnPropertyChanged("IsColorSettingChecked");
            }
        }
        #endregion
        #endregion
        #region private methods
        /// <summary>
        /// The native functions return an int status, except miniFinisherDestroy, which returns
        /// nothing, and miniFinisherCreate, which returns the handle itself. String arguments use
        /// the default DllImport marshalling, which passes them as ANSI, NUL-terminated strings.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherCreate")]
        private static extern IntPtr miniFinisherCreate();

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetLogPath")]
        private static extern int miniFinisherSetLogPath(IntPtr ptr, string logPath);

        /// <summary>
        /// Takes the job id as uint, matching JobId. miniFinisherCreateImage takes it as int, so
        /// callers convert between the two.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherInitialize")]
        private static extern int miniFinisherInitialize(IntPtr ptr, uint jobId, string profilePath);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherFinalize")]
        private static extern int miniFinisherFinalize(IntPtr ptr);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherDestroy")]
        private static extern void miniFinisherDestroy(IntPtr ptr);

        /// <summary>
        /// The set-info struct is passed by value. The resulting tag bits come back through
        /// outTagInfo.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherCreateImage")]
        private static extern int miniFinisherCreateImage(
            IntPtr ptr,
            int jobId,
            int pageNo,
            string inPath,
            XYZ_RIVMINIFINISHER_SETINFO_T inSetInfo,
            out uint outTagInfo);


        /// <summary>
        /// The library fills in the image buffer pointer, byte size, width and height. Color, tag
        /// and brightness are passed by reference, so the library may update the caller's values as
        /// well as read them.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetImage")]
        private static extern int miniFinisherGetImage(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            string imgUacProfilePath,
            string textUacProfilePath,
            ref int brightnessNum,
            out int size,
            out IntPtr imagPtr,
            out int width,
            out int height);

        /// <summary>
        /// Returns the image without profile or brightness correction, through the same out
        /// parameters as miniFinisherGetImage.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetOriginalImage")]
        private static extern int miniFinisherGetOriginalImage(
                                                                              IntPtr ptr, 
                                                                              ref uint color,
                                                                              ref uint tag,
                                                                              out int size,
                                                                              out IntPtr imgePtr,
                                                                              out int width,
                                                                              out int height);

        /// <summary>
        /// Reads one position and returns two colour records, before and after correction, plus the
        /// tag bits at that pixel through the ref parameter.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetPixelInfo")]
        private static extern int miniFinisherGetPixelInfo(
            IntPtr ptr, 
            ref XYZ_RIVMINIFINISHER_POSITION inPosition,
            out XYZ_RIVMINIFINISHER_COLORINFO outOriginalColorInfo, 
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo,
            ref uint outTagInfo);

        /// <summary>
        /// The three anchor variants replace a profile path with an anchor-point struct. The image
        /// variant takes anchors for image areas and a path for text, the text variant the reverse,
        /// and the plain variant one anchor set with no path.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromImgAnchor")]
        private static extern int miniFinisherGetImageFromImgAnchor(
            IntPtr ptr, 
            ref uint color, 
            ref uint tag, 
            XYZ_RIVMINIFINISHER_ANCHOR_T imgUacAnchorPoint, 
            string textUacProfilePath,
            ref int brightnessNum,
            out int imageSize, 
            out IntPtr imageDataMemory, 
            out int imageWidth, 
            out int imageHeight);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromTextAnchor")]
        private static extern int miniFinisherGetImageFromTextAnchor(
            IntPtr ptr,
            ref uint color,
            ref uint tag,
            string imgUacProfilePath,
            XYZ_RIVMINIFINISHER_ANCHOR_T textUacAnchorPoint,
            ref int brightnessNum,
            out int imageSize,
            out IntPtr imageDataMemory,
            out int imageWidth,
            out int imageHeight);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetImageFromAnchor")]
        private static extern int miniFinisherGetImageFromAnchor(
            IntPtr ptr, 
            ref uint color, 
            ref uint tag, 
            XYZ_RIVMINIFINISHER_ANCHOR_T inUacAnchorPoint, 
            ref int brightnessNum, 
            out int imageSize, 
            out IntPtr imageDataMemory, 
            out int imageWidth, 
            out int imageHeight);

        /// <summary>
        /// The getter takes the page as uint plus a byte job type, while the setter takes the page
        /// as int. Callers must convert page numbers between these types.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrc")]
        private static extern int miniFinisherGetTrc(IntPtr ptr, uint pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetTrc")]
        private static extern int miniFinisherSetTrc(IntPtr ptr, int pageNo, XYZ_PAGETRC_INFO_T pageTrcInfo);

        /// <summary>
        /// Job-level counterparts of the page TRC calls, with the same parameter types.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrcJob")]
        private static extern int miniFinisherGetTrcJob(IntPtr ptr, uint pageNo, byte jobType, out XYZ_PAGETRC_INFO_T outPageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherSetTrcJob")]
        private static extern int miniFinisherSetTrcJob(IntPtr ptr, int pageNo, XYZ_PAGETRC_INFO_T pageTrcInfo);

        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetChangeOption")]
        private static extern int miniFinisherGetChangeOption(IntPtr ptr, int inReportNo, out XYZ_RIVMINIFINISHER_CHANGE_OPTION outChangeOption);

        /// <summary>
        /// The caller allocates the sbyte buffer and passes its length as size. The library writes
        /// the path into that buffer.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetTrcFilePath")]
        private static extern int miniFinisherGetTrcFilePath(IntPtr ptr, sbyte[] outPath, int size);

        /// <summary>
        /// The profile path goes in as a caller-built sbyte array rather than a string, so it must
        /// carry its own NUL terminator. Brightness is passed by reference as in the image calls.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetCorrectColorInfo")]
        private static extern int miniFinisherGetCorrectColorInfo(
            IntPtr ptr,
            XYZ_RIVMINIFINISHER_COLORINFO inOriginalColorInfo,
            uint inJobId,
            uint inJobType,
            sbyte[] inUacProfilePath,
            ref int brightnessNum,
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo);

        /// <summary>
        /// Same correction as miniFinisherGetCorrectColorInfo, but driven by anchor points instead
        /// of a profile file.
        /// </summary>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetCorrectColorInfoFromAnchor")]
        private static extern int miniFinisherGetCorrectColorInfoFromAnchor(
            IntPtr ptr,
            XYZ_RIVMINIFINISHER_COLORINFO inOriginalColorInfo,
            uint inJobId,
            uint inJobType,
            XYZ_RIVMINIFINISHER_ANCHOR_T inUacAnchorPoint,
            ref int brightnessNum,
            out XYZ_RIVMINIFINISHER_COLORINFO outCorrectedColorInfo);

        /// <summary>
        /// Gets the status of adjust per page from miniFinisherGetAdjustPerPage function.
        /// </summary>
        /// <param name="ptr">The handle pointer.</param>
        /// <param name="outAdjustPerPage">The status of adjustment per page.</param>
        /// <returns>The status of execution of this function.</returns>
        [DllImport("libxyzrivminifinisher.dll", EntryPoint = "miniFinisherGetAdjustPerPage")]
        private static extern int miniFinisherGetAdjustPerPage(
            IntPtr ptr,
            out bool outAdjustPerPage);

        #endregion

        #region private field

        /// <summary>
        /// Public mutable fields such as this one are read and written directly by other code,
        /// bypassing change notification.
        /// </summary>
        public RIVProgressFactory rivProgressFactory;
        private string _selectedMagnification;
        private BitmapImage RIGHT_ARROW;
        private BitmapImage DOWN_ARROW;
        private int _pageNo;
        private string _pixelInformation;

        private ObservableCollection<ColorConcentrationItemModel> _colorConcentrationItemDataCollection;

        private PropDict _jobInfoDict;
        /// <summary>
        /// Maps a page number string to that page's photo-and-text link state, written by the
        /// IsUserAdjustmentPhotoAndTextChecked setter.
        /// </summary>
        private PropDict _pagePhotoAndTextCheckedInfoDict;
        public bool ErrCheck;
        public string RIVFilePath;

        private int _clientUniqueID;

        /// <summary>
        /// Backs BrightnessAdjustment. Any non-zero value makes IsNotPhotoEdit and IsNotTextEdit
        /// false.
        /// </summary>
        private int _brightnessAdjustment;

        private bool _isCheckedPhoto;

        private bool _isCheckedText;

        private bool _isCheckedC;

        private bool _isCheckedM;

        private bool _isCheckedY;

        private bool _isCheckedK;

        private bool _isCheckedCT;

        private DateTime _pageStartBeginTime;

        private bool _isUseClearToner;

        private bool _isColorSettingChecked;

        private BitmapSource _pagePreViewImage;
        private BitmapSource _pagePreviewOrginalImage;
        /// <summary>
        /// Public field behind EnvironmentDict. Writing it directly skips that property's change
        /// notification.
        /// </summary>
        public PropDict _environmentDict;
        private ObservableCollection<ColorAdjustmentItemModel> _colorAdjustmentData;
        private ObservableCollection<ColorAdjustmentItemModel> _allColorAdjustmentData;
        private bool _isModeless;
        public List<ColorAdjustmentItemModel> _hidenColorAdjustmentItemList;
        public Dictionary<int, string> _pointNumColorDict;
        public Dictionary<ColorKind, string> _pointBackGroundColor;
        public Dictionary<ColorKind, string> _pointColorKind;
        /// <summary>
        /// Maps a point number to a WPF point position.
        /// </summary>
        public Dictionary<int, System.Windows.Point> _registerPointDict;
        private List<string> _editKind;
        private IList _selectedColorAdjustmentItems;

        private string _userAdjustmentCurveName;
        private string _userAdjustmentPhotoCurveName;
        private string _userAdjustmentTextCurveName;

        private Cursor _rivPageCursor;

        /// <summary>
        /// Native handle passed as the first argument to the library calls. It holds IntPtr.Zero
        /// until it is assigned.
        /// </summary>
        public IntPtr _miniFinisherInstance;
        /// <summary>
        /// Keyed by int, holding ORG_PAGETRC_INFO_T values.
        /// </summary>
        public Dictionary<int, ORG_PAGETRC_INFO_T> _orgColorAdjustDic;

        private bool _isUserAdjustmentPhotoEnable;

        private bool _isUserAdjustmentPhotoCurveNameEnable;

        private bool _isUserAdjustmentTextCurveNameEnable;
        private bool _isUserAdjustmentPhotoChecked;
        private bool _isUserAdjustmentTextChecked;
        private bool _isUserAdjustmentPhotoAndTextChecked;

        private bool _isUserAdjustmentTextEnable;

        private bool _isUserAdjustmentPhotoAndTextEnable;

        /// <summary>
        /// Page TRC struct of the type miniFinisherGetTrc fills and miniFinisherSetTrc consumes.
        /// </summary>
        public XYZ_PAGETRC_INFO_T _trcInfoStruct;
        public PropArray _buildMemberArray;
        private string _tempPath;
        public string _servicePath;
        private bool _isPageAdjustmentChecked;
        /// <summary>
        /// Public backing field of IsCancelExecuteFlg. Code may set the flag through either, and
        /// neither raises a notification.
        /// </summary>
        public bool _isCancelExecuteFlg;
        private string _logPath;
        /// <summary>
        /// A pair of flags of the kind miniFinisherGetAdjustPerPage reports through its bool out
        /// parameter. That parameter is marshalled by default as a four-byte Windows BOOL.
        /// </summary>
        private bool _isBeforeAdjustPerPage;
        private bool _isAfterAdjustPerPage;

        private uint _memberId;
        private int _progressStatus;
        private int _pageMoveProgressStatus;
        /// <summary>
        /// Begin and end times of a tone-curve change, subtracted in the ToneCurveENDTime setter
        /// for logging.
        /// </summary>
        private DateTime _toneCurvebeginTime;
        private DateTime _toneCurveENDTime;
        private bool _getOriginalImageError;
        private DateTime _rivLoadEndTime;
        private bool _lockJob;
        private uint _buildMemberId;
        private int _buildArrayCount;
        private bool _isImageUserAdjustOverwrite;
        private bool _isTextUserAdjustOverwrite;
        private bool _isBrightnessOverwrite;
        private int _currentRIVImageResolution;
        private int _oldRIVImageResolution;
        private int _pageRangeMode;
        private bool _recordSpecified;
        private int _record;
        private ColorConcentrationItemModel _selectedColorItem;
        private bool _CheckBrightness;
        private PropArray _buildJobMemberInfoArray;
        private ServiceResult _downLoadProFileResult;
        private string _fileName;
        private bool _isFromlUserTrcProp;
        /// <summary>
        /// Callback taking a success flag.
        /// </summary>
        private Action<bool> _loadCompleted;
        private bool _cmykAdjustmentSpotColor;
        private string _printerMode;
        private bool _imageEnhance;
        private RasterImageViewerFactory _factory;

        #endregion
    }
}
