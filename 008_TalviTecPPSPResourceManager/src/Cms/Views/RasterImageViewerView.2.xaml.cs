/*
 * Backs a raster image viewer by turning mouse, wheel, key and size events from two preview
 * canvases, a navigator canvas and the page-number and magnification text boxes into calls and
 * property writes on a RasterImageViewerVM, which it reads by casting DataContext. The mouse
 * handlers share one drag state: a left-button press can record _startOffset, moves update
 * _endOffset and the moved-distance fields, and the release applies the drag and calls
 * InitPosition to clear it. _editView is set whenever a preview canvas is entered, and the shared
 * PreViewMouse* helpers read it to decide which canvas and which cursor setter to use. Entering a
 * page number with Return runs a chain of asynchronous view-model callbacks that either moves to
 * the new page or restores the page saved when the box got focus. In pointer mode, two left-button
 * releases within a 600 ms timer window add a register point through the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.UI.Common.ResourceManager.Cms;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms;
using System.Windows.Automation;
using TalviTec.PPSP.UI.Common;
using System.Timers;
using System.Windows.Shapes;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Threading;
using System.Windows.Interactivity;
using TalviTec.PPSP.UI.Common.ResourceManager;
using System.Windows.Threading;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RasterImageViewerView.xaml BackCode
    /// </summary>
    public partial class RasterImageViewerView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Palm clenched cursor URL.
        /// </summary>
        private const string PALM_CLENCHED_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/PalmClenched.png";

        /// <summary>
        /// Palm unclenched cursor URL.
        /// </summary>
        private const string PALM_UNCLENCHED_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/PalmUnclenched.png";

        /// <summary>
        /// Magnifier cursor URL.
        /// </summary>
        private const string MAGNIFIER_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/Magnifier.png";

        /// <summary>
        /// Magnifier cursor URL (large).
        /// </summary>
        private const string MAGNIFIER_LARGE_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/MagnifierLarge.png";

        /// <summary>
        /// ScrollViewer width.
        /// </summary>
        private const double SCROLLBAR_WIDTH = 17.0;

        /// <summary>
        /// Start offset value. (Preview, Navigator rectangle)
        /// </summary>
        private Point _startOffset = new Point(0.0, 0.0);

        /// <summary>
        ///  End offset value. (Preview, Navigator rectangle)
        /// </summary>
        private Point _endOffset = new Point(0.0, 0.0);

        /// <summary>
        /// Center of cursor image into Canvas relative value. (Navigator Cursor)
        /// </summary>
        private double _cursorCanvasCenterOffset = 16.0;

        /// <summary>
        /// Center of cursor image into Canvas relative value. (Preview Cursor) 
        /// </summary>
        private double _preCursorCanvasCenterOffset = 10.0;

        /// <summary>
        /// Operation Check 
        /// </summary>
        private bool _isPreViewMouseLeftButtonPressed = false;

        /// <summary>
        /// Operation Check
        /// </summary>
        private bool _isNavigatorMouseLeftButtonPressed = false;
        /// <summary>
        /// Set when a navigator drag starts and cleared only when the button is released there.
        /// Leaving the navigator canvas does not clear it, unlike
        /// _isNavigatorMouseLeftButtonPressed, so the move handler keeps mouse capture until the
        /// release.
        /// </summary>
        private bool _isNavigatorPressed = false;

        /// <summary>
        /// Moved mouse aspect value
        /// </summary>
        private double _movedMousePosX = 0.0;
        /// <summary>
        /// Moved mouse aspect value
        /// </summary>
        private double _movedMousePosY = 0.0;

        /// <summary>
        /// In the case of Magnifying glass，Around rectangle line
        /// </summary>
        private Polyline magnifyingPolyline = null;
        /// <summary>
        /// These values are compared with vm.ImageRotationAngle after a cast to int. Each value is
        /// the angle in degrees, so (int)DEG_270 is 270, and an angle other than these four falls
        /// into the default branches.
        /// </summary>
        private enum RotationAngle
        {
            DEG_0 = 0,
            DEG_90 = 90,
            DEG_180 = 180,
            DEG_270 = 270,
        }

        /// <summary>
        /// PreviewImage start horizontal offset
        /// </summary>
        private double _preViewImageStartHorizontalOffset;

        /// <summary>
        /// PreviewImage start vertical offset
        /// </summary>    
        private double _preViewImageStartVerticalOffset;

        /// <summary>
        /// Input area operation.
        /// </summary>
        private EDITVIEW_TYPE _editView = EDITVIEW_TYPE.PREVIEW;
        
        /// <summary>
        /// Click time counter.
        /// </summary>
        private int _clickTime = 0;

        /// <summary>
        /// Timer started by the latest click.
        /// </summary>
        private System.Timers.Timer _clickTimer = null;

        /// <summary>
        /// Page number before change
        /// </summary>
        private int copyPageNo = 1;

        /// <summary>
        /// SelChangeFlg
        /// </summary>
        private bool changeflg = false;

        /// <summary>
        /// Magnification
        /// </summary>
        private string magnification = string.Empty;

        /// <summary>
        /// Brightness
        /// </summary>
        private int Brightness = 0;

        /// <summary>
        /// Maganification
        /// </summary>
        private double magnificationNo = 0.0;

        /// <summary>
        /// Initialization RasterImageViewerView.
        /// </summary>
        public RasterImageViewerView()
        {
            // InitializeComponent creates the named elements such as PreViewWindowView and
            // NavigatorScrollViewer, so it has to run before the subscriptions below; otherwise
            // they would dereference null fields.
            InitializeComponent();
            // Event Setting
            // View Load Event
            this.Loaded += RasterImageViewerViewLoaded;

            //Refresh scrollbar position. 
            NavigatorScrollViewer.SizeChanged += NavigatorScrollViewerSizeChanged;
            // Both preview scroll viewers share one size handler. It decides from the current
            // preview mode which viewer's size to copy into the view model, so resizing either one
            // refreshes the same state.
            PreViewWindowViewScrollViewer.SizeChanged += PreViewWindowViewScrollViewerSizeChanged;
            PreViewOriginalScrollViewer.SizeChanged += PreViewWindowViewScrollViewerSizeChanged;
            
            //PreViewWindowView Mouse Event Setting.
            this.PreViewWindowView.PreViewImageCanvas.MouseEnter += this.PreViewWindowViewMouseEnter;
            // The two preview canvases get matching enter, leave, down, up and move handlers. The
            // enter handlers differ only in the _editView value they store before calling the
            // shared PreViewMouseEnter.
            this.PreViewOriginalView.OriginalImageCanvas.MouseEnter += this.OriginalPreViewWindowViewMouseEnter;
            this.PreViewWindowView.PreViewImageCanvas.MouseLeave += this.PreViewWindowViewMouseLeave;
            this.PreViewOriginalView.OriginalImageCanvas.MouseLeave += this.OriginalPreViewWindowViewMouseLeave;
            this.PreViewWindowView.PreViewImageCanvas.MouseLeftButtonDown += this.PreViewWindowViewMouseLeftButtonDown;
            this.PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonDown += this.OriginalPreViewWindowViewMouseLeftButtonDown;
            // Each canvas gets two MouseLeftButtonUp handlers. This one handles palm and magnifier
            // releases, and the one added further down handles pointer-mode double clicks. The
            // mode-specific work of the two does not overlap on a single release.
            this.PreViewWindowView.PreViewImageCanvas.MouseLeftButtonUp += this.PreViewWindowViewMouseLeftButtonUp;
            this.PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonUp += this.OriginalPreViewWindowViewMouseLeftButtonUp;
            this.PreViewWindowView.PreViewImageCanvas.MouseMove += this.PreViewWindowViewMouseMove;
            this.PreViewOriginalView.OriginalImageCanvas.MouseMove += this.OriginalPreViewWindowViewMouseMove;

            //NavigatorWindowView Mouse Event Setting.
            this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseEnter += this.NavigatorWindowViewMouseEnter;
            // Navigator events come from the cursor image canvas, but the handlers measure every
            // position relative to NavigatorImageCanvas.
            this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeave += this.NavigatorWindowViewMouseLeave;
            this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeftButtonDown += this.NavigatorWindowViewMouseLeftButtonDown;
            this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeftButtonUp += this.NavigatorWindowViewMouseLeftButtonUp;
            this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseMove += this.NavigatorWindowViewMouseMove;
            
            //PageNoTextBox Event Setting.
            this.PageNoTextBox.KeyDown += this.PageNoTextBoxKeyDown;
            // GotFocus saves the current page number. LostFocus puts it back unless changeflg
            // shows that a Return-driven page change is still running.
            this.PageNoTextBox.GotFocus += this.PageNoTextBox_GotFocus;
            this.PageNoTextBox.LostFocus += this.PageNoTextBox_LostFocus;

            // Color Setting Event Setting
            this.SelectedColorSetting.SelectionChanged += this.SelectedColorSettingSelectionChanged;

            // A right-button release only stores its position in PreViewImageRightMousePosition.
            // The double-click path writes the same property before it registers a point.
            this.PreViewWindowView.PreViewImageCanvas.MouseRightButtonUp += this.PreViewImageCanvasMouseRightButtonUp;
            this.PreViewOriginalView.OriginalImageCanvas.MouseRightButtonUp += this.OriginalImageCanvasMouseRightButtonUp;

            // This handler returns at once unless pointer mode is active. PreViewLeftButtonUp does
            // its drag work only in palm and magnifier modes.
            this.PreViewWindowView.PreViewImageCanvas.MouseLeftButtonUp += this.PreViewImageCanvasMouseLeftButtonUp;
            this.PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonUp += this.OriginalImageCanvasMouseLeftButtonUp;

            // Magnification Event Setting
            this.MagnificationTextBox.LostFocus += this.MagnificationTextBox_LostFocus;
            this.MagnificationTextBox.GotFocus += this.MagnificationTextBox_GotFocus;
            // KeyDown moves focus away on Return, and LostFocus then checks and applies the typed
            // magnification.
            this.MagnificationTextBox.KeyDown += this.MagnificationTextBox_KeyDown;
            
            // Magnification filter
            MagnificationFilter magnificationFilter = new MagnificationFilter();
            magnificationFilter.AddTextChangedEventHander(MagnificationTextBox);

            // Tunneling Preview events reach these handlers even if the slider itself marks the
            // bubbling button events as handled. The press handler saves the brightness and the
            // release handler compares against it.
            this.ColorAdjustmentWindowView.BrightNessSilder.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(BrightNessSilder_MouseDown);
            this.ColorAdjustmentWindowView.BrightNessSilder.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(BrightNessSilder_MouseUp);
            // Each size change of the color adjustment border is pushed to the view model as the
            // size available for the color settings area.
            this.ColorAdjustmentWindowBorderView.SizeChanged += new SizeChangedEventHandler(ColorAdjustmentWindowBorderView_SizeChanged);
        }
        
        /// <summary>
        /// Copies the border's actual size, less 2 on each axis, into the view model. For example,
        /// a border of 300 by 200 gives ColorSettingsWidth 298 and ColorSettingsHeight 198.
        /// </summary>
        private void ColorAdjustmentWindowBorderView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The cast throws InvalidCastException if DataContext holds another type. A null
            // DataContext gives a null vm, and the next line then throws NullReferenceException.
            // The same applies to every handler that casts DataContext this way.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // DataGrid上に枠線表示のため高さ・幅から２引いた値を設定。
            vm.ColorSettingsHeight = this.ColorAdjustmentWindowBorderView.ActualHeight - 2;
            vm.ColorSettingsWidth = this.ColorAdjustmentWindowBorderView.ActualWidth - 2;
        }
        
        /// <summary>
        /// InitPosition
        /// </summary>
        private void InitPosition()
        {
            // Clears the drag state shared by the preview and navigator handlers.
            // PreViewLeftButtonUp treats zero movement as a plain click, so these fields have to
            // be zero again before the next press.
            _startOffset = new Point(0.0, 0.0);
            _endOffset = new Point(0.0, 0.0);
            this._movedMousePosX = 0.0;
            this._movedMousePosY = 0.0;            
        }

        /// <summary>
        /// Mouse Enter Event(Preview,OriginalPreview)
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewMouseEnter(MouseEventArgs e)
        {
            // Sets up the canvas just entered according to the tool mode. Pointer mode shows the
            // arrow, hides the image cursor and starts the pixel readout. Palm mode hides the
            // system cursor and shows the clenched palm image. Magnifier mode shows the small or
            // the large magnifier image. Each branch also passes the current view type to
            // SetPreviewTextFieldInfo.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            Point currentPoint = new Point(0.0, 0.0);

            // _editView was set by the enter handler just before this call, so viewType names the
            // canvas the pointer is now over.
            EDITVIEW_TYPE viewType = this._editView;
            switch (vm.PointerPalmMagnifyingEnable)
            {
                // POINTER SELECTED status
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED:
                    // In pointer mode the entry point is measured on the canvas that was entered,
                    // so the readout starts at the pointer's first position.
                    if (this._editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        currentPoint = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                        vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                        vm.SetPreviewTextFieldInfo(viewType);
                    }
                    else
                    {
                        currentPoint = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                        vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                        vm.SetPreviewTextFieldInfo(viewType);
                    }
                    // Both branches above assign currentPoint, so the readout receives a real
                    // canvas position, not the initial (0, 0).
                    vm.SetImageDegradationData(currentPoint);
                    
                    break;
                // PALM SELECTED STATUS 
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    // Palm mode hides the system cursor with Cursors.None and shows the palm image
                    // in its place. The clenched image is used while hovering, and the press
                    // handler swaps in the unclenched image.
                    if (this._editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                        vm.SetPreviewTextFieldInfo(viewType);
                    }
                    else
                    { 
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                        vm.SetPreviewTextFieldInfo(viewType);
                    }
                    break;
                // Magnifying glass selection state
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    //解像度の選択内容で表示マーク分ける
                    if (16.ToString().Equals(vm.SelectedMagnification))
                    {
                        // The small MAGNIFIER_URL icon is used when SelectedMagnification is the
                        // string "16" or, below, when Magnification is "1600%". In these same two
                        // states the press handler refuses to start a magnifier drag.
                        if (this._editView == EDITVIEW_TYPE.PREVIEW)
                        {
                            vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            vm.SetPreviewTextFieldInfo(viewType);
                        }
                        else
                        {
                            vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            vm.SetPreviewTextFieldInfo(viewType);
                        }
                    }
                    else if (vm.Magnification.Equals("1600%"))
                    {
                        if (this._editView == EDITVIEW_TYPE.PREVIEW)
                        {
                            vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            vm.SetPreviewTextFieldInfo(viewType);
                        }
                        else
                        {
                            vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            vm.SetPreviewTextFieldInfo(viewType);
                        }
                    }
                    else
                    {
                        // Any other magnification gets the large magnifier icon.
                        if (this._editView == EDITVIEW_TYPE.PREVIEW)
                        {
                            vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                            vm.SetPreviewTextFieldInfo(viewType);
                        }
                        else
                        {
                            vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                            vm.SetPreviewTextFieldInfo(viewType);
                        }
                    }


                    break;
                // Other tool states leave the cursor and readout as they are.
                default:
                    break;
            }
        }

        /// <summary>
        /// Mouse Leave Event(Preview,OriginalPreview)
        /// </summary>
        private void PreViewMouseLeave()
        {
            // Restores the default state when the pointer leaves either preview canvas. It clears
            // the readout in pointer mode, shows the arrow again, ends any palm or magnifier drag,
            // removes the dashed selection rectangle and clears the text field information.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // Point Pointer Selected Status
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
            {
                vm.ClearColorConcentrationData();
            }
            if (this._editView == EDITVIEW_TYPE.PREVIEW)
            {
                vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            }
            else
            {
                vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            }

            // With the flag cleared, a later release finds no drag in progress, so the magnifier
            // zoom in PreViewLeftButtonUp is skipped.
            this._isPreViewMouseLeftButtonPressed = false;

            // The rectangle is removed from the canvas named by _editView. Each move handler adds
            // it to the canvas whose events it handles.
            if (this.magnifyingPolyline != null)
            {
                if (this._editView == EDITVIEW_TYPE.PREVIEW)
                {
                    this.PreViewWindowView.PreViewImageCanvas.Children.Remove(magnifyingPolyline);
                }
                else
                {
                    this.PreViewOriginalView.OriginalImageCanvas.Children.Remove(magnifyingPolyline);
                }

                // Setting the field to null lets the next drag create a new polyline and lets
                // later checks see that none is shown.
                this.magnifyingPolyline = null;
            }

            // OriginalTextBox Delete Information
            EDITVIEW_TYPE viewType = EDITVIEW_TYPE.NULL;
            // EDITVIEW_TYPE.NULL tells the view model that the pointer is over neither canvas.
            vm.SetPreviewTextFieldInfo(viewType);
        }

        /// <summary>
        /// Mouse LeftButton Down Event(Preview,OriginalPreview)
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewMouseLeftButtonDown(object sender, MouseEventArgs e)
        {
            // Starts a palm or magnifier drag. It records the start point on the active canvas and
            // sets _isPreViewMouseLeftButtonPressed, which the move and release handlers check. In
            // pointer mode it only captures the mouse.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            Canvas canvas = (Canvas)sender;
            // Capture keeps the moves and the release coming to this canvas while the pointer is
            // dragged outside it. PreViewLeftButtonUp releases the capture in every mode.
            canvas.CaptureMouse();

            switch (vm.PointerPalmMagnifyingEnable)
            {
                // Palm seleced status
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    if (this._editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        // The unclenched palm image is shown while the button is held, and the
                        // start point is taken in the coordinates of the same canvas.
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                        _startOffset = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                    }
                    else
                    {
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                        _startOffset = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                    }

                    // The move handlers scroll only while this flag is set, so a palm drag starts
                    // here and ends on release or when the pointer leaves the canvas.
                    _isPreViewMouseLeftButtonPressed = true;
                    break;
                // Magnifying glass selection state
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    // 解像度Option==16%の場合：マウス掴み無効。
                    if (16.ToString().Equals(vm.SelectedMagnification))
                    {
                        // Here the flag stays false, so the release in PreViewLeftButtonUp applies
                        // no zoom and removes no rectangle.
                        break;
                    }

                    // 解像度Option==1600%問取得の場合：マウス掴み無効。
                    if (vm.Magnification.Equals("1600%"))
                    {
                        // 1600% is the upper limit that MagnificationTextBox_LostFocus clamps to,
                        // so a drag to zoom in further is not started.
                        break;
                    }

                    // The magnifier start point becomes one corner of the selection rectangle and,
                    // on release, the point for a click zoom.
                    if (this._editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        _startOffset = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                    }
                    else
                    {
                        _startOffset = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                    }

                    _isPreViewMouseLeftButtonPressed = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Mouse LeftButton Up Event(Preview,OriginalPreview)
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Ends a preview drag. In palm mode it restores the clenched image. In magnifier mode,
            // if a drag was accepted, it zooms either around the click point or to fit the
            // selected rectangle, then restores the icon and removes the rectangle. InitPosition
            // runs at the end in every mode.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            Canvas canvas = (Canvas)sender;
            // The capture taken in PreViewMouseLeftButtonDown is released first, whichever tool
            // mode is active.
            canvas.ReleaseMouseCapture();
            switch (vm.PointerPalmMagnifyingEnable)
            {
                // Palm seleced status
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    if (this._editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                    }
                    else
                    {
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                    }

                    _isPreViewMouseLeftButtonPressed = false;
                    break;
                // Magnifying glass selection state
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    // This is false when the press handler refused the drag (at "16" or "1600%")
                    // or when leaving the canvas ended it, and then nothing but the reset below
                    // runs.
                    if (_isPreViewMouseLeftButtonPressed)
                    {
                        // The move handler sets both fields to start minus end, so they are still
                        // zero when there was no move with the button held. This also happens when
                        // the pointer returns exactly to the start point. That case is treated as
                        // a click, and the view zooms around the start point.
                        if (this._movedMousePosX == 0 && this._movedMousePosY == 0)
                        {
                            // セットスクロールビュアー
                            vm.SetExpansion(_startOffset.X, _startOffset.Y);
                        }
                        else
                        {
                            //プレビューの表示する画像を超えないやうに
                            switch (vm.ImageRotationAngle)
                            {
                                // The end corner is clamped to the displayed image so the
                                // rectangle cannot reach past it. Only the lower and right limits
                                // are applied here.
                                case (int)RotationAngle.DEG_0:
                                case (int)RotationAngle.DEG_180:
                                    if (_endOffset.Y > vm.PagePreViewImageViewHeight)
                                    {
                                        _endOffset.Y = vm.PagePreViewImageViewHeight;
                                    }

                                    if (_endOffset.X > vm.PagePreViewImageViewWidth)
                                    {
                                        _endOffset.X = vm.PagePreViewImageViewWidth;
                                    }

                                    break;

                                // At 90 and 270 degrees the displayed width and height swap
                                // places, so Y is limited by the view width and X by the view
                                // height. This is the same rule SetPolylinePointList uses when it
                                // draws the rectangle.
                                case (int)RotationAngle.DEG_90:
                                case (int)RotationAngle.DEG_270:
                                    if (_endOffset.Y > vm.PagePreViewImageViewWidth)
                                    {
                                        _endOffset.Y = vm.PagePreViewImageViewWidth;
                                    }

                                    if (_endOffset.X > vm.PagePreViewImageViewHeight)
                                    {
                                        _endOffset.X = vm.PagePreViewImageViewHeight;
                                    }

                                    break;

                                default:                                    
                                    break;
                            }

                            // Absolute differences make a drag in any direction give a positive
                            // size. For example, start (100, 50) and end (40, 170) give a width of
                            // 60 and a height of 120.
                            double magnificationWidth = Math.Abs(_startOffset.X - _endOffset.X);
                            double magnificationHeight = Math.Abs(_startOffset.Y - _endOffset.Y);

                            double magnificationRatio = 0.0;
                            // The rectangle is scaled to fit the viewer along the axis where it
                            // takes the larger share, less SCROLLBAR_WIDTH for a scroll bar. For
                            // example, a viewer of 817 by 617 and a rectangle of 200 by 100:
                            // 200/817 is about 0.245 and 100/617 about 0.162, so the ratio is (817
                            // - 17) / 200 = 4.0.
                            magnificationRatio = (magnificationWidth / vm.PreViewWindowViewWidth) > (magnificationHeight / vm.PreViewWindowViewHeight) ? (vm.PreViewWindowViewWidth - SCROLLBAR_WIDTH) / magnificationWidth : (vm.PreViewWindowViewHeight - SCROLLBAR_WIDTH) / magnificationHeight;

                            // The new displayed size is the current displayed size times the
                            // ratio. With a ratio of 4.0, a view of 1000 by 1400 becomes 4000 by
                            // 5600.
                            double magnificationPagePreviewImageViewWidth = vm.PagePreViewImageViewWidth * magnificationRatio;
                            double magnificationPagePreviewImageViewHeight = vm.PagePreViewImageViewHeight * magnificationRatio;
                            // The resulting magnification is the new displayed width over the page
                            // image width. For example, 4000 / 2000 gives 2.0. Only the width is
                            // used.
                            double magnificationShowMagnification = magnificationPagePreviewImageViewWidth / vm.PagePreViewImageWidth;

                            // The rectangle's centre is its smaller corner plus half its size.
                            // Start (100, 50) and end (40, 170) give a centre of (70, 110), which
                            // becomes the point the view is offset around.
                            double middlePointerX = (_startOffset.X < _endOffset.X ? _startOffset.X : _endOffset.X) + magnificationWidth / 2;
                            double middlePointerY = (_startOffset.Y < _endOffset.Y ? _startOffset.Y : _endOffset.Y) + magnificationHeight / 2;

                            // Below the 1600% table value the zoom is applied as computed. The
                            // current value _viewMagnificationValue and the new one are passed so
                            // the offset can be moved from the old scale to the new.
                            if (vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600] > magnificationShowMagnification)
                            {
                                vm.SetPreViewImageOffset(middlePointerX, middlePointerY, vm._viewMagnificationValue, magnificationShowMagnification, true);
                                vm.ShowMagnification = magnificationShowMagnification;
                                vm.PagePreViewImageViewWidth = magnificationPagePreviewImageViewWidth;
                                vm.PagePreViewImageViewHeight = magnificationPagePreviewImageViewHeight;
                            }
                            else
                            {
                                // At or above the limit, the current magnification is taken from
                                // the view's current width, and the view is resized by the limit
                                // over that value. For example, with a width of 4000, an image
                                // width of 2000 and a table value C, the new width is 4000 / 2.0 ×
                                // C.
                                magnificationShowMagnification = vm.PagePreViewImageViewWidth / vm.PagePreViewImageWidth;
                                vm.SetPreViewImageOffset(middlePointerX, middlePointerY, magnificationShowMagnification, vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600], true);
                                vm.ShowMagnification = vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                                vm.PagePreViewImageViewWidth = (vm.PagePreViewImageViewWidth / (magnificationShowMagnification)) * vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                                vm.PagePreViewImageViewHeight = (vm.PagePreViewImageViewHeight / (magnificationShowMagnification)) * vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                            }

                            // ShowMagnification now holds the value just applied in either branch,
                            // and it is passed with the rectangle's start corner.
                            vm.SetPreViewWindowMagnification(vm.ShowMagnification, _startOffset);
                        }

                        // Magnifying glass selection state
                        if (16.ToString().Equals(vm.SelectedMagnification))
                        {
                            // The icon is chosen with the same "16" and "1600%" rule as in
                            // PreViewMouseEnter, and it reflects the magnification after the zoom.
                            if (this._editView == EDITVIEW_TYPE.PREVIEW)
                            {
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            }
                            else
                            {
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            }
                        }
                        else if (vm.Magnification.Equals("1600%"))
                        {
                            if (this._editView == EDITVIEW_TYPE.PREVIEW)
                            {
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            }
                            else
                            {
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                            }
                        }
                        else
                        {
                            if (this._editView == EDITVIEW_TYPE.PREVIEW)
                            {
                                vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                            }
                            else
                            {
                                vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                            }
                        }


                        // The dashed rectangle is only needed during the drag, so it is removed
                        // once the zoom has been applied.
                        if (this.magnifyingPolyline != null)
                        {
                            if (this._editView == EDITVIEW_TYPE.PREVIEW)
                            {
                                this.PreViewWindowView.PreViewImageCanvas.Children.Remove(magnifyingPolyline);
                            }
                            else
                            {
                                this.PreViewOriginalView.OriginalImageCanvas.Children.Remove(magnifyingPolyline);
                            }

                            this.magnifyingPolyline = null;
                        }

                        // Clearing the flag here makes a later move with the button up draw no
                        // rectangle.
                        _isPreViewMouseLeftButtonPressed = false;
                    }

                    break;
                default:
                    break;
            }


            // This runs for every mode, including pointer mode and refused drags, so the offsets
            // and moved distances always start at zero for the next press.
            InitPosition();
        }

        /// <summary>
        /// ワック画像表示領域DataGridのイベント処理
        /// </summary>
        /// <param name="vm">RasterImageViewerVM</param>
        private void PreViewWindowChanged(RasterImageViewerVM vm)
        {
            //プレビュー画像倍率の情報//表示プレビュー画像倍率と表示ナビゲート画像倍率
            vm.SetPagePreViewMagnification(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);
            // SetNavigatorCanvasSize is passed NavigatorImageWidth and NavigatorImageHeight as
            // they read after SetNavigatorImageSize, so moving it earlier would pass the values
            // from before that call. The two magnification setters above receive the page image's
            // own size.
            vm.SetNavigatorMagnification(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);
            //ナビゲーション画像のサイズ
            vm.SetNavigatorImageSize(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);
            //ナビゲーションキャンバスのサイズ
            vm.SetNavigatorCanvasSize(vm.NavigatorImageWidth, vm.NavigatorImageHeight);
            //ナビゲーションキャンバスの四角の位置及びサイズ
            vm.SetNavigatorRectangleSize();

            //開いた瞬間の倍率
            int moveItemNumber = 0;
            // SelectedMagnification is parsed as an integer and cast to MagnificationEnum to look
            // up the starting ShowMagnification. A non-numeric selection leaves ShowMagnification
            // unchanged.
            if(int.TryParse(vm.SelectedMagnification, out moveItemNumber))
            {
                vm.ShowMagnification = vm._magnificationDict[(RasterImageViewerVM.MagnificationEnum)moveItemNumber];
            }
        }

        /// <summary>
        /// 画像を開いた際の退避処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void RasterImageViewerViewLoaded(object sender, RoutedEventArgs e)
        {
            // ActualWidth and ActualHeight stay at zero until layout has run, so the initial
            // viewer sizes are read in Loaded and not in the constructor.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // Initial setting of expansion rate.
            vm.PreViewWindowViewWidth = PreViewWindowViewScrollViewer.ActualWidth;
            vm.PreViewWindowViewHeight = PreViewWindowViewScrollViewer.ActualHeight;

            vm.NavigatorWindowViewWidth = NavigatorScrollViewer.ActualWidth;
            vm.NavigatorWindowViewHeight = NavigatorScrollViewer.ActualHeight;

            // Navigator and magnification values are computed from the sizes just stored, so these
            // assignments have to come first.
            PreViewWindowChanged(vm);
           
            // 倍率、移動ボタンの初期状態
            vm.InitRasterImageViewerButtonStatus();
            //ページ送りボタン(Enable判断)
            vm.SetPageButtonCommand();
            // The size of the first register point marker in each view is passed to the view
            // model, which uses it when placing the markers.
            vm.PointWidth = PreViewWindowView.RegisterPoint1.PointBody.Width;
            vm.PointHeight = PreViewWindowView.RegisterPoint1.PointBody.Height;
            vm.NavigatorPointWidth = NavigatorWindowView.RegisterPoint1.NavigatorRegisterPoint.Width;
            vm.NavigatorPointHeight = NavigatorWindowView.RegisterPoint1.NavigatorRegisterPoint.Height;

            // Once the setup is done, the factory is given the "StartOK" property.
            vm.factory.SetFactoryProps("StartOK", null);
            // Storing the delegate lets the view model run the column visibility update again
            // later. The direct call applies it once for the current opening type.
            vm.ViewColmunSettingApply = new Action(this.SetVersionDecompositionColumnApply);
            SetVersionDecompositionColumnApply();
        }

        private void MagnificationTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // This expression is true only when the key is Return, because Return is neither a
            // digit nor a keypad key, so only Return is marked handled here.
            e.Handled =
                !(((e.Key >= Key.D0) && (e.Key <= Key.D9))
                && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0))
                && !((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9))
                && ((e.Key == Key.Return));
            if (e.Key == Key.Return)
            {
                // Moving focus to the combo box raises LostFocus on the text box, which checks and
                // applies the typed value.
                this.MagnificationComboBox.Focus();
            }
         }

        private void MagnificationTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The current text is saved so LostFocus can tell whether it changed and can put back
            // the old value for input it rejects.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            this.magnification = vm.Magnification;
            vm.Magnification.Substring(0, vm.Magnification.Length - 1);
        }

        //<summary>
        //Mangnification lost focus event
        //</summary>
        private void MagnificationTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Checks a typed magnification. Empty text, or text whose first character is not a
            // digit, gets the saved value back. Otherwise one trailing character is dropped if the
            // text contains "%", the rest is parsed as a double, clamped to 1 through 1600,
            // written back with "%" and applied. For example, "2500" becomes "1600%", "0.5"
            // becomes "1%" and "75" becomes "75%".
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // pageNo only receives the parse of the first character; the result is used just as a
            // success check.
            int pageNo = 0;
            if (!vm.Magnification.Equals(this.magnification))
            {
                if (vm.Magnification.Equals(string.Empty))
                {
                    vm.Magnification = this.magnification;
                }
                else
                {
                    // Only the first character is tested, so "-5" and ".5" get the saved value
                    // back.
                    if (!int.TryParse(vm.Magnification.Substring(0, 1), out pageNo))
                    {
                        vm.Magnification = this.magnification;
                    }
                    else
                    {
                        string strMagnification = string.Empty;
                        if (vm.Magnification.Contains("%"))
                        {
                            strMagnification = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
                        }
                        else
                        {
                            strMagnification = vm.Magnification;
                        }

                        // The parsed number is kept in magnificationNo. Text such as "12a" starts
                        // with a digit but does not parse, so it stays as typed and
                        // Magnification_InputChange is not called.
                        if (double.TryParse(strMagnification, out this.magnificationNo))
                        {
                            if (magnificationNo < 1) // Minimum = 1%
                            {
                                // In each clamped branch the value is rewritten before
                                // Magnification_InputChange runs, so the view model applies the
                                // normalised string.
                                vm.Magnification = "1%";
                                vm.Magnification_InputChange();
                            }
                            else if (magnificationNo > 1600)
                            {
                                vm.Magnification = "1600%";
                                vm.Magnification_InputChange();
                            }
                            else
                            {
                                vm.Magnification = this.magnificationNo.ToString() + "%";
                                vm.Magnification_InputChange();
                            }
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        ///  表示領域のスクロールバー変更時の処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SizeChangedEventArgs</param>
        private void NavigatorScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Copies the current viewer sizes into the view model, then asks it to recompute the
            // navigator. The preview size is taken from PreViewOriginalScrollViewer only when the
            // unapplied preview is shown and SelectedColorSettingValue is "3"; otherwise it comes
            // from PreViewWindowViewScrollViewer.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // 変換設定の色を変換しないの場合
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView) &&
                vm.SelectedColorSettingValue == 3.ToString())
            {
                vm.PreViewWindowViewWidth = PreViewOriginalScrollViewer.ActualWidth;
                vm.PreViewWindowViewHeight = PreViewOriginalScrollViewer.ActualHeight;
            }
            else
            {
                vm.PreViewWindowViewWidth = PreViewWindowViewScrollViewer.ActualWidth;
                vm.PreViewWindowViewHeight = PreViewWindowViewScrollViewer.ActualHeight;
            }
            vm.NavigatorWindowViewWidth = NavigatorScrollViewer.ActualWidth;
            vm.NavigatorWindowViewHeight = NavigatorScrollViewer.ActualHeight;

            // Both the preview and navigator sizes are written before this call.
            vm.NavigatorScrollViewerSizeChanged();
        }

        /// <summary>
        /// 表示領域のスクロールバー変更時の処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SizeChangedEventArgs</param>
        private void PreViewWindowViewScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Uses the same rule as the navigator handler to pick the viewer whose size is stored.
            // It then calls SetPreViewImageRotationAngle(false) with the new viewport, and writes
            // the navigator size after that call.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // 変換設定の色を変換しないの場合
            if (ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied.Equals(vm.CurrentPreView) &&
                vm.SelectedColorSettingValue == 3.ToString())
            {
                vm.PreViewWindowViewWidth = PreViewOriginalScrollViewer.ActualWidth;
                vm.PreViewWindowViewHeight = PreViewOriginalScrollViewer.ActualHeight;
            }
            else
            {
                vm.PreViewWindowViewWidth = PreViewWindowViewScrollViewer.ActualWidth;
                vm.PreViewWindowViewHeight = PreViewWindowViewScrollViewer.ActualHeight;
            }

            vm.SetPreViewImageRotationAngle(false);
            vm.NavigatorWindowViewWidth = NavigatorScrollViewer.ActualWidth;
            vm.NavigatorWindowViewHeight = NavigatorScrollViewer.ActualHeight;
        }

        /// <summary>
        /// PreViewWindowView.Preview Mouse Enter
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewWindowViewMouseEnter(object sender, MouseEventArgs e)
        {
            // _editView has to be set before PreViewMouseEnter, which reads it to choose the
            // canvas and the cursor setter.
            this._editView = EDITVIEW_TYPE.PREVIEW;
            PreViewMouseEnter(e);
        }

        /// <summary>
        /// Ctrl with the mouse wheel zooms. A positive Delta runs ExpansionCmd; zero or a negative
        /// Delta runs ReductionCmd, each only if CanExecute allows it. Without Ctrl the wheel event
        /// is left to scroll normally.
        /// </summary>
        private void PreviewWindow_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

                if (e.Delta > 0)
                {
                    if (vm.ExpansionCmd.CanExecute(vm))
                    {
                        vm.ExpansionCmd.Execute(vm);
                    }
                }
                else
                {
                    if (vm.ReductionCmd.CanExecute(vm))
                    {
                        vm.ReductionCmd.Execute(vm);
                    }
                }

                // Marking the event handled stops the enclosing scroll viewer from also scrolling
                // for this wheel step, even when the command could not run.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ctrl+PageUp zooms in and Ctrl+PageDown zooms out. In both cases the key is marked
        /// handled even if the command cannot run, so it does not page-scroll the view.
        /// </summary>
        private void PreviewWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

                if (e.Key == Key.Prior) // "PageUp" key
                {
                    if (vm.ExpansionCmd.CanExecute(vm))
                    {
                        vm.ExpansionCmd.Execute(vm);
                    }

                    e.Handled = true;
                }

                if (e.Key == Key.Next) // "PageDown" key
                {
                    if (vm.ReductionCmd.CanExecute(vm))
                    {
                        vm.ReductionCmd.Execute(vm);
                    }

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// PreViewWindowView.OriginalPreview Mouse Enter
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void OriginalPreViewWindowViewMouseEnter(object sender, MouseEventArgs e)
        {
            // The original-preview canvas shares all mouse logic with the main preview. Only this
            // _editView value tells the shared helpers which canvas and setter to use.
            this._editView = EDITVIEW_TYPE.ORIGINAL_PREVIEW;
            PreViewMouseEnter(e);
        }

        /// <summary>
        /// PreViewWindowView.Preview Mouse Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewWindowViewMouseLeave(object sender, MouseEventArgs e)
        {
            // Both leave handlers use one routine, which acts on the canvas named by _editView
            // from the last enter.
            PreViewMouseLeave();
        }

        /// <summary>
        /// PreViewWindowView.OriginalPreview Mouse Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void OriginalPreViewWindowViewMouseLeave(object sender, MouseEventArgs e)
        {
            PreViewMouseLeave();
        }       

#pragma warning disable 1584,1711,1572,1581,1580
        /// <summary>
        /// PreViewWindowView.Preview Mouse Left Button Down
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewWindowViewMouseLeftButtonDown(object sender, MouseEventArgs e)
        {
            PreViewMouseLeftButtonDown(sender, e);
        }

#pragma warning restore 1584,1711,1572,1581,1580

        /// <summary>
        /// PreViewWindowView.OriginalPreview Mouse Left Button Down
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void OriginalPreViewWindowViewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            PreViewMouseLeftButtonDown(sender, e);
        }

        /// <summary>
        /// PreViewWindowView.Preview Mouse Left Button Up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewWindowViewMouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Both canvases forward their release to PreViewLeftButtonUp, which casts sender to
            // Canvas.
            PreViewLeftButtonUp(sender, e);
        }

        /// <summary>
        /// PreViewWindowView.OriginalPreview Mouse Left Button Up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void OriginalPreViewWindowViewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            PreViewLeftButtonUp(sender, e);
        }

        /// <summary>
        /// PreViewWindowView.Preview Mouse Move
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void PreViewWindowViewMouseMove(object sender, MouseEventArgs e)
        {
            // The end point is measured relative to PreViewWindowView. In palm and magnifier modes
            // it also places the image cursor.
            this._endOffset = e.GetPosition(this.PreViewWindowView);
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // Point Pointer Selected Status
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED && !this._isPreViewMouseLeftButtonPressed)
            {
                // In pointer mode, and only when no drag is in progress, the readout follows the
                // pointer on every move.
                Point currentPoint = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                vm.SetImageDegradationData(currentPoint);
            }

            // PALM_SELECTED or MAGNIFYING_SELECTED.
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED ||
                vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
            {
                // The cursor image is moved so its centre lies on the pointer. For example, a
                // pointer at (120, 80) puts the image at (110, 70) with the offset of 10.
                vm.PreViewCursorImageLeft = this._endOffset.X - this._preCursorCanvasCenterOffset;
                vm.PreViewCursorImageTop = this._endOffset.Y - this._preCursorCanvasCenterOffset;
            }

            if (this._isPreViewMouseLeftButtonPressed)
            {
                switch (vm.PointerPalmMagnifyingEnable)
                {
                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                        //スクロールビュアー更新（x,y方法スクロール足し引き）
                        this._movedMousePosX = this._startOffset.X - this._endOffset.X;
                        this._movedMousePosY = this._startOffset.Y - this._endOffset.Y;

                        this.PreViewWindowViewScrollViewer.ScrollToHorizontalOffset(this.PreViewWindowViewScrollViewer.HorizontalOffset + this._movedMousePosX);
                        this.PreViewWindowViewScrollViewer.ScrollToVerticalOffset(this.PreViewWindowViewScrollViewer.VerticalOffset + this._movedMousePosY);

                        break;
                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                        //範囲線表示
                        this._movedMousePosX = this._startOffset.X - this._endOffset.X;
                        this._movedMousePosY = this._startOffset.Y - this._endOffset.Y;
                        // The rectangle is rebuilt on each move: the old polyline is removed
                        // before a new one is added, so only one is ever on the canvas.
                        if (this.magnifyingPolyline != null)
                        {
                            this.PreViewWindowView.PreViewImageCanvas.Children.Remove(magnifyingPolyline);
                            this.magnifyingPolyline = null;
                        }

                        magnifyingPolyline = new Polyline();
                        this.magnifyingPolyline.Stroke = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
                        this.magnifyingPolyline.StrokeThickness = 2;
                        DoubleCollection myDoubleCollection2 = new DoubleCollection();
                        // StrokeDashArray values are multiples of StrokeThickness, so 1, 1 with a
                        // thickness of 2 gives 2-pixel dashes with 2-pixel gaps.
                        myDoubleCollection2.Add(1);
                        myDoubleCollection2.Add(1);
                        this.magnifyingPolyline.StrokeDashArray = myDoubleCollection2;
                        // The corner points are filled in before the polyline is added to the
                        // canvas, with the end-side corners clamped to the displayed image.
                        SetPolylinePointList(vm, magnifyingPolyline);
                        this.PreViewWindowView.PreViewImageCanvas.Children.Add(magnifyingPolyline);

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// OriginalPreViewWindowView.OriginalPreview Mouse Move
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void OriginalPreViewWindowViewMouseMove(object sender, MouseEventArgs e)
        {
            // The same steps as the main preview move handler, except that positions come from the
            // original-preview view and its canvas, and the rectangle is added to
            // OriginalImageCanvas.
            this._endOffset = e.GetPosition(this.PreViewOriginalView);
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // Point Pointer Selected Status
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED && !this._isPreViewMouseLeftButtonPressed)
            {
                Point currentPoint = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                vm.SetImageDegradationData(currentPoint);
            }

            // PALM_SELECTED or MAGNIFYING_SELECTED.
            if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED ||
                vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
            {
                vm.PreViewCursorImageLeft = this._endOffset.X - this._preCursorCanvasCenterOffset;
                vm.PreViewCursorImageTop = this._endOffset.Y - this._preCursorCanvasCenterOffset;
            }

            if (this._isPreViewMouseLeftButtonPressed)
            {
                switch (vm.PointerPalmMagnifyingEnable)
                {
                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                        // スクロールビュアー更新
                        this._movedMousePosX = this._startOffset.X - this._endOffset.X;
                        this._movedMousePosY = this._startOffset.Y - this._endOffset.Y;

                        this.PreViewWindowViewScrollViewer.ScrollToHorizontalOffset(this.PreViewWindowViewScrollViewer.HorizontalOffset + this._movedMousePosX);
                        this.PreViewWindowViewScrollViewer.ScrollToVerticalOffset(this.PreViewWindowViewScrollViewer.VerticalOffset + this._movedMousePosY);

                        break;
                    case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                        //範囲線表示
                        this._movedMousePosX = this._startOffset.X - this._endOffset.X;
                        this._movedMousePosY = this._startOffset.Y - this._endOffset.Y;
                        // The polyline is removed from OriginalImageCanvas, the canvas the next
                        // lines add it to.
                        if (this.magnifyingPolyline != null)
                        {
                            this.PreViewOriginalView.OriginalImageCanvas.Children.Remove(magnifyingPolyline);
                            this.magnifyingPolyline = null;
                        }

                        magnifyingPolyline = new Polyline();
                        this.magnifyingPolyline.Stroke = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
                        this.magnifyingPolyline.StrokeThickness = 2;
                        DoubleCollection myDoubleCollection2 = new DoubleCollection();
                        myDoubleCollection2.Add(1);
                        myDoubleCollection2.Add(1);
                        this.magnifyingPolyline.StrokeDashArray = myDoubleCollection2;
                        SetPolylinePointList(vm, magnifyingPolyline);
                        this.PreViewOriginalView.OriginalImageCanvas.Children.Add(magnifyingPolyline);

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a closed rectangle from five points: start, (start.X, end.Y), end, (end.X,
        /// start.Y) and start again, because a Polyline does not close itself. The end-side corners
        /// are clamped to the displayed image size, with width and height swapped at 90 and 270
        /// degrees, just as PreViewLeftButtonUp clamps before zooming. For example, start (10, 10),
        /// end (500, 300) and a view width of 400 give (10, 10), (10, 300), (400, 300), (400, 10),
        /// (10, 10).
        /// </summary>
        private void SetPolylinePointList(RasterImageViewerVM vm, Polyline magnifyingPolyline)
        {
            magnifyingPolyline.Points.Add(_startOffset);

            // These three corners are copies of struct Points, so clamping them below leaves
            // _startOffset and _endOffset unchanged.
            Point startTwoPoint = new Point(_startOffset.X, _endOffset.Y);
            Point startNextTwoPoint = _endOffset;
            Point startNextEndPoint = new Point(_endOffset.X, _startOffset.Y);

            switch (vm.ImageRotationAngle)
            {
                case (int)RotationAngle.DEG_0:
                case (int)RotationAngle.DEG_180:
                    // Clamping the Y of both end-side corners keeps the bottom edge level.
                    if (_endOffset.Y > vm.PagePreViewImageViewHeight)
                    {
                        startTwoPoint.Y = vm.PagePreViewImageViewHeight;
                        startNextTwoPoint.Y = vm.PagePreViewImageViewHeight;
                    }

                    // Clamping the X of both end-side corners keeps the right edge vertical.
                    if (_endOffset.X > vm.PagePreViewImageViewWidth)
                    {
                        startNextTwoPoint.X = vm.PagePreViewImageViewWidth;
                        startNextEndPoint.X = vm.PagePreViewImageViewWidth;
                    }
                    
                    break;
                case (int)RotationAngle.DEG_90:
                case (int)RotationAngle.DEG_270:
                    if (_endOffset.Y > vm.PagePreViewImageViewWidth)
                    {
                        startTwoPoint.Y = vm.PagePreViewImageViewWidth;
                        startNextTwoPoint.Y = vm.PagePreViewImageViewWidth;
                    }

                    if (_endOffset.X > vm.PagePreViewImageViewHeight)
                    {
                        startNextTwoPoint.X = vm.PagePreViewImageViewHeight;
                        startNextEndPoint.X = vm.PagePreViewImageViewHeight;
                    }
                    
                    break;
                default:                    
                    break;
            }
           
            magnifyingPolyline.Points.Add(startTwoPoint);
            magnifyingPolyline.Points.Add(startNextTwoPoint);
            magnifyingPolyline.Points.Add(startNextEndPoint);
            // Adding the start point again closes the outline.
            magnifyingPolyline.Points.Add(_startOffset);
        }

        /// <summary>
        /// NavigatorWindowView.NavigatorCursorImage Mouse Enter
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void NavigatorWindowViewMouseEnter(object sender, MouseEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // Over the navigator the system cursor is hidden and the clenched palm image is shown.
            vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, RasterImageViewerView.PALM_CLENCHED_URL);
        }

       /// <summary>
        /// NavigatorWindowView.NavigatorCursorImage Mouse Leave
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void NavigatorWindowViewMouseLeave(object sender, MouseEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // Leaving clears only this flag. _isNavigatorPressed stays set until the release, so
            // the move handler does not drop capture during a drag.
            this._isNavigatorMouseLeftButtonPressed = false;
            vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
        }

        /// <summary>
        /// NavigatorWindowView.NavigatorCursorImage Mouse Left Button Down
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void NavigatorWindowViewMouseLeftButtonDown(object sender, MouseEventArgs e)
        {
            // Starts a navigator drag. It captures the mouse, records the start point on
            // NavigatorImageCanvas, shifts it for a rotated image, and saves the preview scroll
            // offsets so each move is applied relative to where the preview was at the press.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            UIElement element = (UIElement)sender;
            element.CaptureMouse();

            this._startOffset = e.GetPosition(this.NavigatorWindowView.NavigatorImageCanvas);

            switch (vm.ImageRotationAngle)
            {
                case (int)RotationAngle.DEG_90:
                    // At 90 degrees the canvas width is added to X. For example, a press at x = 30
                    // on a canvas 200 wide gives 230. The move handler applies the same shift, so
                    // the drag distance is not changed; the shifted point is used to place the
                    // cursor and to test whether it is inside the rectangle.
                    this._startOffset.X = this._startOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    break;
                case (int)RotationAngle.DEG_180:
                    this._startOffset.X = this._startOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    this._startOffset.Y = this._startOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;
                case (int)RotationAngle.DEG_270:
                    this._startOffset.Y = this._startOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;
                default:
                    break;
            }

            // These saved offsets are the base that each move adds its scaled drag distance to.
            this._preViewImageStartHorizontalOffset = vm.PreViewImageHorizontalOffset;
            this._preViewImageStartVerticalOffset = vm.PreViewImageVerticalOffset;

            this._isNavigatorMouseLeftButtonPressed = true;
            this._isNavigatorPressed = true;

            // The unclenched palm image is shown while the navigator button is held.
            vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, RasterImageViewerView.PALM_UNCLENCHED_URL);
        }

        /// <summary>
        /// NavigatorWindowView.NavigatorCursorImage Mouse Left Button Up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void NavigatorWindowViewMouseLeftButtonUp(object sender, MouseEventArgs e)
        {
            // Ends a navigator drag. It releases the capture, clears both flags, and picks the
            // cursor by whether the release point lies strictly inside the navigator rectangle.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            UIElement element = (UIElement)sender;
            element.ReleaseMouseCapture();
            this._isNavigatorMouseLeftButtonPressed = false;
            this._isNavigatorPressed = false;
			
            Point pt = e.GetPosition(this.NavigatorWindowView.NavigatorImageCanvas);
            // The bounds are exclusive. With NavigatorRectangleMoveX 40 and a width of 60, x = 40
            // and x = 100 count as outside and x = 41 as inside.
            if ((pt.X > vm.NavigatorRectangleMoveX && pt.X < vm.NavigatorRectangleMoveX + vm.NavigatorViewWidth) &&
                (pt.Y > vm.NavigatorRectangleMoveY && pt.Y < vm.NavigatorRectangleMoveY + vm.NavigatorViewHeight))
            {
                vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, RasterImageViewerView.PALM_CLENCHED_URL);
            }
            else
            {
                vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            }

            // Clears the start and end points and the moved distances so the next navigator drag
            // starts clean.
            this.InitPosition();//位置の初期化
        }

        /// <summary>
        /// NavigatorWindowView.NavigatorCursorImage Mouse Move
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseEventArgs</param>
        private void NavigatorWindowViewMouseMove(object sender, MouseEventArgs e)
        {
            // Moves the navigator cursor image and, while the button is held, turns the navigator
            // drag into preview scroll offsets that are kept inside the scrollable range.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            UIElement element = (UIElement)sender;
            
            if (this._isNavigatorMouseLeftButtonPressed)
            {
                // Capture is taken again on each move while dragging and released only when
                // neither press flag is set.
                element.CaptureMouse();
            }

            if (!this._isNavigatorMouseLeftButtonPressed && !this._isNavigatorPressed)
            {
                element.ReleaseMouseCapture();
            }

            // The end point gets the same rotation shift as the start point, so the difference
            // between them is the real drag distance.
            this._endOffset = e.GetPosition(this.NavigatorWindowView.NavigatorImageCanvas);

            // ナビゲーション上にマーキング・回転した時の座標修正
            switch (vm.ImageRotationAngle)
            {
                case (int)RotationAngle.DEG_90:
                    this._endOffset.X = this._endOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    break;
                case (int)RotationAngle.DEG_180:
                    this._endOffset.X = this._endOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                    this._endOffset.Y = this._endOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;
                case (int)RotationAngle.DEG_270:
                    this._endOffset.Y = this._endOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                    break;
                case (int)RotationAngle.DEG_0:
                    this._movedMousePosX = this._endOffset.X;
                    this._movedMousePosY = this._endOffset.Y;
                    break;
            }
            
            // The cursor image is centred on the pointer using the navigator offset of 16. For
            // example, an end point of (100, 60) puts the image at (84, 44).
            vm.NavigatorCursorImageLeft = this._endOffset.X - this._cursorCanvasCenterOffset;
            vm.NavigatorCursorImageTop = this._endOffset.Y - this._cursorCanvasCenterOffset;

            // This factor scales a navigator drag distance into preview scroll units.
            double magnigicationValue = vm.GetMagnigication();

            // The moved fields briefly hold the absolute end point for the rectangle test below,
            // and are reused as the drag distance when the button is held.
            this._movedMousePosX = this._endOffset.X;
            this._movedMousePosY = this._endOffset.Y;
            
            // Cursor is rectangle outside.
            if ((this._movedMousePosX <= vm.NavigatorRectangleMoveX || 
                this._movedMousePosX >= vm.NavigatorRectangleMoveX + vm.NavigatorViewWidth) ||
                (this._movedMousePosY <= vm.NavigatorRectangleMoveY || 
                this._movedMousePosY >= vm.NavigatorRectangleMoveY + vm.NavigatorViewHeight))
            {
                // When the pointer is outside the rectangle and no drag is running, the arrow
                // comes back. A drag keeps the palm image even outside the rectangle.
                if (!this._isNavigatorMouseLeftButtonPressed)
                {
                    vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                    this._isNavigatorMouseLeftButtonPressed = false;
                }
            }

            if (this._isNavigatorMouseLeftButtonPressed)
            {
                // Drag distance in navigator coordinates, measured from the press point.
                this._movedMousePosX = this._endOffset.X - this._startOffset.X;
                this._movedMousePosY = this._endOffset.Y - this._startOffset.Y;
                ScrollViewer preViewWindowViewerviewer = this.PreViewWindowViewScrollViewer;

                // 表示倍率に応じて、ナビゲーション領域の画像範囲を更新
                double xMagnitude = 0.0;
                double yMagnitude = 0.0;
                // These ratios turn preview offsets into navigator units for the limit checks. For
                // example, a navigator 200 wide over a preview view 4000 wide gives 0.05.
                xMagnitude = (vm.NavigatorImageWidth / vm.PagePreViewImageViewWidth);
                yMagnitude = (vm.NavigatorImageHeight / vm.PagePreViewImageViewHeight);

                switch (vm.ImageRotationAngle)
                {
                    case (int)RotationAngle.DEG_0:
                    case (int)RotationAngle.DEG_180:
                        // The new offset is the saved offset plus the distance times the factor.
                        // For example, 1000 + 20 × 20 = 1400, which is 70 in navigator units at
                        // 0.05. With a navigator 200 wide and a rectangle 60 wide the limit is
                        // 140, so 1400 is used as it is.
                        if ((this._preViewImageStartHorizontalOffset + (this._movedMousePosX * magnigicationValue)) * xMagnitude <= 0.0)
                        {
                            vm.NavigatorRectangleMoveX = -0.001;
                            vm.PreViewImageHorizontalOffset = 0.0;
                        }
                        else if ((this._preViewImageStartHorizontalOffset + (this._movedMousePosX * magnigicationValue)) * xMagnitude >= vm.NavigatorImageWidth - vm.NavigatorViewWidth)
                        {
                            // At the far edge the rectangle is pinned to navigator width minus
                            // rectangle width, and the preview goes to ScrollableWidth, the
                            // largest offset the viewer allows.
                            vm.NavigatorRectangleMoveX = vm.NavigatorImageWidth - vm.NavigatorViewWidth;
                            vm.PreViewImageHorizontalOffset = preViewWindowViewerviewer.ScrollableWidth;
                        }
                        else
                        {
                            vm.PreViewImageHorizontalOffset = this._preViewImageStartHorizontalOffset + (this._movedMousePosX * magnigicationValue);
                        }


                        // The vertical axis follows the same three-way rule: pinned at zero,
                        // pinned at the far edge, or set to the computed offset.
                        if ((this._preViewImageStartVerticalOffset + (this._movedMousePosY * magnigicationValue)) * yMagnitude <= 0.0)
                        {
                            vm.NavigatorRectangleMoveY = 0.0;
                            vm.PreViewImageVerticalOffset = 0.0;
                        }
                        else if ((this._preViewImageStartVerticalOffset + (this._movedMousePosY * magnigicationValue)) * yMagnitude >= vm.NavigatorImageHeight - vm.NavigatorViewHeight)
                        {
                            vm.NavigatorRectangleMoveY = vm.NavigatorImageHeight- vm.NavigatorViewHeight;
                            vm.PreViewImageVerticalOffset = preViewWindowViewerviewer.ScrollableHeight;
                        }
                        else
                        {
                            vm.PreViewImageVerticalOffset = this._preViewImageStartVerticalOffset + (this._movedMousePosY * magnigicationValue);
                        }

                        break;
                    // At 90 and 270 degrees the far-edge limits swap NavigatorImageHeight and
                    // NavigatorImageWidth, matching the width and height swap used for the preview
                    // clamp at these angles.
                    case (int)RotationAngle.DEG_90:
                    case (int)RotationAngle.DEG_270:
                        if ((this._preViewImageStartHorizontalOffset + (this._movedMousePosX * magnigicationValue)) * xMagnitude <= 0.0)
                        {
                            vm.NavigatorRectangleMoveX = -0.001;
                            vm.PreViewImageHorizontalOffset = 0.0;
                        }
                        else if ((this._preViewImageStartHorizontalOffset + (this._movedMousePosX * magnigicationValue)) * xMagnitude >= vm.NavigatorImageHeight - vm.NavigatorViewWidth)
                        {
                            vm.NavigatorRectangleMoveX = vm.NavigatorImageHeight - vm.NavigatorViewWidth;
                            vm.PreViewImageHorizontalOffset = preViewWindowViewerviewer.ScrollableWidth;
                        }
                        else
                        {
                            vm.PreViewImageHorizontalOffset = this._preViewImageStartHorizontalOffset + (this._movedMousePosX * magnigicationValue);
                        }


                        if ((this._preViewImageStartVerticalOffset + (this._movedMousePosY * magnigicationValue)) * yMagnitude <= 0.0)
                        {
                            vm.NavigatorRectangleMoveY = 0.0;
                            vm.PreViewImageVerticalOffset = 0.0;
                        }
                        else if ((this._preViewImageStartVerticalOffset + (this._movedMousePosY * magnigicationValue)) * yMagnitude >= vm.NavigatorImageWidth - vm.NavigatorViewHeight)
                        {
                            vm.NavigatorRectangleMoveY = vm.NavigatorImageWidth - vm.NavigatorViewHeight;
                            vm.PreViewImageVerticalOffset = preViewWindowViewerviewer.ScrollableHeight;
                        }
                        else
                        {
                            vm.PreViewImageVerticalOffset = this._preViewImageStartVerticalOffset + (this._movedMousePosY * magnigicationValue);
                        }

                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// PageNoTextBox.GotFocus
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void PageNoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // This is the page that LostFocus and every failure path in the Return chain go back
            // to.
            this.copyPageNo = vm.PageNo;                       
        }

        /// <summary>
        /// PageNoTextBox.LostFocus
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void PageNoTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // The page is restored only when no Return-driven change is running, so focus moving
            // away during a change does not undo it.
            if (!this.changeflg && vm.PageNo != this.copyPageNo)
            {
                vm.PageNo = this.copyPageNo;
            }
        }

        /// <summary>
        /// PageNoTextBoxKeyDown
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">KeyEventArgs</param>
        private void PageNoTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // As in the magnification box, this expression is true only for Return.
            e.Handled =
                !(((e.Key >= Key.D0) && (e.Key <= Key.D9))
                && ((Keyboard.Modifiers & ModifierKeys.Shift) == 0))
                && !((e.Key >= Key.NumPad0) && (e.Key <= Key.NumPad9))
                && ((e.Key == Key.Return));
            bool inputFormatFlg = false;

            // Return starts the page move. changeflg, the wait cursor and the button state are set
            // before any check, and every exit path below undoes them.
            if (e.Key == Key.Return)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
                this.changeflg = true;
                vm.RIVPageCursor = Cursors.Wait;
                //ページ送りボタン(Enable判断)
                vm.SetPageButtonCommand();

                // 未入力エラー
                if (string.Empty.Equals(this.PageNoTextBox.Text))
                {
                    // Empty text counts as an input error, like non-numeric text or a page out of
                    // range.
                    inputFormatFlg = true;
                }
                else
                {
                    // 数字チで（半角数字1～"テタル総ペー数"以外の文字列が入力された場合
                    int tempPageNo = 0;
                    // A number equal to the current page does nothing beyond restoring the cursor,
                    // the buttons and focus.
                    if (int.TryParse(this.PageNoTextBox.Text, out tempPageNo))
                    {
                        // 画像番号"=前のページ番気の場合。
                        if (tempPageNo == this.copyPageNo)
                        {
                            vm.RIVPageCursor = Cursors.Arrow;
                            //ページ送りボタン(Enable判断)
                            vm.SetPageButtonCommand();
                            this.PageNoTextBox.Focus();
                            this.changeflg = false;
                            return;
                        }
                        else if (tempPageNo > vm.PageCount || tempPageNo <= 0)
                        {
                            // 存在しないページ番気の場合
                            inputFormatFlg = true;
                        }
                        else
                        {
                            //ページ移動中表示
                            vm.PageMoveProgressStatus = 0;
                            // PageMoveProgressStatus starts at 0. The dialog callback sets it to 2
                            // on cancel, and each later step of the chain checks for 2 and goes
                            // back to the saved page.
                            vm._model.rivProgressFactory = new RIVProgressFactory(true, false, 14);
                            vm._model.rivProgressFactory.ShowDialog((res2, prop2) =>
                            {
                                if ((RIV_STATUS)prop2 == RIV_STATUS.RIV_START_CANCEL)
                                {
                                    Logger.Error("RIV Progress cancel.");
                                    vm.PageMoveProgressStatus = 2;
                                }
                            });

                            // 存在する頁テ気の場合なら、この頁へ移動操作。
                            vm.CheckUserAdjustment((res) =>
                            {
                                // Steps run in order: CheckUserAdjustment, SaveColorAdjust,
                                // SaveTrcInfoWithMinifinisher for the page being left, then the
                                // page switch and UpdatePageInfo. Each failure or cancel restores
                                // copyPageNo, the arrow, the buttons and focus, and clears
                                // changeflg.
                                if (vm.PageMoveProgressStatus == 2)
                                {
                                    vm.PageNo = this.copyPageNo;
                                    vm.RIVPageCursor = Cursors.Arrow;
                                    //ページ送りボタン(Enable判断)
                                    vm.SetPageButtonCommand();
                                    this.PageNoTextBox.Focus();
                                    this.changeflg = false;
                                    return;
                                }
                                if (res)
                                {
                                    vm.SaveColorAdjust((complete) =>
                                    {
                                        if (complete)
                                        {
                                            // The save is made for copyPageNo, the page being
                                            // left, before PageNo changes.
                                            vm.Model.SaveTrcInfoWithMinifinisher(this.copyPageNo, (ret) =>
                                            {
                                                if (vm.PageMoveProgressStatus == 2)
                                                {
                                                    vm.PageNo = this.copyPageNo;
                                                    vm.RIVPageCursor = Cursors.Arrow;
                                                    //ページ送りボタン(Enable判断)
                                                    vm.SetPageButtonCommand();
                                                    this.PageNoTextBox.Focus();
                                                    this.changeflg = false;
                                                    return;
                                                }
                                                // A failed save is logged with the job and page
                                                // numbers, and the viewer stays on the old page.
                                                if (!ret)
                                                {
                                                    //保存失敗
                                                    Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.JobId, this.copyPageNo);
                                                    vm.PageNo = this.copyPageNo;
                                                    vm.RIVPageCursor = Cursors.Arrow;
                                                    //ページ送りボタン(Enable判断)
                                                    vm.SetPageButtonCommand();
                                                    this.PageNoTextBox.Focus();
                                                    this.changeflg = false;
                                                    return;
                                                }
                                                else
                                                {
                                                    // IsCancelExecuteFlg is cleared before the switch;
                                                    // UpdatePageInfo checks it afterwards to decide
                                                    // whether to restore the arrow cursor itself.
                                                    vm.IsCancelExecuteFlg = false;
                                                    // tempPageNo is captured from the Return handler, so
                                                    // the callback switches to the number checked
                                                    // earlier even though it runs later.
                                                    vm.PageNo = tempPageNo;
                                                    UpdatePageInfo(vm);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            vm.PageNo = this.copyPageNo;
                                            vm.RIVPageCursor = Cursors.Arrow;
                                            //ページ送りボタン(Enable判断)
                                            vm.SetPageButtonCommand();
                                            this.PageNoTextBox.Focus();
                                            this.changeflg = false;
                                            return;
                                        }
                                    });
                                }
                                else
                                {
                                    vm.PageNo = this.copyPageNo;
                                    vm.RIVPageCursor = Cursors.Arrow;
                                    //ページ送りボタン(Enable判断)
                                    vm.SetPageButtonCommand();
                                    this.PageNoTextBox.Focus();
                                    this.changeflg = false;
                                    return;
                                }
                            });
                        }
                    }
                    else
                    {
                        // 入力形式エラー
                        inputFormatFlg = true;
                    }
                }

                // 未入力・入力形式エラー・存在しないページ番号へ移動の場合。
                if (inputFormatFlg)
                {
                    // PageNo goes back to the saved page in the message callback, while the
                    // cursor, buttons, focus and changeflg are reset at once. Empty, non-numeric
                    // and out-of-range input all end here.
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage((sen, ev) =>
                    {
                        vm.PageNo = this.copyPageNo;
                    }, "RasterImageViewer_PageNo_Outside");
                    vm.RIVPageCursor = Cursors.Arrow;
                    //ページ送りボタン(Enable判断)
                    vm.SetPageButtonCommand();
                    this.PageNoTextBox.Focus();
                    this.changeflg = false;
                }
            }
        }

        private void UpdatePageInfo(RasterImageViewerVM vm)
        {
            // Asks the view model to switch pages. On success the original adjustment information
            // is stored and the new page becomes the saved page; on failure PageNo goes back to
            // the saved page.
            vm.ChangPageInfo((result) =>
            {
                // A cancel found here restores the previous page number, the cursor and the button
                // state.
                if (vm.PageMoveProgressStatus == 2)
                {
                    vm.PageNo = this.copyPageNo;
                    vm.RIVPageCursor = Cursors.Arrow;
                    //ページ送りボタン(Enable判断)
                    vm.SetPageButtonCommand();
                    this.PageNoTextBox.Focus();
                }

                if (result)
                {
                    // original TRC save.
                    vm._model.AddOrgAdjustInfo();

                    // Updating copyPageNo makes later focus changes and the next Return compare
                    // against the new page.
                    this.copyPageNo = vm.PageNo;
                }
                else
                {
                    vm.PageNo = this.copyPageNo;
                }

                // When IsCancelExecuteFlg is not set, this callback leaves the cursor as it is.
                if (vm.IsCancelExecuteFlg)
                {
                    vm.RIVPageCursor = Cursors.Arrow;
                    //ページ送りボタン(Enable判断)
                    vm.SetPageButtonCommand();
                }

                this.PageNoTextBox.Focus();
                // Clearing changeflg lets LostFocus restore the saved page again on later focus
                // changes.
                this.changeflg = false;
            });
        }

        /// <summary>
        ///  色設定からWindowが開く
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void ColorSettingClick(object sender, RoutedEventArgs e)
        {
            // UpdateLayout makes the preview lay itself out now, not on a later layout pass, when
            // a color setting is opened or changed.
            this.PreViewWindowView.UpdateLayout();
        }

        /// <summary>
        /// 色設定ボックス変更時
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        private void SelectedColorSettingSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.PreViewWindowView.UpdateLayout();
        }

       

        /// <summary>
        /// PreViewImageCanvas Right MouseButton up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void PreViewImageCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            vm.PreViewImageRightMousePosition = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
        }

        /// <summary>
        /// OriginalImageCanvas Right MouseButton up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void OriginalImageCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            vm.PreViewImageRightMousePosition = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
        }

        /// <summary>
        /// Starts the 600 ms timer that resets the click count, after stopping the one the previous
        /// click started; only the latest timer resets the count.
        /// </summary>
        /// <returns>The started timer</returns>
        private System.Timers.Timer StartClickResetTimer()
        {
            // Disabling the previous timer stops its Elapsed from firing. If it has already fired,
            // the identity check below still keeps it from resetting the count.
            if (this._clickTimer != null)
            {
                this._clickTimer.Enabled = false;
            }
            // AutoReset is true by default, so the Elapsed handler disables the timer to make it
            // fire once.
            System.Timers.Timer spendTime = new System.Timers.Timer(600);
            this._clickTimer = spendTime;
            spendTime.Interval = 600;
            spendTime.Elapsed += (s, ee) =>
            {
                // A System.Timers.Timer without a SynchronizingObject raises Elapsed on a
                // thread-pool thread, so the reset is sent to the UI thread, where _clickTime is
                // read and written.
                spendTime.Enabled = false;
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Only the most recent timer may reset the count, so a stale timer cannot
                    // cancel a double click that is in progress.
                    if (this._clickTimer == spendTime)
                    {
                        this._clickTime = 0;
                    }
                }));
            };
            spendTime.Enabled = true;
            return spendTime;
        }

        /// <summary>
        /// PreViewImageCanvas Left MouseButton up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void PreViewImageCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            if (vm.PointerPalmMagnifyingEnable != RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
            {
                return;
            }

            // A double click is detected by counting left-button releases. Each release starts a
            // 600 ms System.Timers.Timer whose Elapsed handler resets the count on the UI
            // thread. An even count within that window counts as a double click. Every
            // release creates a new timer and stops the previous one, so only the latest
            // timer resets the count.
            ++this._clickTime;
            // double click
            System.Timers.Timer spendTime = this.StartClickResetTimer();

            // An even count is a double click. For example, a first release gives 1 and a second
            // within 600 ms gives 2. If 600 ms pass between them, the count goes back to 0 and the
            // second release gives 1.
            if (this._clickTime % 2 == 0)
            {
                spendTime.Enabled = false;
                this._clickTime = 0;
                // When the viewer was opened for a device link profile, no point can be registered
                // and an information message is shown instead.
                if (vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                {
                    AsyncMessage.ShowInformationMessage((se, ee) =>
                    {
                        var res = ee.result;
                    }, "rasterImageViewer_RegisterPoint_CanNotRegister");
                    return;
                }

                Point pt = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);

                // 登録ポイント個数オーバーの場合
                int num = vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count;
                // Registration stops at 10 visible points; the tenth can still be added, and an
                // eleventh gets the full message.
                if (num >= 10)
                {
                    // alert of that registration cannot be done.
					AsyncMessage.ShowInformationMessage((se, ee) =>
                    {
                        var res = ee.result;
                    }, "RasterImageViewer_RegisterPoint_IsFull");
                }
                else
                {
                    // The click position goes into the same property the right-click handler
                    // fills, before the register point calls that follow.
                    vm.PreViewImageRightMousePosition = pt;
                    
                    // The calls run in this order: the point dictionary, the color data built from
                    // it, the visible points stored on the view model, their properties, the
                    // navigator margins, then the commands.
                    Dictionary<int, Point> dic = vm.SetRegisterPointDict();
                    vm.SelInx = 1;
                    vm.SetColorAdjustmentData(dic);
                    vm._visiblePointDict = vm.SetRegisterPointVisibility();
                    vm.SetRegisterPointProperty(vm._visiblePointDict);
                    vm.SetNavigatorRegisterMargin();
                    vm.ResetPointNumTreeCmdAndPointNumCmd();

                    // In modeless mode the point change is also passed to
                    // SetUserTrcPropWithModeless with 0.
                    if (vm.IsModeless)
                    {
                        vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                    }
                }
            }
        }

        /// <summary>
        /// OriginalImageCanvas Left MouseButton up
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void OriginalImageCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The same double-click registration as the main preview, using positions on the
            // original canvas. Both canvases share _clickTime and _clickTimer, so one release on
            // each within 600 ms also counts as a double click.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            if (vm.PointerPalmMagnifyingEnable != RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
            {
                return;
            }

            ++this._clickTime;
            // double click
            System.Timers.Timer spendTime = this.StartClickResetTimer();

            if (this._clickTime % 2 == 0)
            {
                spendTime.Enabled = false;
                this._clickTime = 0;
                if (vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                {
                    AsyncMessage.ShowInformationMessage((se, ee) =>
                    {
                        var res = ee.result;
                    }, "rasterImageViewer_RegisterPoint_CanNotRegister");
                    return;
                }

                Point pt = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);

                // 登録ポイント個数オーバーの場合
                int num = vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count;
                if (num >= 10)
                {
                    // alert of that registration cannot be done.
					AsyncMessage.ShowInformationMessage((se, ee) =>
                    {
                        var res = ee.result;
                    }, "RasterImageViewer_RegisterPoint_IsFull");
                }
                else
                {
                    vm.PreViewImageRightMousePosition = pt;

                    Dictionary<int, Point> dic = vm.SetRegisterPointDict();
                    // This path does not set SelInx before rebuilding the color data; the other
                    // steps match the main preview.
                    vm.SetColorAdjustmentData(dic);
                    vm._visiblePointDict = vm.SetRegisterPointVisibility();
                    vm.SetRegisterPointProperty(vm._visiblePointDict);
                    vm.SetNavigatorRegisterMargin();
                    vm.ResetPointNumTreeCmdAndPointNumCmd();

                    if (vm.IsModeless)
                    {
                        vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                    }
                }
            }
        }

        /// <summary>
        /// ビュー画面を読み込む後、処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void RIVProgress_Loaded(object sender, RoutedEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // Stores the time the progress view finished loading.
            vm.RIVLoadEndTime = DateTime.Now;
        }

        /// <summary>
        /// 明るさ調整バー
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void BrightNessSilder_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Sets CheckBrightness back to true on release and compares the current brightness
            // with the value saved at the press to see whether the slider moved.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            vm.CheckBrightness = true;
            if (this.Brightness != vm.BrightnessAdjustment)
            {
                vm.BrightnessAdjustment = vm.BrightnessAdjustment;
            }
        }

        /// <summary>
        /// 明るさ調整バー
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void BrightNessSilder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            // The value at the press is saved, and CheckBrightness stays false until the release.
            this.Brightness = vm.BrightnessAdjustment;
            vm.CheckBrightness = false;
        }

        private void SetVersionDecompositionColumnApply()
        {
            // Sets column visibility by matching header text. A device link profile opening shows
            // the CMYK before, CMYK after and color after columns and hides the unapplied and
            // applied ones; any other opening does the opposite. Columns with other headers are
            // not changed.
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
            if (vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
            {
                // ToList takes a copy of the column list, and the loop walks that copy.
                foreach (var dcol in this.ImageDegradationWindowView.VersionDecomposition.Columns.ToList())
                {
                    if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title)
                    {
                        dcol.Visibility = Visibility.Collapsed;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Applied_Title)
                    {
                        dcol.Visibility = Visibility.Collapsed;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title)
                    {
                        dcol.Visibility = Visibility.Visible;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title)
                    {
                        dcol.Visibility = Visibility.Visible;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title)
                    {
                        dcol.Visibility = Visibility.Visible;
                        continue;
                    }
                }
            }
            else
            {
                foreach (var dcol in this.ImageDegradationWindowView.VersionDecomposition.Columns.ToList())
                {
                    if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title)
                    {
                        dcol.Visibility = Visibility.Visible;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Applied_Title)
                    {
                        dcol.Visibility = Visibility.Visible;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title)
                    {
                        dcol.Visibility = Visibility.Collapsed;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title)
                    {
                        dcol.Visibility = Visibility.Collapsed;
                        continue;
                    }
                    else if (dcol.Header.ToString() == DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title)
                    {
                        dcol.Visibility = Visibility.Collapsed;
                        continue;
                    }
                }
            }
        }
    }
}
