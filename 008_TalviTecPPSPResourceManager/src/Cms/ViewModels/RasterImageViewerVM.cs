/*
 * Keeps a zoomable raster page preview and a small navigator thumbnail in step, steps the zoom
 * through a fixed table of magnifications, places coloured register-point markers on the
 * navigator, reads colour concentration under the mouse and ends the job when the viewer window
 * closes. Zoom changes go through SelectedMagnification, which SetSelectedMagnificationProperty
 * and SetExpansion move one step at a time using _magnificationDict. When the navigator area is
 * resized, NavigatorScrollViewerSizeChanged recomputes navigator scale, image size, canvas size,
 * rotation shifts, view-rectangle size and position, and marker margins, in that order. Each step
 * reads values the step before it has just set. Scrolling the preview feeds back into the
 * navigator rectangle through the PreViewImageHorizontalOffset setter. The close handler is
 * guarded by _closeFlag so its cleanup runs at most once.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Timers;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using Telerik.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Effects;
using System.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Views;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    #region RasterImageViewerVM class

	/// <summary>
	/// RasterImageViewerVM class
	/// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region MagnificationPercent

        /// <summary>
        /// MAGNIFICATION_PERCENT_1.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_1 = 0.01;

        /// <summary>
        /// MAGNIFICATION_PERCENT_2.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_2 = 0.02;

        /// <summary>
        /// MAGNIFICATION_PERCENT_3.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_3 = 0.03;

        /// <summary>
        /// MAGNIFICATION_PERCENT_4.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_4 = 0.04;

       /// <summary>
        /// MAGNIFICATION_PERCENT_5.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_5 = 0.05;

       /// <summary>
        /// MAGNIFICATION_PERCENT_6_25.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_6_25 = 0.0625;

       /// <summary>
        /// MAGNIFICATION_PERCENT_12_5.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_12_5 = 0.125;

        /// <summary>
        /// MAGNIFICATION_PERCENT_25.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_25 = 0.25;

        /// <summary>
        /// MAGNIFICATION_PERCENT_50.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_50 = 0.5;

        /// <summary>
        /// MAGNIFICATION_PERCENT_75.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_75 = 0.75;

        /// <summary>
        /// MAGNIFICATION_PERCENT_100.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_100 = 1.0;

        /// <summary>
        /// MAGNIFICATION_PERCENT_150.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_150 = 1.5;

        /// <summary>
        /// MAGNIFICATION_PERCENT_200.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_200 = 2.0;

        /// <summary>
        /// MAGNIFICATION_PERCENT_400.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_400 = 4.0;

        /// <summary>
        /// MAGNIFICATION_PERCENT_800.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_800 = 8.0;

        /// <summary>
        /// MAGNIFICATION_PERCENT_1600.
        /// </summary>
        private const double MAGNIFICATION_PERCENT_1600 = 16.0;

        #endregion

        /// <summary>
        /// POINTSNUM_MAX.
        /// </summary>
        private const int POINTSNUM_MAX = 32;

        /// <summary>
        /// PERCENT_MARK = "%";.
        /// </summary>
        private const string PERCENT_MARK = "%";

        /// <summary>
        /// Resolution 1200.
        /// </summary>
        private const int RESOLUTION_1200 = 1200;

        /// <summary>
        /// Resolution 600.
        /// </summary>
        private const int RESOLUTION_600 = 600;

        /// <summary>
        /// Hundred.
        /// </summary>
        private const int HUNDRED = 100;

        /// <summary>
        /// Invalid Value.
        /// </summary>
        private const double INVALID_VALUE = 0.0d;

        /// <summary>
        /// Scrollbar width.
        /// </summary>
        private const double SCROLLBAR_WIDTH = 17.0d;

        /// <summary>
        /// IsOpen TRC.
        /// </summary>
        private bool TRCOpenFlag = false;

        /// <summary>
        /// User TRC Factory.
        /// </summary>
        private UserTrcPropFactory UTrcfactory = null;

        #region Navigator

        /// <summary>
        /// Navigator Image Width.
        /// </summary>
        private double _navigatorImageWidth;

        /// <summary>
        /// Navigator Image Height.
        /// </summary>
        private double _navigatorImageHeight;

        /// <summary>
        /// Navigator View Width.
        /// </summary>
        private double _navigatorViewWidth;

        /// <summary>
        /// Navigator View Height.
        /// </summary>
        private double _navigatorViewHeight;

        /// <summary>
        /// Navigator Canvas Width.
        /// </summary>
        private double _navigatorCanvasWidth;

        /// <summary>
        /// Navigator Image MoveX.
        /// </summary>
        private double _navigatorImageMoveX;

        /// <summary>
        /// Navigator Image MoveY.
        /// </summary>
        private double _navigatorImageMoveY;

        /// <summary>
        /// Navigator Canvas Height.
        /// </summary>
        private double _navigatorCanvasHeight;

        /// <summary>
        /// Navigator Rectangle MoveX.
        /// </summary>
        private double _navigatorRectangleMoveX;

        /// <summary>
        /// Navigator Rectangle MoveY.
        /// </summary>
        private double _navigatorRectangleMoveY;

        /// <summary>
        /// Navigator cursor image top.
        /// </summary>
        private double _navigatorCursorImageTop;

        /// <summary>
        /// Navigator cursor image left.
        /// </summary>
        private double _navigatorCursorImageLeft;

        #endregion

        /// <summary>
        /// View Magnification Value.
        /// </summary>
        public double _viewMagnificationValue = 0;

        /// <summary>
        /// MagnificationEnum - Magnification dictionary.
        /// </summary>
        public Dictionary<MagnificationEnum, double> _magnificationDict;

        /// <summary>
        /// Point Num Tree Command.
        /// </summary>
        private PointNumTreeCommand _pointNumTreeCmd;

        /// <summary>
        /// Point Num Command.
        /// </summary>
        private PointNumCommand _pointNumCmd;

        /// <summary>
        /// Delete Point Command.
        /// </summary>
        private DeletePointCommand _deletePointCmd;

        /// <summary>
        /// Register Point Command.
        /// </summary>
        private RegistPointCommand _registPointCmd;

        /// <summary>
        /// Preview ScalingMode.
        /// </summary>
        private BitmapScalingMode _previewScalingMode;
       
        #region InformationBar related

        /// <summary>
        /// First page command.
        /// </summary>
        private FirstPageCommand _firstPageCmd;

        /// <summary>
        /// Previous page command.
        /// </summary>
        private PreviousPageCommand _previousPageCmd;

        /// <summary>
        /// Following page command.
        /// </summary>
        private FollowingPageCommand _followingPageCmd;

        /// <summary>
        /// Last page command.
        /// </summary>
        private LastPageCommand _lastPageCmd;

        /// <summary>
        /// Page PreView Image View Width.
        /// </summary>
        private double _pagePreViewImageViewWidth;

        /// <summary>
        /// Page PreView Image View Height.
        /// </summary>
        private double _pagePreViewImageViewHeight;

        /// <summary>
        /// Is PageNo Enabled.
        /// </summary>
        private bool _isPageNoEnabled = false;

        #endregion

        /// <summary>
        /// switch command.
        /// </summary>
        private SwitchCommand _switchCmd;

        /// <summary>
        /// PreView Visibility.
        /// </summary>
        private Visibility _preViewShow;

        /// <summary>
        /// SPLITTERROW.
        /// </summary>
        private int _splitterRow;

        /// <summary>
        /// SPLITTERCOLUMN.
        /// </summary>
        private int _splitterColumn;

        /// <summary>
        /// SPLITTERWIDTH.
        /// </summary>
        private double _splitterWidth;

        /// <summary>
        /// SPLITTERHEIGHT.
        /// </summary>
        private double _splitterHeight;

        /// <summary>
        /// IMAGECANVASHEIGHT.
        /// </summary>
        private double _imageCanvasHeight;

        /// <summary>
        /// PreViewOriginalRow.
        /// </summary>
        private int _preViewOriginalRow;

        /// <summary>
        /// PreViewOriginalColumn.
        /// </summary>
        private int _preViewOriginalColumn;

        /// <summary>
        /// IMAGECANVASWIDTH.
        /// </summary>
        private double _imageCanvasWidth;

        #region Register point ellipse visibility - redPointNumVisibility

        /// <summary>
        /// RedPointNum1Visibility.
        /// </summary>
        private Visibility _redPointNum1Visibility;

        /// <summary>
        /// RedPointNum2Visibility.
        /// </summary>
        private Visibility _redPointNum2Visibility;

        /// <summary>
        /// RedPointNum3Visibility.
        /// </summary>
        private Visibility _redPointNum3Visibility;

        /// <summary>
        /// RedPointNum4Visibility.
        /// </summary>
        private Visibility _redPointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - YellowPointNumVisibility

        /// <summary>
        /// YellowPointNum1Visibility.
        /// </summary>
        private Visibility _yellowPointNum1Visibility;

        /// <summary>
        /// YellowPointNum2Visibility.
        /// </summary>
        private Visibility _yellowPointNum2Visibility;

        /// <summary>
        /// YellowPointNum3Visibility.
        /// </summary>
        private Visibility _yellowPointNum3Visibility;

        /// <summary>
        /// YellowPointNum4Visibility.
        /// </summary>
        private Visibility _yellowPointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - GreenPointNumVisibility

        /// <summary>
        /// GreenPointNum1Visibility.
        /// </summary>
        private Visibility _greenPointNum1Visibility;

        /// <summary>
        /// GreenPointNum2Visibility.
        /// </summary>
        private Visibility _greenPointNum2Visibility;

        /// <summary>
        /// GreenPointNum3Visibility.
        /// </summary>
        private Visibility _greenPointNum3Visibility;

        /// <summary>
        /// GreenPointNum4Visibility.
        /// </summary>
        private Visibility _greenPointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - lightBluePointNumVisibility

        /// <summary>
        /// LightBluePointNum1Visibility.
        /// </summary>
        private Visibility _lightBluePointNum1Visibility;

        /// <summary>
        /// LightBluePointNum2Visibility.
        /// </summary>
        private Visibility _lightBluePointNum2Visibility;

        /// <summary>
        /// LightBluePointNum3Visibility.
        /// </summary>
        private Visibility _lightBluePointNum3Visibility;

        /// <summary>
        /// LightBluePointNum4Visibility.
        /// </summary>
        private Visibility _lightBluePointNum4Visibility;

        #endregion
        
        #region Register point ellipse visibility - BluePointNumVisibility

        /// <summary>
        /// BluePointNum1Visibility.
        /// </summary>
        private Visibility _bluePointNum1Visibility;

        /// <summary>
        /// BluePointNum2Visibility.
        /// </summary>
        private Visibility _bluePointNum2Visibility;

        /// <summary>
        /// BluePointNum3Visibility.
        /// </summary>
        private Visibility _bluePointNum3Visibility;

        /// <summary>
        /// BluePointNum4Visibility.
        /// </summary>
        private Visibility _bluePointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - PinkPointNumVisibility

        /// <summary>
        /// PinkPointNum1Visibility.
        /// </summary>
        private Visibility _pinkPointNum1Visibility;

        /// <summary>
        /// PinkPointNum2Visibility.
        /// </summary>
        private Visibility _pinkPointNum2Visibility;

        /// <summary>
        /// PinkPointNum3Visibility.
        /// </summary>
        private Visibility _pinkPointNum3Visibility;

        /// <summary>
        /// PinkPointNum4Visibility.
        /// </summary>
        private Visibility _pinkPointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - OrangePointNumVisibility

        /// <summary>
        /// OrangePointNum1Visibility.
        /// </summary>
        private Visibility _orangePointNum1Visibility;

        /// <summary>
        /// OrangePointNum2Visibility.
        /// </summary>
        private Visibility _orangePointNum2Visibility;

        /// <summary>
        /// OrangePointNum3Visibility.
        /// </summary>
        private Visibility _orangePointNum3Visibility;

        /// <summary>
        /// OrangePointNum4Visibility.
        /// </summary>
        private Visibility _orangePointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - SpringGreenPointNumVisibility

        /// <summary>
        /// SpringGreenPointNum1Visibility.
        /// </summary>
        private Visibility _springGreenPointNum1Visibility;

        /// <summary>
        /// SpringGreenPointNum2Visibility.
        /// </summary>
        private Visibility _springGreenPointNum2Visibility;

        /// <summary>
        /// SpringGreenPointNum3Visibility.
        /// </summary>
        private Visibility _springGreenPointNum3Visibility;

        /// <summary>
        /// SpringGreenPointNum4Visibility.
        /// </summary>
        private Visibility _springGreenPointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - BlueVioletPointNumVisibility

        /// <summary>
        /// BlueVioletPointNum1Visibility.
        /// </summary>
        private Visibility _blueVioletPointNum1Visibility;

        /// <summary>
        /// BlueVioletPointNum2Visibility.
        /// </summary>
        private Visibility _blueVioletPointNum2Visibility;

        /// <summary>
        /// BlueVioletPointNum3Visibility.
        /// </summary>
        private Visibility _blueVioletPointNum3Visibility;

        /// <summary>
        /// BlueVioletPointNum4Visibility.
        /// </summary>
        private Visibility _blueVioletPointNum4Visibility;

        #endregion

        #region Register point ellipse visibility - GrayPointNumVisibility

        /// <summary>
        /// GrayPointNum1Visibility.
        /// </summary>
        private Visibility _grayPointNum1Visibility;

        /// <summary>
        /// GrayPointNum2Visibility.
        /// </summary>
        private Visibility _grayPointNum2Visibility;

        /// <summary>
        /// GrayPointNum3Visibility.
        /// </summary>
        private Visibility _grayPointNum3Visibility;

        /// <summary>
        /// GrayPointNum4Visibility.
        /// </summary>
        private Visibility _grayPointNum4Visibility;
        #endregion

        /// <summary>
        /// show color image delegate command.
        /// </summary>
        private DelegateCommand<ColorConcentrationItemModel> _showColorImageCmd;

        /// <summary>
        /// Selected Magnification Changed.
        /// </summary>
        private bool _selectedMagnificationChanged = false;

        /// <summary>
        /// Magnification Selection dictionary.
        /// </summary>
        private Dictionary<MagnificationEnum, string> _magnificationSelectionDict = null;

        /// <summary>
        /// PreView Image RotationAngle.
        /// </summary>
        private int _imageRotationAngle;

        /// <summary>
        /// PreView Image Move X.
        /// </summary>
        private double _imageMoveX;

        /// <summary>
        /// PreView Image Move y.
        /// </summary>
        private double _imageMoveY;

        /// <summary>
        /// RotationAngleEnum - RotationAngle dictionary.
        /// </summary>
        private Dictionary<RotationAngleEnum, int> _rotationAngleDict = null;

        /// <summary>
        /// PreView cursor image top.
        /// </summary>
        private double _preViewCursorImageTop;

        /// <summary>
        /// PreView cursor image left.
        /// </summary>
        private double _preViewCursorImageLeft;

        /// <summary>
        /// Pointer Command.
        /// </summary>
        private PointerCommand _pointerCmd;

        /// <summary>
        /// Palm Command.
        /// </summary>
        private PalmCommand _palmCmd;

        /// <summary>
        /// Magnify Command.
        /// </summary>
        private MagnifyCommand _magnifyCmd;

        /// <summary>
        /// Reduction Command.
        /// </summary>
        private ReductionCommand _reductionCmd;

        /// <summary>
        /// Actual PixelSize Command.
        /// </summary>
        private ActualPixelSizeCommand _actualPixelSizeCmd;

        /// <summary>
        /// Entire Display Command.
        /// </summary>
        private EntireDisplayCommand _entireDisplayCmd;

        /// <summary>
        /// Expansion Command.
        /// </summary>
        private ExpansionCommand _expansionCmd;

        /// <summary>
        /// Environment Setting Command.
        /// </summary>
        private EnvironmentSettingCommand _environmentSettingCmd;

        /// <summary>
        /// Register Command.
        /// </summary>
        private RegisterCommand _registerCmd;

        /// <summary>
        /// Close Flag.
        /// </summary>
        private bool _closeFlag = false;

        /// <summary>
        /// Display error message.
        /// </summary>
        private bool _messageFlag = false;

        /// <summary>
        /// RasterImageViewerModel model.
        /// </summary>
        public RasterImageViewerModel _model;

        /// <summary>
        /// Slelected Inx.
        /// </summary>
        private int _selInx;

        /// <summary>
        /// PreView Window View Width.
        /// </summary>
        private double _preViewWindowViewWidth;

        /// <summary>
        /// PreView Window View Height.
        /// </summary>
        private double _preViewWindowViewHeight;

        /// <summary>
        /// TextSelect Command.
        /// </summary>
        private TextSelectCommand _textSelectCmd;

        /// <summary>
        /// TextEdit Command.
        /// </summary>
        private TextEditCommand _textEditCmd;

        /// <summary>
        /// Photo Select Command.
        /// </summary>
        private PhotoSelectCommand _photoSelectCmd;

        /// <summary>
        /// Photo Edit Command.
        /// </summary>
        private PhotoEditCommand _photoEditCmd;

        /// <summary>
        /// Gets or sets PreView Image Horizontal Offset.
        /// </summary>
        public double PreViewImageHorizontalOffset
        {
            get { return _preViewImageHorizontalOffset; }
            set 
            { 
                // The value is stored and change notification is raised before the navigator
                // rectangle is moved, so SetNavigatroRectangleMoveXDistance reads the new offset
                // through this property.
                _preViewImageHorizontalOffset = value;
                this.OnPropertyChanged("PreViewImageHorizontalOffset");
                // Every horizontal scroll of the preview, whether it comes from the user or from
                // SetPreViewImageOffset, moves the navigator's view rectangle to match.
                SetNavigatroRectangleMoveXDistance(false); 
            }
        }

        /// <summary>
        /// Navigator Size Changed.
        /// </summary>
        public bool NavigatorSizeChanged { get; set; }

        /// <summary>
        /// Gets or sets Navigator Image Width.
        /// </summary>
        public double NavigatorImageWidth
        {
            // Navigator thumbnail width in navigator pixels, set by SetNavigatorImageSize as the
            // preview image width divided by NavigatorImageMagnification; SetPreViewImageOffset,
            // GetMagnigication and the 180 and 270 degree rotation shifts all read it.
            get { return _navigatorImageWidth; } 
            set { _navigatorImageWidth = value;
            this.OnPropertyChanged("NavigatorImageWidth");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Image Height.
        /// </summary>
        public double NavigatorImageHeight
        {
            // Navigator thumbnail height, the preview image height divided by
            // NavigatorImageMagnification; it is the horizontal shift at 90 degrees and the
            // vertical shift at 180 degrees.
            get { return _navigatorImageHeight; }
            set { _navigatorImageHeight = value;
            this.OnPropertyChanged("NavigatorImageHeight");
            }
        }

        /// <summary>
        /// Gets or sets Navigator View Width.
        /// </summary>
        public double NavigatorViewWidth
        {
            // Width of the navigator's view rectangle, set by SetNavigatorRectangleSize to the
            // fraction of the navigator canvas that the visible preview covers.
            get { return _navigatorViewWidth; }
            set { _navigatorViewWidth = value;
            this.OnPropertyChanged("NavigatorViewWidth");
            }
        }

        /// <summary>
        /// Gets or sets Navigator View Height.
        /// </summary>
        public double NavigatorViewHeight
        {
            // Height of the navigator's view rectangle, worked out the same way as its width but
            // from the vertical scale.
            get { return _navigatorViewHeight; }
            set { _navigatorViewHeight = value;
            this.OnPropertyChanged("NavigatorViewHeight");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Canvas Width.
        /// </summary>
        public double NavigatorCanvasWidth
        {
            // Navigator canvas width; for 90 and 270 degrees NavigatorScrollViewerSizeChanged
            // passes the thumbnail height here, so the canvas follows the rotated outline.
            get { return _navigatorCanvasWidth; }
            set { _navigatorCanvasWidth = value;
            this.OnPropertyChanged("NavigatorCanvasWidth");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Canvas Height.
        /// </summary>
        public double NavigatorCanvasHeight
        {
            // Navigator canvas height; it is swapped with the width at 90 and 270 degrees in the
            // same way.
            get { return _navigatorCanvasHeight; }
            set { _navigatorCanvasHeight = value;
            this.OnPropertyChanged("NavigatorCanvasHeight");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Window View Width.
        /// </summary>
        public double NavigatorWindowViewWidth { get; set; }

        /// <summary>
        /// Gets or sets Navigator Window View Height.
        /// </summary>
        public double NavigatorWindowViewHeight { get; set; }

        /// <summary>
        /// Gets or sets Navigator Image MoveX.
        /// </summary>
        public double NavigatorImageMoveX
        {
            // Horizontal shift applied to the navigator thumbnail after rotation, set only by
            // SetImageMoveDistance.
            get { return _navigatorImageMoveX; }
            set { _navigatorImageMoveX = value;
            this.OnPropertyChanged("NavigatorImageMoveX");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Image MoveY.
        /// </summary>
        public double NavigatorImageMoveY
        {
            // Vertical shift applied to the navigator thumbnail after rotation, set only by
            // SetImageMoveDistance.
            get { return _navigatorImageMoveY; }
            set { _navigatorImageMoveY = value;
            this.OnPropertyChanged("NavigatorImageMoveY");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Image Magnification.
        /// </summary>
        public double NavigatorImageMagnification { get; set; }

        /// <summary>
        /// Gets or sets Navigator View Magnification.
        /// </summary>
        public double NavigatorViewMagnification { get; set; }

        /// <summary>
        /// Gets or sets Navigator Rectangle MoveX.
        /// </summary>
        public double NavigatorRectangleMoveX
        {
            // Horizontal position of the view rectangle on the navigator canvas, raised through
            // change notification so the bound rectangle moves.
            get { return _navigatorRectangleMoveX; }
            set { _navigatorRectangleMoveX = value;
            this.OnPropertyChanged("NavigatorRectangleMoveX");
            }
        }

        /// <summary>
        /// Gets or sets Navigator Rectangle MoveY.
        /// </summary>
        public double NavigatorRectangleMoveY
        {
            // Vertical position of the view rectangle on the navigator canvas.
            get { return _navigatorRectangleMoveY; }
            set { _navigatorRectangleMoveY = value;
            this.OnPropertyChanged("NavigatorRectangleMoveY");
            }
        }

        /// <summary>
        /// Gets or sets Navigator CursorImageCanvas Visibility.
        /// </summary>
        public Visibility NavigatorCursorImageCanvasVisibility
        {
            // Set together with the cursor and its image path by SetNavigatorCursorProperty.
            get { return _isNavigatorCursorImageCanvasVisibility; }
            set { _isNavigatorCursorImageCanvasVisibility = value; 
            this.OnPropertyChanged("NavigatorCursorImageCanvasVisibility"); }
        }

        /// <summary>
        /// Gets or sets Navigator cursor image top.
        /// </summary>
        public double NavigatorCursorImageTop
        {
            // Top position of the cursor image drawn over the navigator canvas.
            get { return _navigatorCursorImageTop; }
            set { _navigatorCursorImageTop = value;
            this.OnPropertyChanged("NavigatorCursorImageTop");
            }
        }

        /// <summary>
        /// Gets or sets Navigator cursor image left.
        /// </summary>
        public double NavigatorCursorImageLeft
        {
            get { return _navigatorCursorImageLeft; }
            set
            {
                // Left position of the cursor image drawn over the navigator canvas; it is raised
                // through change notification like the other bound values.
                _navigatorCursorImageLeft = value;
                this.OnPropertyChanged("NavigatorCursorImageLeft");
            }
        }

        /// <summary>
        /// Raster Image Viewer button status.
        /// </summary>
        public void InitRasterImageViewerButtonStatus()
        {
            // Raising CanExecuteChanged makes WPF query CanExecute again on each bound control, so
            // buttons are enabled or disabled to match the current state; only these eight
            // commands are refreshed here.
            PointerCmd.RaiseCanExecuteChanged();
            PalmCmd.RaiseCanExecuteChanged();
            MagnifyCmd.RaiseCanExecuteChanged();
            EnvironmentSettingCmd.RaiseCanExecuteChanged();
            PhotoSelectCmd.RaiseCanExecuteChanged();
            PhotoEditCmd.RaiseCanExecuteChanged();
            TextSelectCmd.RaiseCanExecuteChanged();
            TextEditCmd.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Set Expansion.
        /// </summary>
        public void SetExpansion()
        {
            // Steps the zoom one level up with no anchor point; SetExpansion(double, double) does
            // the same stepping and then also repositions the preview.
            SetSelectedMagnificationProperty();
        }

        /// <summary>
        /// Set PreView Image offset
        /// </summary>
        /// <param name="distanceX">distanceX</param>
        /// <param name="distanceY">distanceY</param>
        private void SetPreViewImageOffset(double distanceX, double distanceY)
        {
            // A zero navigator size means the thumbnail has not been measured yet; the check also
            // stops the ratios below from dividing by zero.
            if (this.NavigatorImageWidth != INVALID_VALUE && this.NavigatorImageHeight != INVALID_VALUE)
            {
                // A distance on the navigator is scaled up by how much larger the preview is than
                // the thumbnail: with a 200 wide thumbnail, a 2000 wide preview view and distanceX
                // 30, the ratio is 0.1 and the offset is 300.
                this.PreViewImageHorizontalOffset = distanceX / (this.NavigatorImageWidth / this.PagePreViewImageViewWidth);
                // The vertical offset is scaled the same way from the thumbnail and preview
                // heights.
                this.PreViewImageVerticalOffset = distanceY / (this.NavigatorImageHeight / this.PagePreViewImageViewHeight);
                // A negative navigator distance, such as a drag past the top-left edge, is clamped
                // so the preview never scrolls before its origin; setting the property here runs
                // the setter again and moves the rectangle once more.
                if (this.PreViewImageHorizontalOffset < INVALID_VALUE)
                {
                    this.PreViewImageHorizontalOffset = INVALID_VALUE;
                }
                if (this.PreViewImageVerticalOffset < INVALID_VALUE)
                {
                    this.PreViewImageVerticalOffset = INVALID_VALUE;
                }
            }
            else
            {
                // Without a measured thumbnail the preview is scrolled back to its top-left
                // corner.
                this.PreViewImageHorizontalOffset = INVALID_VALUE;
                this.PreViewImageVerticalOffset = INVALID_VALUE;
            }
        }

        /// <summary>
        /// Set Selected Magnification Property.
        /// </summary>
        private void SetSelectedMagnificationProperty()
        {
            // SelectedMagnification holds a MagnificationEnum value written as an integer string,
            // or an empty string; each branch below sets the next step up from it.
            int oldInt;

            // From fit-to-window, the loop picks the first table entry, in the order
            // InitMagnificationDict added them, that is at least the current view scale held in
            // _viewMagnificationValue: 0.3 gives PERCENT_50 and 0.5 also gives PERCENT_50.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                // The FIT_TO_WINDOW and ACTUAL_PIXEL entries come after PERCENT_1600, so the loop
                // only reaches them when the view scale is above 16; neither matches then, and the
                // selection stays as it is.
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    // Using <= means that a fitted scale which already equals a table step selects
                    // that same step.
                    if (_viewMagnificationValue <= _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }
            }
            else if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                // Actual pixel size is the 1.0 entry in the table, so one step up from it is fixed
                // at PERCENT_150.
                this.SelectedMagnification = ((int)MagnificationEnum.PERCENT_150).ToString();
            }
            else if (SelectedMagnification.Equals(string.Empty))
            {
                // With no selection, the loop again picks the first table entry above the current
                // view scale.
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    // Using a strict < here, unlike the fit-to-window branch, means a view scale
                    // of exactly 0.5 moves on to PERCENT_75 and not PERCENT_50.
                    if (_viewMagnificationValue < _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }
            }
            else
            {
                // Any other selection is treated as an enum value and moved to the next integer,
                // for example "10" becomes "11".
                oldInt = 0;
                // TryParse leaves a non-numeric selection unchanged instead of throwing.
                if(int.TryParse(SelectedMagnification, out oldInt))
                {
                    // Assigning through the property, not the field, lets the setter apply the new
                    // zoom and raise change notification.
                    this.SelectedMagnification = (oldInt + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Set Expansion.
        /// </summary>
        /// <param name="positionX">position X</param>
        /// <param name="positionY">position Y</param>
        public void SetExpansion(double positionX, double positionY)
        {
            // ShowMagnification is read before and after the step so the preview offset can be
            // recalculated from both values.
            double oldMagnification = this.ShowMagnification;

            // The stepping below follows the same four cases as SetSelectedMagnificationProperty:
            // fit-to-window takes the first step at or above the view scale, actual pixel goes to
            // 150 percent, an empty selection takes the first step above the view scale, and a
            // numeric value moves to the next integer.
            if (SelectedMagnification.Equals(((int)MagnificationEnum.FIT_TO_WINDOW).ToString()))
            {
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue <= _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }

            }
            else if (SelectedMagnification.Equals(((int)MagnificationEnum.ACTUAL_PIXEL).ToString()))
            {
                // One step up from actual pixel size is always 150 percent.
                this.SelectedMagnification = ((int)MagnificationEnum.PERCENT_150).ToString();

            }
            else if (SelectedMagnification.Equals(string.Empty))
            {
                // With no selection, the first table entry strictly greater than
                // _viewMagnificationValue is chosen.
                foreach (MagnificationEnum selEnum in _magnificationDict.Keys)
                {
                    if (_viewMagnificationValue < _magnificationDict[selEnum])
                    {
                        this.SelectedMagnification = ((int)selEnum).ToString();
                        break;
                    }
                }
            }
            else
            {
                // A value that does not parse leaves SelectedMagnification unchanged, so old and
                // new magnifications are then equal.
                var oldint = 0;
                if(int.TryParse(SelectedMagnification, out oldint))
                {
                    this.SelectedMagnification = (oldint + 1).ToString();
                }
            }

            // Read after the property change, so it reflects whatever zoom the
            // SelectedMagnification setter applied.
            double newMagnification = this.ShowMagnification;
            // The mouse position and both magnifications go to the four-argument
            // SetPreViewImageOffset overload, which is separate from the two-argument one that
            // converts navigator distances.
            SetPreViewImageOffset(positionX, positionY, oldMagnification, newMagnification);
        }

        /// <summary>
        /// Set Navigator Register Margin.
        /// </summary>
        public void SetNavigatorRegisterMargin()
        {
            // Only register numbers that have a stored margin are visited, so markers with no
            // registered point keep their previous navigator margin.
            foreach (int registNum in _registerPointMarginDict.Keys)
            {
                // Each register number from registerNo1 to registerNo10 maps to one fixed marker
                // colour, in the order red, yellow, green, light blue, blue, pink, orange, spring
                // green, blue violet and gray.
                switch (registNum)
                {
                    // Each navigator margin is computed from the margin stored in
                    // _registerPointMarginDict using GetNavigatorRegisterMargin, so it has to be
                    // worked out again whenever the navigator size changes.
                    case (int)ArtworkConstant.RegisterPosition.registerNo1:
                        RedNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo2:
                        YellowNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo3:
                        GreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo4:
                        LightBlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo5:
                        BlueNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo6:
                        PinkNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo7:
                        OrangeNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo8:
                        SpringGreenNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo9:
                        BlueVioletNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    case (int)ArtworkConstant.RegisterPosition.registerNo10:
                        GrayNavigatorPointMargin = GetNavigatorRegisterMargin(_registerPointMarginDict[registNum]);
                        break;
                    // Keys outside the ten register positions are ignored.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// RasterImageViewer view window closed event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        public void RasterImageViewerViewWindowClose(object sender, EventArgs e)
        {
            // The close handler can be reached more than once; the flag makes the cleanup below
            // run at most once.
            if (_closeFlag)
            {
                return;
            }

            // The flag is set before any cleanup, so a second close raised while this handler is
            // still running returns immediately.
            _closeFlag = true;

            // A TRC dialog opened from the viewer is closed along with it.
            if (TRCOpenFlag)
            {
                // The factory, its model and its view model must all exist before the dialog is
                // touched.
                if (UTrcfactory != null && UTrcfactory.TrcPropModel != null && UTrcfactory.TrcPropVM != null)
                {
                    // CloseFlag is set on the TRC model before its window is closed.
                    UTrcfactory.TrcPropModel.CloseFlag = true;
                    ((Window)UTrcfactory.DialogView).Close();
                }
            }

            // The raster image viewer data file is deleted only when FinalizeMiniFinisher reports
            // true.
            if (Model.FinalizeMiniFinisher())
            {
                // Deletion happens after finalizing, while the job is still open.
                Model.DeleteRasterImageViewerDataFile();
            }

            // EndJob runs whether or not finalizing succeeded; after it the JobStatus handler is
            // removed, and a new Action made from the same Model instance method compares equal to
            // the delegate registered for it.
            Model.EndJob();

            // Delete the event handler.
            TalviTec.PPSP.Services.ServiceLocator.Event.RemoveEventHandler(
                "JobStatus", new Action<ServerEventArgs>(Model.JobStatusEventReceived));
        }

        /// <summary>
        /// Set Navigator Rectangle Size.
        /// </summary>
        public void SetNavigatorRectangleSize()
        {
            // A zero canvas size means layout has not happened yet; returning early avoids
            // dividing by zero below and leaves the rectangle size unchanged.
            if (ImageCanvasWidth == INVALID_VALUE || ImageCanvasHeight == INVALID_VALUE)
            {
                Logger.Debug("Canvas width {0} or height {1} is invalid ", ImageCanvasWidth, ImageCanvasHeight);
                return;
            }
            // scaleW is the share of the image canvas width that is visible without scrollbars;
            // with 800 visible and a 2000 wide canvas it is 0.4.
            double scaleW = ScrollNotExistPreViewWidth / ImageCanvasWidth;
            // scaleH is the same share for the height.
            double scaleH = ScrollNotExistPreViewHeight / ImageCanvasHeight;

            // A scale above 1 means the whole width is visible, so the rectangle covers the full
            // navigator canvas width.
            if (scaleW > 1)
            {
                NavigatorViewWidth = NavigatorCanvasWidth;
            }
            else
            {
                // Otherwise the rectangle shrinks in proportion: a scale of 0.4 on a 200 wide
                // navigator canvas gives an 80 wide rectangle.
                NavigatorViewWidth = NavigatorCanvasWidth * scaleW;
            }
            // The height follows the same rule, so each side of the rectangle is capped at the
            // navigator canvas size on its own.
            if (scaleH > 1)
            {
                NavigatorViewHeight = NavigatorCanvasHeight;
            }
            else
            {
                NavigatorViewHeight = NavigatorCanvasHeight * scaleH;
            }
        }

        /// <summary>
        /// Set Image Move Distance.
        /// </summary>
        public void SetImageMoveDistance()
        {
            // The shifts below put a width by height image back at the origin after a clockwise
            // turn about its top-left corner; the preview and the navigator thumbnail get matching
            // shifts from their own sizes.
            switch (this.ImageRotationAngle)
            {
                // With no rotation, no shift is needed.
                case 0:
                    this.ImageMoveX = INVALID_VALUE;
                    this.ImageMoveY = INVALID_VALUE;
                    this.NavigatorImageMoveX = INVALID_VALUE;
                    this.NavigatorImageMoveY = INVALID_VALUE;
                    break;
                // At 90 degrees the image ends up from minus its height to 0 on the x axis, so it
                // is shifted right by its height.
                case 90:
                    this.ImageMoveX = this.PagePreViewImageViewHeight;
                    this.ImageMoveY = INVALID_VALUE;
                    this.NavigatorImageMoveX = this.NavigatorImageHeight;
                    this.NavigatorImageMoveY = INVALID_VALUE;
                    break;
                // At 180 degrees the image ends up in negative x and y, so it is shifted by its
                // full width and height.
                case 180:
                    this.ImageMoveX = this.PagePreViewImageViewWidth;
                    this.ImageMoveY = this.PagePreViewImageViewHeight;
                    this.NavigatorImageMoveX = this.NavigatorImageWidth;
                    this.NavigatorImageMoveY = this.NavigatorImageHeight;
                    break;
                // At 270 degrees the image ends up above the origin, so it is shifted down by its
                // width.
                case 270:
                    this.ImageMoveX = INVALID_VALUE;
                    this.ImageMoveY = this.PagePreViewImageViewWidth;
                    this.NavigatorImageMoveX = INVALID_VALUE;
                    this.NavigatorImageMoveY = this.NavigatorImageWidth;
                    break;
                // Any other angle leaves the existing shifts as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// Navigator ScrollViewer Size Changed.
        /// </summary>
        public void NavigatorScrollViewerSizeChanged()
        {
            // The order of steps matters: the magnification must be set before
            // SetNavigatorImageSize divides by it, and the image size must be set before it is
            // copied to the canvas.
            switch (this.ImageRotationAngle)
            {
                //normal mode.
                case 0:
                // Upright and 180 degree images keep their width and height, so the fit and the
                // canvas use them unchanged.
                case 180:
                    // The navigator scale comes from the full preview image size.
                    SetNavigatorMagnification(PagePreViewImageWidth, PagePreViewImageHeight);
                    // The thumbnail is sized from the same dimensions and the scale just computed.
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    // The canvas matches the thumbnail exactly.
                    SetNavigatorCanvasSize(NavigatorImageWidth, NavigatorImageHeight);
                    break;
                //Rotate mode.
                case 90:
                case 270:
                    // A quarter turn shows the image's height across the navigator, so the
                    // dimensions are swapped when the scale is fitted to the window.
                    SetNavigatorMagnification(PagePreViewImageHeight, PagePreViewImageWidth);
                    // The thumbnail itself keeps its unrotated width and height, because the
                    // rotation is applied to it afterwards.
                    SetNavigatorImageSize(PagePreViewImageWidth, PagePreViewImageHeight);
                    // The canvas takes the swapped thumbnail size so it matches the rotated
                    // outline.
                    SetNavigatorCanvasSize(NavigatorImageHeight, NavigatorImageWidth);
                    break;
                default:
                    break;
            }

            // Rotation shifts are worked out again from the new preview and thumbnail sizes.
            SetImageMoveDistance();
            // The view rectangle size depends on the navigator canvas size set just above.
            SetNavigatorRectangleSize();
            // Then the rectangle is placed at the position matching the current preview scroll.
            SetNavigatroRectangleMoveDistance(false);
            // Register markers are placed last, once the navigator geometry they depend on has
            // been updated.
            SetNavigatorRegisterMargin();
        }

        /// <summary>
        /// Set Navigator Magnification.
        /// </summary>
        /// <param name="pagePreViewImageWidth">PagePreViewImageWidth</param>
        /// <param name="pagePreViewImageHeight">PagePreViewImageHeight</param>
        public void SetNavigatorMagnification(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            // The larger of the two shrink ratios is used so the image fits inside the navigator
            // in both directions: a 4000 by 3000 image in a 200 by 200 window gives 20 against 15,
            // so the ratio is 20 and the thumbnail is 200 by 150.
            NavigatorImageMagnification = pagePreViewImageWidth / NavigatorWindowViewWidth > pagePreViewImageHeight / NavigatorWindowViewHeight ? pagePreViewImageWidth / NavigatorWindowViewWidth : pagePreViewImageHeight / NavigatorWindowViewHeight;
        }

        /// <summary>
        /// Get magnigication
        /// </summary>
        /// <returns>Magnigication</returns>
        public double GetMagnigication()
        {
            // The initial value is overwritten on the next line.
            double magnigication = INVALID_VALUE;
            // The result is how many times larger the preview view is than the thumbnail; a 2000
            // wide view over a 200 wide thumbnail gives 10.
            magnigication = PagePreViewImageViewWidth / NavigatorImageWidth;

            return magnigication;
        }

        /// <summary>
        /// Set Image Degradation Data
        /// </summary>
        /// <param name="mousePoint">mouse point</param>
        public void SetImageDegradationData(Point mousePoint)
        {
            // Actual Pixel
            ActualPixel actualPixel = new ActualPixel();
            // GetActualPixel turns the mouse position into image pixel coordinates; the
            // ActualPixel created on the line above is replaced by its result.
            actualPixel = GetActualPixel(mousePoint.X, mousePoint.Y);

            // X,Y
            RasterImageViewerModel.XYZ_RIVMINIFINISHER_POSITION xyPosition = new RasterImageViewerModel.XYZ_RIVMINIFINISHER_POSITION();
            // Convert.ToUInt32 turns each coordinate into an unsigned value and throws
            // OverflowException for a value outside the UInt32 range.
            xyPosition.x = Convert.ToUInt32(actualPixel.X);
            xyPosition.y = Convert.ToUInt32(actualPixel.Y);

            // Staining Level
            RasterImageViewerModel.XYZ_RIVMINIFINISHER_COLORINFO redColorInfo = new RasterImageViewerModel.XYZ_RIVMINIFINISHER_COLORINFO();
            RasterImageViewerModel.XYZ_RIVMINIFINISHER_COLORINFO blueColorInfo = new RasterImageViewerModel.XYZ_RIVMINIFINISHER_COLORINFO();

            string strCcentration = string.Empty;
            // GetPixelInfo fills the red and blue colour info through ref and returns the
            // concentration text; a null result means the pixel could not be read.
            strCcentration = Model.GetPixelInfo(xyPosition, ref redColorInfo, ref blueColorInfo);

            // The _messageFlag check allows only one error dialog at a time, so moving the mouse
            // over unreadable pixels does not stack up messages.
            if (strCcentration == null && !_messageFlag)
            {
                // The flag is set before the dialog is shown, because more mouse events can arrive
                // while it is open.
                _messageFlag = true;

                // The handler runs when the message view notifies; it closes the dialog and clears
                // the flag so that a later failure can be reported again.
                AsyncMessageViewBase.NotifyEventHandler notifyHandler =
                    (sendr, ex) =>
                    {
                        // The flag is only cleared once there is a dialog to close.
                        if (factory.DialogView != null)
                        {
                            ((Window)factory.DialogView).Close();
                            // Clearing the flag here lets the next failed read show the error
                            // again.
                            _messageFlag = false;
                        }
                    };

                // The message is looked up by its resource key and shown asynchronously, so this
                // method returns without waiting for the user.
                AsyncMessage.ShowErrorMessage(notifyHandler, "RasterImageViewer_ImageData_Error");
                // Returning here skips updating the concentration display for the failed read.
                return;
            }

            // The concentration text and both colour infos are handed on together for display.
            SetColorConcentrationData(strCcentration, redColorInfo, blueColorInfo);
        }

        /// <summary>
        /// Set Navigator Canvas Size.
        /// </summary>
        /// <param name="navigatorCanvasWidth">Navigator Canvas Width</param>
        /// <param name="navigatorCanvasHeight">Navigator Canvas Height</param>
        public void SetNavigatorCanvasSize(double navigatorCanvasWidth, double navigatorCanvasHeight)
        {
            // Both values go through their properties, so the bound navigator canvas is resized
            // and notified.
            NavigatorCanvasWidth = navigatorCanvasWidth;
            NavigatorCanvasHeight = navigatorCanvasHeight;
        }

        /// <summary>
        /// Set Navigator Cursor Property.
        /// </summary>
        /// <param name="navigatorCursorImageCanvasCursor">navigatorCursorImageCanvasCursor</param>
        /// <param name="navigatorCursorImageCanvasVisibility">navigatorCursorImageCanvasVisibility</param>
        /// <param name="navigatorCursorUrl">navigatorCursorUrl</param>
        public void SetNavigatorCursorProperty(System.Windows.Input.Cursor navigatorCursorImageCanvasCursor, Visibility navigatorCursorImageCanvasVisibility, string navigatorCursorUrl)
        {
            // The cursor, the visibility of the cursor image canvas and the cursor image path are
            // always set together so they stay consistent.
            NavigatorCursorImageCanvasCursor = navigatorCursorImageCanvasCursor;
            NavigatorCursorImageCanvasVisibility = navigatorCursorImageCanvasVisibility;
            NavigatorCursorUrl = navigatorCursorUrl;
        }

        /// <summary>
        /// Set Navigator Image Size.
        /// </summary>
        /// <param name="pagePreViewImageWidth">PagePreViewImage Width</param>
        /// <param name="pagePreViewImageHeight">PagePreViewImage Height</param>
        public void SetNavigatorImageSize(double pagePreViewImageWidth, double pagePreViewImageHeight)
        {
            // Both sides are divided by the same NavigatorImageMagnification, which keeps the
            // aspect ratio: 4000 by 3000 at 20 gives 200 by 150.
            NavigatorImageWidth = pagePreViewImageWidth / NavigatorImageMagnification;
            NavigatorImageHeight = pagePreViewImageHeight / NavigatorImageMagnification;
        }

        /// <summary>
        /// Init button command.
        /// </summary>
        private void InitButtonCommand()
        {
            // Every toolbar, page and point command is created here with true as its argument;
            // only SwitchCommand also receives this view model.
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
            // SwitchCommand is the only command built with a reference back to this view model.
            _switchCmd = new SwitchCommand(true, this);
            _environmentSettingCmd = new EnvironmentSettingCommand(true);
            _registerCmd = new RegisterCommand(true);
            _deletePointCmd = new DeletePointCommand(true);
            _registPointCmd = new RegistPointCommand(true);
            _photoSelectCmd = new PhotoSelectCommand(true);
            _photoEditCmd = new PhotoEditCommand(true);
            _textSelectCmd = new TextSelectCommand(true);
            _textEditCmd = new TextEditCommand(true);
        }

        /// <summary>
        /// Init Magnification - Magnification dictionary.
        /// </summary>
        private void InitMagnificationDict()
        {
            // The zoom steps are added in ascending order; the stepping loops in
            // SetSelectedMagnificationProperty and SetExpansion pick the first matching entry in
            // the order visited, so this order decides which step is chosen.
            _magnificationDict = new Dictionary<MagnificationEnum, double>();
            // Values are scale factors, not percentages: PERCENT_1 is 0.01, so 1 percent is one
            // hundredth of actual size.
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
            // Actual pixel size shares the 1.0 factor of PERCENT_100; being added after
            // PERCENT_1600, it is reached by the stepping loops only when the view scale is above
            // 16, and it does not match then.
            _magnificationDict.Add(MagnificationEnum.ACTUAL_PIXEL, MAGNIFICATION_PERCENT_100);
            // Fit-to-window has no fixed factor, so it is stored as INVALID_VALUE; its real scale
            // comes from _viewMagnificationValue, which the stepping code compares against the
            // other entries.
            _magnificationDict.Add(MagnificationEnum.FIT_TO_WINDOW, INVALID_VALUE);
        }
    }

    #endregion
}
