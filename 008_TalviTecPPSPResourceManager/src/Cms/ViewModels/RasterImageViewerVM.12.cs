using System;
using System.Collections.Generic;

// Add your own using directives below that are not defined in the .tt file:
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using ZipClass = TalviTec.PPSP.Foundation.ZipClass;

// Add your own using directives above this point only.

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        /// <summary>
        /// These Win32 calls only see windows owned by the calling thread's message queue, so they
        /// must run on the UI thread.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
        #region Constants
        /// <summary>
        /// The zoom steps are stored as scale factors, not percentages: 0.0625 means 6.25 %, 16
        /// means 1600 %.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_1 = 0.01;
        private const double MAGNIFICATION_PERCENT_2 = 0.02;
        private const double MAGNIFICATION_PERCENT_3 = 0.03;
        private const double MAGNIFICATION_PERCENT_4 = 0.04;
        private const double MAGNIFICATION_PERCENT_5 = 0.05;
        private const double MAGNIFICATION_PERCENT_6_25 = 0.0625;
        private const double MAGNIFICATION_PERCENT_12_5 = 0.125;
        private const double MAGNIFICATION_PERCENT_25 = 0.25;
        private const double MAGNIFICATION_PERCENT_50 = 0.5;
        private const double MAGNIFICATION_PERCENT_75 = 0.75;
        private const double MAGNIFICATION_PERCENT_100 = 1;
        private const double MAGNIFICATION_PERCENT_150 = 1.5;
        private const double MAGNIFICATION_PERCENT_200 = 2;
        private const double MAGNIFICATION_PERCENT_400 = 4;
        private const double MAGNIFICATION_PERCENT_800 = 8;
        private const double MAGNIFICATION_PERCENT_1600 = 16;
        private const int RESOLUTION_1200 = 1200;
        private const int RESOLUTION_600 = 600;
        private const int HUNDRED = 100;
        /// <summary>
        /// Zero means both "not set" and "no shift". A navigator size of zero disables offset
        /// mapping, and a rotation of 0 degrees uses it as a zero translation.
        /// </summary>
        private const double INVALID_VALUE = 0;
        private const double SCROLLBAR_WIDTH = 17;
        private const int POINTSNUM_MAX = 32;
        #endregion

        #region Field
        UserTrcPropFactory UTrcfactory = null;
        DeviceLinkProfileAdjustFactory DLinkProfilefactory = null;

        private double _navigatorImageWidth;
        private double _navigatorImageHeight;
        private double _navigatorViewWidth;
        private double _navigatorViewHeight;
        private double _navigatorCanvasWidth;
        private double _navigatorImageMoveX;
        private double _navigatorImageMoveY;
        private double _navigatorCanvasHeight;
        private double _navigatorRectangleMoveX;
        private double _navigatorRectangleMoveY;
        private double _navigatorCursorImageTop;
        private double _navigatorCursorImageLeft;
        private bool _selectedMagnificationChanged = false;
        private Dictionary<MagnificationEnum, string> _magnificationSelectionDict;
        private int _imageRotationAngle;
        private double _imageMoveX;
        private double _imageMoveY;
        private Dictionary<RotationAngleEnum, int> _rotationAngleDict;
        private double _preViewCursorImageTop;
        private double _preViewCursorImageLeft;
        private PointerCommand _pointerCmd;
        private PalmCommand _palmCmd;
        private MagnifyCommand _magnifyCmd;
        private ReductionCommand _reductionCmd;
        private ActualPixelSizeCommand _actualPixelSizeCmd;
        private EntireDisplayCommand _entireDisplayCmd;
        private ExpansionCommand _expansionCmd;
        private EnvironmentSettingCommand _environmentSettingCmd;
        private RegisterCommand _registerCmd;
        private bool _closeFlag = false;
        private bool _messageFlag;

        public RasterImageViewerModel _model;
        private int _selInx = 0;
        private double _preViewWindowViewWidth;
        private double _preViewWindowViewHeight;

        private DeviceLinkProfileItemModel _selectedDeviceLinkItem = null;
        private DeviceLinkSelectCommand _deviceLinkSelectCmd;
        private DeviceLinkNameEditCommand _deviceLinkEditCmd;
        private SwitchCommand _switchCmd;

        private System.Windows.Visibility _preViewShow = Visibility.Visible;
        private int _splitterRow;
        private int _splitterColumn;
        private double _splitterWidth;
        private double _splitterHeight;
        private double _imageCanvasHeight;
        private int _preViewOriginalRow;
        private int _preViewOriginalColumn;
        private double _imageCanvasWidth;
        private System.Windows.Visibility _redPointNum1Visibility;
        private System.Windows.Visibility _redPointNum2Visibility;
        private System.Windows.Visibility _redPointNum3Visibility;
        private System.Windows.Visibility _redPointNum4Visibility;
        private System.Windows.Visibility _yellowPointNum1Visibility;
        private System.Windows.Visibility _yellowPointNum2Visibility;
        private System.Windows.Visibility _yellowPointNum3Visibility;
        private System.Windows.Visibility _yellowPointNum4Visibility;
        private System.Windows.Visibility _greenPointNum1Visibility;
        private System.Windows.Visibility _greenPointNum2Visibility;
        private System.Windows.Visibility _greenPointNum3Visibility;
        private System.Windows.Visibility _greenPointNum4Visibility;
        private System.Windows.Visibility _lightBluePointNum1Visibility;
        private System.Windows.Visibility _lightBluePointNum2Visibility;
        private System.Windows.Visibility _lightBluePointNum3Visibility;
        private System.Windows.Visibility _lightBluePointNum4Visibility;
        private System.Windows.Visibility _bluePointNum1Visibility;
        private System.Windows.Visibility _bluePointNum2Visibility;
        private System.Windows.Visibility _bluePointNum3Visibility;
        private System.Windows.Visibility _bluePointNum4Visibility;
        private System.Windows.Visibility _pinkPointNum1Visibility;
        private System.Windows.Visibility _pinkPointNum2Visibility;
        private System.Windows.Visibility _pinkPointNum3Visibility;
        private System.Windows.Visibility _pinkPointNum4Visibility;
        private System.Windows.Visibility _orangePointNum1Visibility;
        private System.Windows.Visibility _orangePointNum2Visibility;
        private System.Windows.Visibility _orangePointNum3Visibility;
        private System.Windows.Visibility _orangePointNum4Visibility;
        private System.Windows.Visibility _springGreenPointNum1Visibility;
        private System.Windows.Visibility _springGreenPointNum2Visibility;
        private System.Windows.Visibility _springGreenPointNum3Visibility;
        private System.Windows.Visibility _springGreenPointNum4Visibility;
        private System.Windows.Visibility _blueVioletPointNum1Visibility;
        private System.Windows.Visibility _blueVioletPointNum2Visibility;
        private System.Windows.Visibility _blueVioletPointNum3Visibility;
        private System.Windows.Visibility _blueVioletPointNum4Visibility;
        private System.Windows.Visibility _grayPointNum1Visibility;
        private System.Windows.Visibility _grayPointNum2Visibility;
        private System.Windows.Visibility _grayPointNum3Visibility;
        private System.Windows.Visibility _grayPointNum4Visibility;
        private DelegateCommand<ColorConcentrationItemModel> _showColorImageCmd;
        private TextSelectCommand _textSelectCmd;
        private TextEditCommand _textEditCmd;
        private PhotoSelectCommand _photoSelectCmd;
        private PhotoEditCommand _photoEditCmd;

        public double _viewMagnificationValue;
        public Dictionary<MagnificationEnum, double> _magnificationDict;
        private PointNumTreeCommand _pointNumTreeCmd;
        private PointNumCommand _pointNumCmd;
        private DeletePointCommand _deletePointCmd;
        private RegistPointCommand _registPointCmd;
        private BitmapScalingMode _previewScalingMode;
        private FirstPageCommand _firstPageCmd;
        private PreviousPageCommand _previousPageCmd;
        private FollowingPageCommand _followingPageCmd;
        private LastPageCommand _lastPageCmd;
        private double _pagePreViewImageViewWidth;
        private double _pagePreViewImageViewHeight;
        private bool _isPageNoEnabled;

        /// <summary>
        /// Every assignment also moves the navigator rectangle, including the clamping writes in
        /// SetPreViewImageOffset. The rectangle therefore never lags behind the preview scroll
        /// position.
        /// </summary>
        public double PreViewImageHorizontalOffset
        {
            get
            {
                return _preViewImageHorizontalOffset;
            }
            set
            {
                _preViewImageHorizontalOffset = value;
                OnPropertyChanged("PreViewImageHorizontalOffset");
                SetNavigatroRectangleMoveXDistance(false);
            }
        }

        #region Navigator

        public bool NavigatorSizeChanged { get; set; }

        public double NavigatorImageWidth
        {
            get
            {
                return _navigatorImageWidth;
            }
            set
            {
                _navigatorImageWidth = value;
                OnPropertyChanged("NavigatorImageWidth");
            }
        }

        public double NavigatorImageHeight
        {
            get
            {
                return _navigatorImageHeight;
            }
            set
            {
                _navigatorImageHeight = value;
                OnPropertyChanged("NavigatorImageHeight");
            }
        }

        public double NavigatorViewWidth
        {
            get
            {
                return _navigatorViewWidth;
            }
            set
            {
                _navigatorViewWidth = value;
                OnPropertyChanged("NavigatorViewWidth");
            }
        }

        public double NavigatorViewHeight
        {
            get
            {
                return _navigatorViewHeight;
            }
            set
            {
                _navigatorViewHeight = value;
                OnPropertyChanged("NavigatorViewHeight");
            }
        }

        /// <summary>
        /// NavigatorImageCanvas Width,this Width value is fixed
        /// </summary>
        public double NavigatorCanvasWidth
        {
            get
            {
                return _navigatorCanvasWidth;
            }
            set
            {
                _navigatorCanvasWidth = value;
                OnPropertyChanged("NavigatorCanvasWidth");
            }
        }

        /// <summary>
        /// NavigatorImageCanvas Height,this Height value is fixed,
        /// </summary>
        public double NavigatorCanvasHeight
        {
            get
            {
                return _navigatorCanvasHeight;
            }
            set
            {
                _navigatorCanvasHeight = value;
                OnPropertyChanged("NavigatorCanvasHeight");
            }
        }

        /// <summary>
        /// NavigatorScrollViewer ViewableImage WindowWidth
        /// </summary>
        public double NavigatorWindowViewWidth { get; set; }

        /// <summary>
        /// NavigatorScrollViewer ViewableImage WindowHeight
        /// </summary>
        public double NavigatorWindowViewHeight { get; set; }

        /// <summary>
        /// Navigator Image RectangleX Axis Move Distance
        /// </summary>
        public double NavigatorImageMoveX
        {
            get
            {
                return _navigatorImageMoveX;
            }
            set
            {
                _navigatorImageMoveX = value;
                OnPropertyChanged("NavigatorImageMoveX");
            }
        }

        /// <summary>
        /// Navigator Image RectangleY Axis Move Distance
        /// </summary>
        public double NavigatorImageMoveY
        {
            get
            {
                return _navigatorImageMoveY;
            }
            set
            {
                _navigatorImageMoveY = value;
                OnPropertyChanged("NavigatorImageMoveY");
            }
        }

        public double NavigatorImageMagnification { get; set; }

        public double NavigatorViewMagnification { get; set; }

        /// <summary>
        /// NavigatorRectangle MoveX Axis distance
        /// </summary>
        public double NavigatorRectangleMoveX
        {
            get
            {
                return _navigatorRectangleMoveX;
            }
            set
            {
                _navigatorRectangleMoveX = value;
                OnPropertyChanged("NavigatorRectangleMoveX");
            }
        }

        /// <summary>
        /// NavigatorRectangle MoveY Axis distance
        /// </summary>
        public double NavigatorRectangleMoveY
        {
            get
            {
                return _navigatorRectangleMoveY;
            }
            set
            {
                _navigatorRectangleMoveY = value;
                OnPropertyChanged("NavigatorRectangleMoveY");
            }
        }

        /// <summary>
        /// Go into Navigator
        /// </summary>
        public System.Windows.Visibility NavigatorCursorImageCanvasVisibility
        {
            get
            {
                return _isNavigatorCursorImageCanvasVisibility;
            }
            set
            {
                _isNavigatorCursorImageCanvasVisibility = value;
                OnPropertyChanged("NavigatorCursorImageCanvasVisibility");
            }
        }

        /// <summary>
        /// NavigatorCursorImage Top value
        /// </summary>
        public double NavigatorCursorImageTop
        {
            get
            {
                return _navigatorCursorImageTop;
            }
            set
            {
                _navigatorCursorImageTop = value;
                OnPropertyChanged("NavigatorCursorImageTop");
            }
        }

        /// <summary>
        /// NavigatorCursorImage left value
        /// </summary>
        public double NavigatorCursorImageLeft
        {
            get
            {
                return _navigatorCursorImageLeft;
            }
            set
            {
                _navigatorCursorImageLeft = value;
                OnPropertyChanged("NavigatorCursorImageLeft");
            }
        }
        #endregion

        #endregion
        #region Public

        // Product performance degradation Try - From Here
        public OPENING_DIALOG_TYPE OpeningType
        {
            get { return Model.OpeningType; }
            set { Model.OpeningType = value; }
        }
        // Product performance degradation Try - To Here

        
        /// <summary>
        /// Initialize RasterImageViewer Button Status
        /// </summary>
        public void InitRasterImageViewerButtonStatus()
        {
            // Re-queries CanExecute so toolbar buttons reflect the current state. Call it after
            // anything that changes whether a command can run.
            PointerCmd.RaiseCanExecuteChanged();
            PalmCmd.RaiseCanExecuteChanged();
            MagnifyCmd.RaiseCanExecuteChanged();
            EnvironmentSettingCmd.RaiseCanExecuteChanged();
            DeviceLinkSelectCmd.RaiseCanExecuteChanged();
            DeviceLinkEditCmd.RaiseCanExecuteChanged();
            PhotoSelectCmd.RaiseCanExecuteChanged();
            PhotoEditCmd.RaiseCanExecuteChanged();
            TextSelectCmd.RaiseCanExecuteChanged();
            TextEditCmd.RaiseCanExecuteChanged();
        }

        public void SetExpansion()
        {
            SetSelectedMagnificationProperty();
        }

        /// <summary>
        /// Maps a point in the navigator thumbnail to a scroll offset in the full preview. Negative
        /// results are clamped to zero, because the scroll viewer cannot scroll before its origin.
        /// </summary>
        private void SetPreViewImageOffset(double distanceX, double distanceY)
        {
            // A zero navigator size would divide by zero, so in that case the preview is reset to
            // its top-left corner instead.
            if (NavigatorImageWidth != INVALID_VALUE && NavigatorImageHeight != INVALID_VALUE)
            {
                // Example: a navigator image 200 wide and a preview view 2000 wide give a ratio of
                // 0.1, so a 30-pixel drag in the navigator scrolls the preview by 300.
                PreViewImageHorizontalOffset = distanceX / (NavigatorImageWidth / PagePreViewImageViewWidth);
                PreViewImageVerticalOffset = distanceY / (NavigatorImageHeight / PagePreViewImageViewHeight);

                if (PreViewImageHorizontalOffset < 0)
                {
                    PreViewImageHorizontalOffset = 0;
                }
                if (PreViewImageVerticalOffset < 0)
                {
                    PreViewImageVerticalOffset = 0;
                }
            }
            else
            {
                PreViewImageHorizontalOffset = 0;
                PreViewImageVerticalOffset = 0;
            }
        }

        /// <summary>
        /// Expansion PreViewImage
        /// </summary>
        private void SetSelectedMagnificationProperty()
        {
            // Steps the zoom up by one level. ACTUAL_PIXEL picks the first preset at or above the
            // current view scale. The search relies on the dictionary keys being visited in the
            // ascending order they were added in InitMagnificationDict.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                foreach (MagnificationEnum key in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue <= _magnificationDict[key])
                    {
                        SelectedMagnification = ((int)(key)).ToString();
                        break;
                    }
                }
            }
            else if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                // Fit-to-window always jumps to 100 % rather than to the next step above the
                // fitted scale.
                SelectedMagnification = ((int)MagnificationEnum.PERCENT_100).ToString();
                return;
            }
            else if (SelectedMagnification.Equals(string.Empty))
            {
                foreach (MagnificationEnum key in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue < _magnificationDict[key])
                    {
                        SelectedMagnification = ((int)(key)).ToString();
                        break;
                    }
                }
            }
            else
            {
                // A numeric selection moves to the next enum value. This only works while the
                // MagnificationEnum values are consecutive integers in ascending zoom order. No
                // upper limit is checked here.
                int Inum = 0;
                if (Int32.TryParse(SelectedMagnification, out Inum))
                {
                    SelectedMagnification = (Inum + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Same stepping as SetSelectedMagnificationProperty. It also records the shown scale
        /// before and after the change, so the offset can be recomputed to keep the clicked
        /// position in place.
        /// </summary>
        public void SetExpansion(double positionX, double positionY)
        {
            double BeforeMagnification = ShowMagnification;
            if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                foreach (MagnificationEnum key in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue <= _magnificationDict[key])
                    {
                        SelectedMagnification = ((int)(key)).ToString();
                        break;
                    }
                }
            }
            else if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                SelectedMagnification = ((int)MagnificationEnum.PERCENT_100).ToString();
            }
            else if (SelectedMagnification.Equals(string.Empty))
            {
                foreach (MagnificationEnum key in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue < _magnificationDict[key])
                    {
                        SelectedMagnification = ((int)(key)).ToString();
                        break;
                    }
                }
            }
            else
            {
                int Inum = 0;
                if (Int32.TryParse(SelectedMagnification, out Inum))
                {
                    SelectedMagnification = (Inum + 1).ToString();
                }
            }

            // Reads ShowMagnification only after SelectedMagnification has been set, so the new
            // scale is the one applied by that setter.
            double AfterMagnification = ShowMagnification;
            SetPreViewImageOffset(positionX, positionY, BeforeMagnification, AfterMagnification, false);
        }

        /// <summary>
        /// Set NavigatorRegisteredPointMargin Value
        /// </summary>
        public void SetNavigatorRegisterMargin()
        {
            // Keys 1 to 10 stand for the ten marker colours in this fixed order. Any other key is
            // silently ignored, and colours without an entry keep their previous margin.
            foreach (int key in _registerPointMarginDict.Keys)
            {
                switch (key)
                {
                    case 1:
                        RedNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 2:
                        YellowNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 3:
                        GreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 4:
                        LightBlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 5:
                        BlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 6:
                        PinkNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 7:
                        OrangeNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 8:
                        SpringGreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 9:
                        BlueVioletNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                    case 10:
                        GrayNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[key]);
                        break;
                }
            }
        }

        /// <summary>
        /// Window close
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        public void RasterImageViewerViewWindowClose(object sender, EventArgs e)
        {
            // Re-entrancy guard. Closing the linked dialogs and ending the job can raise this
            // handler again. The flag is set before any of that work, so the teardown runs only
            // once.
            if (_closeFlag)
            {
                return;
            }
            _closeFlag = true;

            // Product performance degradation Try - From Here
            switch (OpeningType)
            {
                case OPENING_DIALOG_TYPE.USER_TRC_OPENING:
                    // The linked dialog exists only when the viewer was opened from that dialog
                    // type, so each part is checked before use.
                    if ((UTrcfactory != null) && (UTrcfactory.TrcPropModel != null) && (UTrcfactory.TrcPropVM != null))
                    {
                        // CloseFlag is set on the dialog model before Close so that the dialog's
                        // own close handling can tell it is being closed by the viewer.
                        UTrcfactory.TrcPropModel.CloseFlag = true;
                        ((Window)UTrcfactory.DialogView).Close();

                    }
                    break;

                case OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING:
                    if ((DLinkProfilefactory != null) && (DLinkProfilefactory.DLinkProfileModel != null) &&
                        (DLinkProfilefactory.DLinkProfileVM != null))
                    {
                        DLinkProfilefactory.DLinkProfileModel.CloseFlag = true;
                        ((Window)DLinkProfilefactory.DialogView).Close();
                    }
                    break;
            }
            // Product performance degradation Try - To Here

            //Mini-Finisher delete 
            if(Model.FinalizeMiniFinisher())
            {
                Model.DeleteRasterImageViewerDataFile();
            }


            Model.EndJob();

            //delete the EventHandler
            ServiceLocator.Event.RemoveEventHandler("JobStatus", Model.JobStatusEventReceived);
        }

        /// <summary>
        /// Set Navigator RectangleSize
        /// </summary>
        public void SetNavigatorRectangleSize()
        {
            // Both canvas sizes are divisors below. On zero, the method logs and returns, leaving
            // the navigator rectangle at its previous size.
            if (ImageCanvasWidth == 0 || ImageCanvasHeight == 0)
            {
                Logger.Debug("Canvas width {0} or height {1} is invalid ", ImageCanvasWidth, ImageCanvasHeight);
                return;
            }
            // Fraction of the canvas visible without scrolling. Above 1 the whole image fits, so
            // the rectangle covers the full navigator. Example: a 500-wide view of a 2000-wide
            // canvas gives 0.25, so a 200-wide navigator shows a 50-wide rectangle.
            double MagnificationWidth = ScrollNotExistPreViewWidth / ImageCanvasWidth;
            double MagnificationHeight = ScrollNotExistPreViewHeight / ImageCanvasHeight;
            if (MagnificationWidth > 1)
            {
                NavigatorViewWidth = NavigatorCanvasWidth;
            }
            else
            {
                NavigatorViewWidth = NavigatorCanvasWidth * MagnificationWidth;
            }
            if (MagnificationHeight > 1)
            {
                NavigatorViewHeight = NavigatorCanvasHeight;
            }
            else
            {
                NavigatorViewHeight = NavigatorCanvasHeight * MagnificationHeight;
            }

        }
        /// <summary>
        /// Set Image RotationAngle MoveDistance
        /// </summary>
        public void SetImageMoveDistance()
        {
            // A rotation about the top-left corner pushes the image into negative coordinates.
            // This translation brings it back into view: by the height on X for 90, by both sizes
            // for 180, and by the width on Y for 270. Any other angle leaves the previous shift
            // unchanged.
            switch (ImageRotationAngle)
            {
                case 0:
                    ImageMoveX = INVALID_VALUE;
                    ImageMoveY = INVALID_VALUE;
                    NavigatorImageMoveX = INVALID_VALUE;
                    NavigatorImageMoveY = INVALID_VALUE;
                    break;
                case 90:
                    ImageMoveX = PagePreViewImageViewHeight;
                    ImageMoveY = INVALID_VALUE;
                    NavigatorImageMoveX = NavigatorImageHeight;
                    NavigatorImageMoveY = INVALID_VALUE;
                    break;
                case 180:
                    ImageMoveX = PagePreViewImageViewWidth;
                    ImageMoveY = PagePreViewImageViewHeight;
                    NavigatorImageMoveX = NavigatorImageWidth;
                    NavigatorImageMoveY = NavigatorImageHeight;
                    break;
                case 270:
                    ImageMoveX = INVALID_VALUE;
                    ImageMoveY = PagePreViewImageViewWidth;
                    NavigatorImageMoveX = INVALID_VALUE;
                    NavigatorImageMoveY = NavigatorImageWidth;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Navigator ScrollViewer size update
        /// </summary>
        public void NavigatorScrollViewerSizeChanged()
        {
            // At 90 and 270 degrees the scale and canvas use swapped width and height, because the
            // rotated image occupies them that way round. The image itself keeps its unrotated
            // size, because the rotation is applied on top of it.
            switch (ImageRotationAngle)
            {
                case 0:
                case 180:
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    break;
                case 90:
                case 270:
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                    break;
            }
            // Order matters: sizes must be final before the shift, the rectangle, its position and
            // the marker margins are derived from them.
            SetImageMoveDistance();
            SetNavigatorRectangleSize();
            SetNavigatroRectangleMoveDistance(false);
            SetNavigatorRegisterMargin();
        }

        /// <summary>
        /// Uses the larger of the two ratios so the thumbnail fits on both axes. Example: a 4000 x
        /// 3000 page in a 200 x 200 navigator gives 20 and 15, so it uses 20 and produces a 200 x
        /// 150 thumbnail.
        /// </summary>
        public void SetNavigatorMagnification(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            NavigatorImageMagnification = pagePreViewImageWidth / NavigatorWindowViewWidth > pagePreViewImageHeight
                                          / NavigatorWindowViewHeight
                                              ? pagePreViewImageWidth / NavigatorWindowViewWidth
                                              : pagePreViewImageHeight / NavigatorWindowViewHeight;
        }

        /// <summary>
        /// Preview pixels per navigator pixel. Example: a 2000-wide view and a 200-wide thumbnail
        /// give 10.
        /// </summary>
        public double GetMagnigication()
        {
            double NavigatorMagnification = 0;
            NavigatorMagnification = PagePreViewImageViewWidth / NavigatorImageWidth;
            return NavigatorMagnification;
        }

        /// <summary>
        /// Set Image Degradation Data
        /// </summary>
        public void SetImageDegradationData(System.Windows.Point mousePoint)
        {
            #region local variables

            ActualPixel ActualPositionPoint = new ActualPixel();
            XYZ_RIVMINIFINISHER_POSITION ActualPoint = new XYZ_RIVMINIFINISHER_POSITION();
            string Result = string.Empty;
            XYZ_RIVMINIFINISHER_COLORINFO ProfileData;
            XYZ_RIVMINIFINISHER_COLORINFO SourceData;
            XYZ_RIVMINIFINISHER_COLORINFO DeviceLinkData;
            XYZ_RIVMINIFINISHER_COLORINFO ColData;
            XYZ_RIVMINIFINISHER_COLORINFO LabData;

            #endregion

            // Convert.ToUInt32 rounds to the nearest integer, with halves going to the even value.
            // It throws OverflowException for negative coordinates, so the position must be inside
            // the image.
            ActualPositionPoint = GetActualPixel(mousePoint.X, mousePoint.Y);
            ActualPoint.x = Convert.ToUInt32(ActualPositionPoint.X);
            ActualPoint.y = Convert.ToUInt32(ActualPositionPoint.Y);

            // Product performance degradation Try - From Here
            if (OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                ProfileData = new XYZ_RIVMINIFINISHER_COLORINFO();
                SourceData = new XYZ_RIVMINIFINISHER_COLORINFO();
                DeviceLinkData = new XYZ_RIVMINIFINISHER_COLORINFO();
                Result = Model.GetPixelInfoFromSource(ActualPoint, ref ProfileData, ref SourceData, ref DeviceLinkData);

                // A null result means the pixel query failed. _messageFlag allows only one error
                // message at a time. It is cleared only when the message callback closes the
                // dialog, so further failures stay silent until then.
                if ((Result == null) && (!_messageFlag))
                {
                    _messageFlag = true;
                    AsyncMessageViewBase.NotifyEventHandler handler = (sendr, ex) =>
                    {
                        // Check whether this object is not null and close the window
                        if (factory.DialogView != null)
                        {
                            ((Window)factory.DialogView).Close();
                            this._messageFlag = false;
                        }
                    };

                    AsyncMessage.ShowErrorMessage(handler, "RasterImageViewer_ImageData_Error");
                    // Returning here keeps the previous concentration values on screen instead of
                    // showing empty data.
                    return;
                }
                SetCMYKConcentrationData(Result, ProfileData, SourceData, DeviceLinkData);
            }
            else
            {
                ColData = new XYZ_RIVMINIFINISHER_COLORINFO();
                LabData = new XYZ_RIVMINIFINISHER_COLORINFO();
                Result = Model.GetPixelInfo(ActualPoint, ref ColData, ref LabData);
                // Product performance degradation Try - To Here

                if ((Result == null) && (!_messageFlag))
                {
                    _messageFlag = true;
                    AsyncMessageViewBase.NotifyEventHandler handler = (sendr, ex) =>
                    {
                        // Check whether this object is not null and close the window
                        if (factory.DialogView != null)
                        {
                            ((Window)factory.DialogView).Close();
                            this._messageFlag = false;
                        }
                    };
                    AsyncMessage.ShowErrorMessage(handler, "RasterImageViewer_ImageData_Error");
                    return;
                }
                SetColorConcentrationData(Result, ColData, LabData);
            }
        }

        /// <summary>
        /// Set NavigatorImageCanvas Size
        /// </summary>
        public void SetNavigatorCanvasSize(double navigatorCanvasWidth, double navigatorCanvasHeight)
        {
            NavigatorCanvasWidth = navigatorCanvasWidth;
            NavigatorCanvasHeight = navigatorCanvasHeight;
        }

        /// <summary>
        /// set Navigator Cursor Image Property
        /// </summary>
        /// <param name="navigatorCursorImageCanvasCursor"></param>
        /// <param name="navigatorCursorImageCanvasVisibility"></param>
        /// <param name="navigatorCursorUrl"></param>
        public void SetNavigatorCursorProperty(Cursor navigatorCursorImageCanvasCursor,
            Visibility navigatorCursorImageCanvasVisibility, string navigatorCursorUrl)
        {
            NavigatorCursorImageCanvasCursor = navigatorCursorImageCanvasCursor;
            NavigatorCursorImageCanvasVisibility = navigatorCursorImageCanvasVisibility;
            NavigatorCursorUrl = navigatorCursorUrl;
        }

        /// <summary>
        /// Set Navigator Image Size
        /// </summary>
        public void SetNavigatorImageSize(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            // Dividing both sides by the same factor keeps the page aspect ratio in the thumbnail.
            NavigatorImageWidth = pagePreViewImageWidth / NavigatorImageMagnification;
            NavigatorImageHeight = pagePreViewImageHeight / NavigatorImageMagnification;
        }
        #endregion

        #region Private

        /// <summary>
        /// Initialize button commands
        /// </summary>
        private void InitButtonCommand()
        {
            // Every command is created enabled. The actual availability comes from CanExecute,
            // refreshed by InitRasterImageViewerButtonStatus.
            _pointerCmd = new PointerCommand(true);
            _palmCmd = new PalmCommand(true);
            _magnifyCmd = new MagnifyCommand(true);
            _reductionCmd = new ReductionCommand(true);
            _actualPixelSizeCmd = new ActualPixelSizeCommand(true);
            _entireDisplayCmd = new EntireDisplayCommand(true);
            _expansionCmd = new ExpansionCommand(true);
            _firstPageCmd = new FirstPageCommand(true);
            _previousPageCmd = new PreviousPageCommand(true);
            _followingPageCmd = new FollowingPageCommand(true);
            _lastPageCmd = new LastPageCommand(true);
            _photoSelectCmd = new PhotoSelectCommand(true);
            _photoEditCmd = new PhotoEditCommand(true);
            _textSelectCmd = new TextSelectCommand(true);
            _textEditCmd = new TextEditCommand(true);
            _switchCmd = new SwitchCommand(true, this);

            // Command Implementaion.
            _environmentSettingCmd = new EnvironmentSettingCommand(true);
            _registerCmd = new RegisterCommand(true);
            _deletePointCmd = new DeletePointCommand(true);
            _registPointCmd = new RegistPointCommand(true);
            _photoSelectCmd = new PhotoSelectCommand(true);
            _photoEditCmd = new PhotoEditCommand(true);
            _textSelectCmd = new TextSelectCommand(true);
            _textEditCmd = new TextEditCommand(true);
            // Commad implementaion Till here
        }

        /// <summary>
        /// Initialize Magnification Dictionary
        /// </summary>
        private void InitMagnificationDict()
        {
            _magnificationDict = new Dictionary<MagnificationEnum, double>();
            _magnificationDict.Add(MagnificationEnum.PERCENT_1, MAGNIFICATION_PERCENT_1);
            _magnificationDict.Add(MagnificationEnum.PERCENT_2, MAGNIFICATION_PERCENT_2);
            _magnificationDict.Add(MagnificationEnum.PERCENT_3, MAGNIFICATION_PERCENT_3);
            _magnificationDict.Add(MagnificationEnum.PERCENT_4, MAGNIFICATION_PERCENT_4);
            _magnificationDict.Add(MagnificationEnum.PERCENT_5, MAGNIFICATION_PERCENT_5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_6_25, MAGNIFICATION_PERCENT_6_25);
            _magnificationDict.Add(MagnificationEnum.PERCENT_12_5, MAGNIFICATION_PERCENT_12_5);
            _magnificationDict.Add(MagnificationEnum.PERCENT_25, MAGNIFICATION_PERCENT_25);
            _magnificationDict.Add(MagnificationEnum.PERCENT_50, MAGNIFICATION_PERCENT_50);
            _magnificationDict.Add(MagnificationEnum.PERCENT_75, MAGNIFICATION_PERCENT_75);
            _magnificationDict.Add(MagnificationEnum.PERCENT_100, MAGNIFICATION_PERCENT_100);
            _magnificationDict.Add(MagnificationEnum.PERCENT_150, MAGNIFICATION_PERCENT_150);
            _magnificationDict.Add(MagnificationEnum.PERCENT_200, MAGNIFICATION_PERCENT_200);
            _magnificationDict.Add(MagnificationEnum.PERCENT_400, MAGNIFICATION_PERCENT_400);
            _magnificationDict.Add(MagnificationEnum.PERCENT_800, MAGNIFICATION_PERCENT_800);
            _magnificationDict.Add(MagnificationEnum.PERCENT_1600, MAGNIFICATION_PERCENT_1600);
            // ACTUAL_PIXEL maps to 1.0 and FIT_TO_WINDOW to zero. Both are added last, so the
            // ascending searches in the stepping methods reach a real percentage preset before
            // these entries.
            _magnificationDict.Add(MagnificationEnum.ACTUAL_PIXEL, MAGNIFICATION_PERCENT_100);
            _magnificationDict.Add(MagnificationEnum.FIT_TO_WINDOW, INVALID_VALUE);
        }
        #endregion
    }
}
