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
        private const string USECLEARTONER_KEY = "UseClearToner";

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
                IEnumerable<ColorConcentrationItemModel> pDict = p.item.Select<object, ColorConcentrationItemModel>(x =>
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

        private bool _isUseClearToner;

        #endregion
    }
}
