using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows.Media.Imaging;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        private int _selInx;
        public int SelInx
        {
            get { return _selInx; }
            set
            {
                this._selInx = value;
                this.OnPropertyChanged("SelInx");
            }
        }

        public PropDict EnvironmentDict
        {
            get
            {
                return this._model.EnvironmentDict;
            }

            set
            {
                this._model.EnvironmentDict = value;
                this.OnPropertyChanged("EnvironmentDict");
            }
        }

        public uint JobId
        {
            get
            {
                return this._model.JobId;
            }
        }

        public DateTime ToneCurvebeginTime
        {
            get { return this._model.ToneCurvebeginTime; }
            set { this._model.ToneCurvebeginTime = value; }
        }

        public DateTime RIVLoadEndTime
        {
            get { return this._model.RIVLoadEndTime; }
            set { this._model.RIVLoadEndTime = value; }
        }

        #region "DropDown Magnification"

        private void InitMagnificationSelectionDict()
        {
            this._magnificationSelectionDict = new Dictionary<MagnificationEnum, string> {
            { MagnificationEnum.PERCENT_1, ComboStrings.RasterImageViewerMagnification_1 },
            { MagnificationEnum.PERCENT_2, ComboStrings.RasterImageViewerMagnification_2 },
            { MagnificationEnum.PERCENT_3, ComboStrings.RasterImageViewerMagnification_3 },
            { MagnificationEnum.PERCENT_4, ComboStrings.RasterImageViewerMagnification_4 },
            { MagnificationEnum.PERCENT_5, ComboStrings.RasterImageViewerMagnification_5 },
            { MagnificationEnum.PERCENT_6_25, ComboStrings.RasterImageViewerMagnification_6_25 },
            { MagnificationEnum.PERCENT_12_5, ComboStrings.RasterImageViewerMagnification_12_5 },
            { MagnificationEnum.PERCENT_25, ComboStrings.RasterImageViewerMagnification_25 },
            { MagnificationEnum.PERCENT_50, ComboStrings.RasterImageViewerMagnification_50 },
            { MagnificationEnum.PERCENT_75, ComboStrings.RasterImageViewerMagnification_75 },
            { MagnificationEnum.PERCENT_100, ComboStrings.RasterImageViewerMagnification_100 },
            { MagnificationEnum.PERCENT_150, ComboStrings.RasterImageViewerMagnification_150 },
            { MagnificationEnum.PERCENT_200, ComboStrings.RasterImageViewerMagnification_200 },
            { MagnificationEnum.PERCENT_400, ComboStrings.RasterImageViewerMagnification_400 },
            { MagnificationEnum.PERCENT_800, ComboStrings.RasterImageViewerMagnification_800 },
            { MagnificationEnum.PERCENT_1600, ComboStrings.RasterImageViewerMagnification_1600 },
            { MagnificationEnum.FIT_TO_WINDOW, ComboStrings.RasterImageViewerMagnification_Fit_To_Window }
           };
        }

        #endregion "DropDown Magnification"

        #region "DropDown Rotation Angle"
        private void InitPreViewImageRotationAngleDict()
        {
            this._rotationAngleDict = new Dictionary<RotationAngleEnum, int> {
               { RotationAngleEnum.ROTATIONANGLE_DEG0, 0 },
               { RotationAngleEnum.ROTATIONANGLE_DEG90, 90 },
               { RotationAngleEnum.ROTATIONANGLE_DEG180, 180 },
               { RotationAngleEnum.ROTATIONANGLE_DEG270, 270 }
            };
        }
        #endregion "DropDown Rotation Angle"

        public string SelectedMagnification
        {
            get
            {
                return _model.SelectedMagnification;
            }
            set
            {
                _model.SelectedMagnification = value;
                this.OnPropertyChanged("SelectedMagnification");
                // An empty selection still runs Magnification_SelChange, but it skips the
                // dictionary lookups, which need a parsed enum value.
                if (!_model.SelectedMagnification.Equals(string.Empty))
                {
                    this._selectedMagnificationChanged = true;
                    int intVal = 0;
                    // The selection string holds the numeric value of a MagnificationEnum member.
                    // A number that is not a key in either dictionary makes the indexer throw
                    // KeyNotFoundException.
                    if (int.TryParse(this.SelectedMagnification, out intVal))
                    {
                        this.Magnification = this._magnificationSelectionDict[(MagnificationEnum)intVal];
                        this.Magnification_SelChange();
                        this.ShowMagnification = this._magnificationDict[(MagnificationEnum)intVal];
                    }
                }
                else
                {
                    this.Magnification_SelChange();
                }
                // These follow-up steps run on every selection, after Magnification has been
                // updated, because offset, rotation and move distance all depend on the new scale.
                this.SetReductionAndExpansionButtonCommand();
                this.SetPreViewImageOffset(this.NavigatorRectangleMoveX, this.NavigatorRectangleMoveY);
                this.SetPreViewImageRotationAngle(true);
                SetImageMoveDistance();
            }
        }

        public bool RecordSpecified
        {
            get { return this._model.RecordSpecified; }
            set
            {
                this._model.RecordSpecified = value;
            }
        }

        public int Record
        {
            get { return this._model.Record; }
            set
            {
                this._model.Record = value;
            }
        }

        #region PreViewWindow
        private double _preViewWindowViewWidth;
        public double PreViewWindowViewWidth
        {
            get { return _preViewWindowViewWidth; }
            set
            {
                _preViewWindowViewWidth = value;
                this.OnPropertyChanged("PreViewWindowViewWidth");
                this.OnPropertyChanged("ScrollNotExistPreViewWidth");
            }
        }

        private double _preViewWindowViewHeight;
        public double PreViewWindowViewHeight
        {
            get { return _preViewWindowViewHeight; }
            set
            {
                _preViewWindowViewHeight = value;
                this.OnPropertyChanged("PreViewWindowViewHeight");
                this.OnPropertyChanged("ScrollNotExistPreViewHeight");
            }
        }

        private Visibility _isPreViewCursorImageCanvasVisibility;
        public Visibility PreViewCursorImageCanvasVisibility
        {
            get { return _isPreViewCursorImageCanvasVisibility; }
            set
            {
                _isPreViewCursorImageCanvasVisibility = value;
                this.OnPropertyChanged("PreViewCursorImageCanvasVisibility");
            }
        }

        private Visibility _isOriginalPreViewCursorImageCanvasVisibility;
        public Visibility OriginalPreViewCursorImageCanvasVisibility
        {
            get { return _isOriginalPreViewCursorImageCanvasVisibility; }
            set
            {
                _isOriginalPreViewCursorImageCanvasVisibility = value;
                this.OnPropertyChanged("OriginalPreViewCursorImageCanvasVisibility");
            }
        }

        private double _preViewCursorImageTop;
        public double PreViewCursorImageTop
        {
            get { return _preViewCursorImageTop; }
            set
            {
                _preViewCursorImageTop = value;
                this.OnPropertyChanged("PreViewCursorImageTop");
            }
        }

        private double _preViewCursorImageLeft;
        public double PreViewCursorImageLeft
        {
            get { return _preViewCursorImageLeft; }
            set
            {
                _preViewCursorImageLeft = value;
                this.OnPropertyChanged("PreViewCursorImageLeft");
            }
        }

        [DependentProperty("SelectedMagnification")]
        public ScrollBarVisibility PreViewScrollBarVertical
        {
            get
            {
                // The selection value 18 hides both scroll bars; the same value also makes
                // ScrollNotExistPreView* return the full window size.
                if (this.SelectedMagnification.Equals(18.ToString()))
                {
                    return ScrollBarVisibility.Hidden;
                }
                else{
                    return ScrollBarVisibility.Auto;
                }
            }
        }

        [DependentProperty("SelectedMagnification")]
        public ScrollBarVisibility PreViewScrollBarHorizontal
        {
            get
            {
                if (this.SelectedMagnification.Equals(18.ToString()))
                {
                    return ScrollBarVisibility.Hidden;
                }
                else
                {
                    return ScrollBarVisibility.Auto;
                }
            }
        }
        #endregion PreViewWindow

        #region ColorSettings
        private double _colorSettingsWidth;
        public double ColorSettingsWidth
        {
            get { return _colorSettingsWidth; }
            set
            {
                _colorSettingsWidth = value;
                this.OnPropertyChanged("ColorSettingsWidth");
            }
        }

        private double _colorSettingsHeight;
        public double ColorSettingsHeight
        {
            get { return _colorSettingsHeight; }
            set
            {
                _colorSettingsHeight = value;
                this.OnPropertyChanged("ColorSettingsHeight");
            }
        }

        #endregion ColorSettings

        public double ScrollNotExistPreViewWidth
        {
            get
            {
                if (this.SelectedMagnification.Equals(18.ToString()))
                {
                    return this.PreViewWindowViewWidth;
                }
                // When the canvas is taller than the window, a vertical scroll bar appears and
                // takes SCROLLBAR_WIDTH from the usable width. This is why the check reads the
                // height while the result is a width.
                return this.ImageCanvasHeight > this.PreViewWindowViewHeight ? this.PreViewWindowViewWidth - SCROLLBAR_WIDTH : this.PreViewWindowViewWidth;
            }
        }

        public double ScrollNotExistPreViewHeight
        {
            get
            {
                if (this.SelectedMagnification.Equals(18.ToString()))
                {
                    return this.PreViewWindowViewHeight;
                }
                // Likewise, a canvas wider than the window adds a horizontal bar that reduces the
                // usable height.
                return this.ImageCanvasWidth > this.PreViewWindowViewWidth ? this.PreViewWindowViewHeight - SCROLLBAR_WIDTH : this.PreViewWindowViewHeight;
            }
        }

        private string _selectedRotationAngle;
        public string SelectedRotationAngle
        {
            get
            {
                return _selectedRotationAngle;
            }
            set
            {
                this._selectedRotationAngle = value;
                this.OnPropertyChanged("SelectedRotationAngle");
                // The rotation is applied first, so the register points and navigator margins are
                // computed for the new angle.
                this.SetPreViewImageRotationAngle(false);

                this.SetRegisterPointProperty(this._visiblePointDict);
                this.SetNavigatorRegisterMargin();
            }
        }

        #region Image
        private double _imageMoveX;
        public double ImageMoveX
        {
            get { return _imageMoveX; }
            set
            {
                _imageMoveX = value;
                OnPropertyChanged("ImageMoveX");
            }
        }

        private double _imageMoveY;
        public double ImageMoveY
        {
            get { return _imageMoveY; }
            set
            {
                _imageMoveY = value;
                OnPropertyChanged("ImageMoveY");
            }
        }

        private double _preViewImageVerticalOffset;
        public double PreViewImageVerticalOffset
        {
            get { return _preViewImageVerticalOffset; }
            set
            {
                _preViewImageVerticalOffset = value;
                this.OnPropertyChanged("PreViewImageVerticalOffset");
                // Changing the vertical offset moves the navigator frame so it keeps following the
                // visible area.
                this.SetNavigatroRectangleMoveYDistance();
            }
        }
        #endregion Image

        #region PropertyPicture
        [DependentProperty("PixelInformation")]
        public BitmapImage PropTypeImage
        {
            get
            {
                if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_Image"];
                }
                else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_BlackText.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_KText"];
                }
                else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_SpotColor.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_SpotColor"];
                }
                else if (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(this.PixelInformation))
                {
                    return (BitmapImage)Application.Current.Resources["RIV_ImageDecomposition_Text"];
                }
                else
                {
                    // An unrecognised pixel type yields an empty image rather than null, so
                    // bindings still receive a BitmapImage.
                    BitmapImage ans = new BitmapImage();
                    return ans;
                }
            }
        }
        #endregion PropertyPicture

        #region Cursor
        private Cursor _imageCanvasCursor;
        public Cursor ImageCanvasCursor
        {
            get
            {
                return _imageCanvasCursor;
            }
            set
            {
                _imageCanvasCursor = value;
                this.OnPropertyChanged("ImageCanvasCursor");
            }
        }

        private Cursor _originalImageCanvasCursor;
        public Cursor OriginalImageCanvasCursor
        {
            get
            {
                return _originalImageCanvasCursor;
            }
            set
            {
                _originalImageCanvasCursor = value;
                this.OnPropertyChanged("OriginalImageCanvasCursor");
            }
        }

        private PointerPalmMagnifyingEnableEnum _pointerPalmMagnifyingEnable;
        public PointerPalmMagnifyingEnableEnum PointerPalmMagnifyingEnable
        {
            get { return _pointerPalmMagnifyingEnable; }
            set
            {
                _pointerPalmMagnifyingEnable = value;
                OnPropertyChanged("PointerPalmMagnifyingEnable");

                // The pointer, palm and magnify commands depend on this mode, so they are told to
                // recheck whether they can run.
                this._pointerCmd.RaiseCanExecuteChanged();
                this._palmCmd.RaiseCanExecuteChanged();
                this._magnifyCmd.RaiseCanExecuteChanged();
            }
        }

        public object PreViewCursorUrl
        {
            get
            {
                // An empty URL is returned as UnsetValue, so the binding falls back instead of
                // trying to load an empty path.
                return string.IsNullOrEmpty(_preViewCursorUrl) ? DependencyProperty.UnsetValue : _preViewCursorUrl;
            }
            set
            {
                // Values that are not strings are ignored and leave the current URL unchanged,
                // with no change notification.
                if (!(value is string))
                {
                    return;
                }
                _preViewCursorUrl = value.ToString();
                this.OnPropertyChanged("PreViewCursorUrl");
            }
        }

        public object OriginalPreViewCursorUrl
        {
            get
            {
                return string.IsNullOrEmpty(_originalPreViewCursorUrl) ? DependencyProperty.UnsetValue : _originalPreViewCursorUrl;
            }
            set
            {
                if (!(value is string))
                {
                    return;
                }
                _originalPreViewCursorUrl = value.ToString();
                this.OnPropertyChanged("OriginalPreViewCursorUrl");
            }
        }

        private string _navigatorCursorUrl;
        public string NavigatorCursorUrl
        {
            get
            {
                return _navigatorCursorUrl;
            }
            set
            {
                _navigatorCursorUrl = value;
                this.OnPropertyChanged("NavigatorCursorUrl");
            }
        }

        private Cursor _navigatorCursorImageCanvasCursor;
        public Cursor NavigatorCursorImageCanvasCursor
        {
            get
            {
                return _navigatorCursorImageCanvasCursor;
            }
            set
            {
                _navigatorCursorImageCanvasCursor = value;
                this.OnPropertyChanged("NavigatorCursorImageCanvasCursor");
            }
        }
        #endregion Cursor

        #region base method

        private void SetImageCanvasSize(double imageViewWidth, double imageViewHeight)
        {
            // Canvas sizes are rounded to whole units, so the size comparisons in
            // ScrollNotExistPreView* work on integers.
            this.ImageCanvasWidth = Math.Round(imageViewWidth, 0);
            this.ImageCanvasHeight = Math.Round(imageViewHeight, 0);
        }

        /// <summary>
        /// Runs the save chain: per-page tone-curve data with the minifinisher first, then the
        /// per-page adjust check, then the page tone-curve file when the page changed, then the job
        /// properties. Each step starts only after the previous one reports back, and the outcome
        /// is passed to completed as one RIV_STATUS value.
        /// </summary>
        private void SaveRasterImage(Action<RIV_STATUS> completed)
        {
            // The wait cursor stays up across all the asynchronous steps; each failing branch and
            // the job-property step set it back to Arrow.
            RIVPageCursor = Cursors.Wait;
            _model.SaveTrcInfoWithMinifinisher( PageNo, new Action<bool>( 
                (ret) =>
                {
                    if(ret)
                    {
                        _model.GetAdjustPerPage(                                 
                            (complete) => 
                            { 
                                // When GetAdjustPerPage reports false, no branch calls completed,
                                // so the caller receives no status for that path.
                                if (complete)
                                {
                                    if (this._model.IsAdjustPerPageCheck())
                                    {
                                        if (this._model.IsPerPageChanged())
                                        {
                                            this.SavePageTRCInfo(new Action<bool>(
                                                (saveComplete) =>
                                                {
                                                    if (saveComplete)
                                                    {                       
                                                        // A page tone-curve file was just written, so an
                                                        // unchanged job-option result still counts as
                                                        // RIV_END_CHANGE here; only an error result maps to
                                                        // RIV_END_ERROR.
                                                        this.SaveJob(new Action<RasterImageViewerModel.ChangeOptionResult>((result) =>
                                                        {
                                                            if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED || result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                                            {
                                                                completed(RIV_STATUS.RIV_END_CHANGE);
                                                            }
                                                            else
                                                            {
                                                                completed(RIV_STATUS.RIV_END_ERROR);
                                                            }
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        completed(RIV_STATUS.RIV_END_ERROR);
                                                    }
                                                }));
                                        }
                                        else
                                        {
                                            // No page data was written on this path, so whether
                                            // anything changed is decided by the job-option result
                                            // alone.
                                            this.SaveJob(new Action<RasterImageViewerModel.ChangeOptionResult>((result) =>
                                            {
                                                if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                                {
                                                    completed(RIV_STATUS.RIV_END_CHANGE);
                                                }
                                                else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                                {
                                                    completed(RIV_STATUS.RIV_END_UNCHANGE);
                                                }
                                                else
                                                {
                                                    completed(RIV_STATUS.RIV_END_ERROR);
                                                }
                                            }));
                                        }
                                    }
                                    else
                                    {
                                        this.SaveJob(new Action<RasterImageViewerModel.ChangeOptionResult>((result) =>
                                        {
                                            if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                                            {
                                                completed(RIV_STATUS.RIV_END_CHANGE);
                                            }
                                            else if (result == RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED)
                                            {
                                                completed(RIV_STATUS.RIV_END_UNCHANGE);
                                            }
                                            else
                                            {
                                                completed(RIV_STATUS.RIV_END_ERROR);
                                            }
                                        }));
                                    }
                                }
                            });
                    }
                    else
                    {
                        // The cursor is reset here because no later step runs to reset it.
                        RIVPageCursor = Cursors.Arrow;
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, PageNo);
                        completed(RIV_STATUS.RIV_END_ERROR);
                    }
                })); 
        }
          
        /// <summary>
        /// Saves job properties only when AdjustChangeOption reports OPTION_CHANGED. The result
        /// passed on is OPTION_CHANGED when that save succeeds; a failed job-property save is
        /// reported as OPTION_UNCHANGED. SERVICE_ERRO and MINIFINISHERERROR are passed through
        /// unchanged, and any other result becomes OPTION_UNCHANGED.
        /// </summary>
        private void SaveJob(Action<RasterImageViewerModel.ChangeOptionResult> completed)
        {
            //Get ChangeOption
            base.Model.AdjustChangeOption(new Action<RasterImageViewerModel.ChangeOptionResult>((changedResult) =>
            {
                if (changedResult == RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED)
                {
                    SaveJobProps(new Action<bool>((complete) =>
                        {
                            if (complete)
                            {
                                completed(RasterImageViewerModel.ChangeOptionResult.OPTION_CHANGED);
                            }
                            else
                            {
                                // Callers only test for OPTION_CHANGED and OPTION_UNCHANGED, so a
                                // failed property save ends as an unchanged or change result
                                // rather than an error.
                                completed(RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED);
                            }
                        }));
                }
                else if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Get ChangeOption Is Failed.");
                    // completed runs before the error message is shown, so the caller's handling
                    // of the status is not held up by the message.
                    completed(changedResult);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail"); 
                }
                else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Minifinisher error.");
                    completed(changedResult);
                }
                else
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(RasterImageViewerModel.ChangeOptionResult.OPTION_UNCHANGED);
                }
            }));
        }

        /// <summary>
        /// Writes the page tone-curve file and reports true only on SAVE_RESULT_SUCCESS. Access and
        /// general exceptions show a message naming the file; SAVE_RESULT_ERRO shows the generic
        /// save-failure message; any other result is only logged.
        /// </summary>
        private void SavePageTRCInfo(Action<bool> completed)
        {
            //Save TRCInfo File
            base.Model.SaveTrcInfo(new Action<SaveTrcFileResult, string>((saveTrcInfoResult, FullName) =>             
            {
                if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_SUCCESS)
                {
                    completed(true);
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_UACCESSEXCEPTION)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "common_file_unauthorizedAccess", FullName); 
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_EXCEPTION)
                {
                    RIVPageCursor = Cursors.Arrow;
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "common_file_generalException", FullName); 
                }
                else if (saveTrcInfoResult == SaveTrcFileResult.SAVE_RESULT_ERRO)
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job TRC Info Is Failed.");
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail"); 
                }
                else
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job TRC Info Is Failed.");
                    completed(false);
                }
            }));            
        }

        /// <summary>
        /// The cursor is reset on every result because this is the last asynchronous step in the
        /// save chain. Only results other than SUCCESS and FAIED also show the save-failure
        /// message.
        /// </summary>
        private void SaveJobProps(Action<bool> completed)
        {
            // Set Job Property
            base.Model.SaveJobProps(new Action<JobPropServiceResult>((setJobPropsResult) =>
            {
                if (setJobPropsResult == JobPropServiceResult.FAIED)
                {                    
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job Property Is Failed.");
                    completed(false);
                }
                else if (setJobPropsResult == JobPropServiceResult.SUCCESS)
                { 
                    RIVPageCursor = Cursors.Arrow;
                    completed(true);
                }
                else
                {
                    RIVPageCursor = Cursors.Arrow;
                    Logger.Error("Save Job Property Is Failed.");
                    completed(false);
                    AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");
                }
            }));
        }

        /// <summary>
        /// Moves the navigator frame horizontally to match the preview scroll offset. The offset is
        /// scaled by navigator width / preview width; for example, with a navigator 200 wide and a
        /// preview 2000 wide, an offset of 500 puts the frame at 50. At 90 and 270 degrees the
        /// image's height is the horizontal extent, so the clamp uses NavigatorImageHeight instead.
        /// </summary>
        private void SetNavigatroRectangleMoveXDistance(bool isMagnificationChanged = false)
        {
            double imageMagnification = 0;
            imageMagnification = this.NavigatorImageWidth / this.PagePreViewImageViewWidth;
            switch (this.ImageRotationAngle)
            {
                case 0:
                case 180:
                    if (this.PreViewImageHorizontalOffset * imageMagnification <= 0)
                    {
                        // At the left edge the frame is set slightly below zero rather than to 0.
                        this.NavigatorRectangleMoveX = -0.001;
                    }
                    else if (this.PreViewImageHorizontalOffset * imageMagnification >= NavigatorImageWidth - NavigatorViewWidth)
                    {
                        this.NavigatorRectangleMoveX = NavigatorImageWidth - NavigatorViewWidth;
                    }
                    else if (!isMagnificationChanged)
                    {
                        this.NavigatorRectangleMoveX = this.PreViewImageHorizontalOffset * imageMagnification;
                    }
                    break;
                case 90:
                case 270:
                    if (this.PreViewImageHorizontalOffset * imageMagnification <= 0)
                    {
                        this.NavigatorRectangleMoveX = -0.001;
                    }
                    else if (this.PreViewImageHorizontalOffset * imageMagnification >= NavigatorImageHeight - NavigatorViewWidth)
                    {
                        this.NavigatorRectangleMoveX = NavigatorImageHeight - NavigatorViewWidth;
                    }
                    else if (!isMagnificationChanged)
                    {
                        this.NavigatorRectangleMoveX = this.PreViewImageHorizontalOffset * imageMagnification;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This is the vertical counterpart of the X routine, scaled by navigator height / preview
        /// height. At 90 and 270 degrees it clamps against NavigatorImageWidth, and at the top edge
        /// it clamps to exactly 0.
        /// </summary>
        private void SetNavigatroRectangleMoveYDistance(bool isMagnificationChanged = false)
        {
            double imageMagnification = 0;
            imageMagnification = this.NavigatorImageHeight / this.PagePreViewImageViewHeight;
            switch (this.ImageRotationAngle)
            {
                case 0:
                case 180:
                    if (this.PreViewImageVerticalOffset * imageMagnification <= 0)
                    {
                        this.NavigatorRectangleMoveY = 0;
                    }
                    else if (this.PreViewImageVerticalOffset * imageMagnification >= NavigatorImageHeight - NavigatorViewHeight)
                    {
                        this.NavigatorRectangleMoveY = NavigatorImageHeight - NavigatorViewHeight;
                    }
                    else if (!isMagnificationChanged)
                    {
                        this.NavigatorRectangleMoveY = this.PreViewImageVerticalOffset * imageMagnification;
                    }
                    break;
                case 90:
                case 270:
                    if (this.PreViewImageVerticalOffset * imageMagnification <= 0)
                    {
                        this.NavigatorRectangleMoveY = 0;
                    }
                    else if (this.PreViewImageVerticalOffset * imageMagnification >= NavigatorImageWidth - NavigatorViewHeight)
                    {
                        this.NavigatorRectangleMoveY = NavigatorImageWidth - NavigatorViewHeight;
                    }
                    else if (!isMagnificationChanged)
                    {
                        this.NavigatorRectangleMoveY = this.PreViewImageVerticalOffset * imageMagnification;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps a register point from image coordinates to a margin on the navigator. The point is
        /// divided by NavigatorImageMagnification and then centred by subtracting half the marker
        /// size. For rotations, the axes are swapped and/or mirrored against the navigator extent;
        /// for example, at 90 degrees Left = height - y/m. Any angle other than 0, 90, 180 or 270
        /// returns a zero Thickness.
        /// </summary>
        private Thickness GetNavigatorRegisterMargin(Point registerPoint)
        {
            Thickness ret = new Thickness();

            switch (this.ImageRotationAngle)
            {
                case 0:
                    ret.Left = registerPoint.X / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    ret.Top = registerPoint.Y / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
                case 90:
                    ret.Left = NavigatorImageHeight - registerPoint.Y / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    ret.Top = registerPoint.X / NavigatorImageMagnification - NavigatorPointHeight / 2;

                    break;
                case 180:
                    ret.Left = NavigatorImageWidth - registerPoint.X / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    ret.Top = NavigatorImageHeight - registerPoint.Y / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
                case 270:
                    ret.Left = registerPoint.Y / NavigatorImageMagnification - NavigatorPointWidth / 2;
                    ret.Top = NavigatorImageWidth - registerPoint.X / NavigatorImageMagnification - NavigatorPointHeight / 2;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// X is updated before Y; both use the same flag, so the frame keeps its place on a
        /// magnification change unless it hits an edge.
        /// </summary>
        private void SetNavigatroRectangleMoveDistance(bool isMagnificationChanged = false)
        {
            this.SetNavigatroRectangleMoveXDistance(isMagnificationChanged);
            this.SetNavigatroRectangleMoveYDistance(isMagnificationChanged);
        }

        #endregion base method
    }
}
