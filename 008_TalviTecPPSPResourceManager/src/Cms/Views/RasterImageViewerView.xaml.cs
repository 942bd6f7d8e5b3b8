/*
 * Turns mouse, keyboard and size events from the toolbar, navigator, two preview canvases and
 * brightness slider into calls on the RasterImageViewerVM held in DataContext. The tool chosen in
 * vm.PointerPalmMagnifyingEnable decides whether a gesture pans, draws a zoom frame or registers a
 * colour sample. _editView is set when the mouse enters a canvas and tells the shared handlers
 * which canvas to use. Drags share _startOffset, _endOffset and _movedMousePos*: they are set on
 * press, updated on move and cleared by InitPosition on release. Enter in the page field runs a
 * callback chain that checks and saves adjustments before loading the new page, and reverts to
 * copyPageNo on failure or cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Security.Permissions;
using TalviTec.PPSP.Controls;
using System.Windows.Shapes;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation;
using System.Threading;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
/// <summary>
/// RasterImageViewerWPF View Logic
/// </summary>
public partial class RasterImageViewerView : TalviTec.PPSP.Controls.UserControl
{
    /// <summary>パーム(握り)カーソルイメージ</summary>
    private const string PALM_CLENCHED_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/PalmClenched.png";

    /// <summary>パーム(開き)カーソルイメージ</summary>
    private const string PALM_UNCLENCHED_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/PalmUnclenched.png";

    /// <summary>拡大鏡カーソルイメージ</summary>
    private const string MAGNIFIER_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/Magnifier.png";

    /// <summary>拡大鏡(拡大可)カーソルイメージ</summary>
    private const string MAGNIFIER_LARGE_URL = "/TalviTec.PPSP.ClientAsset;component/Images/ResourceManager/RasterImageViewer/MagnifierLarge.png";

    /// <summary>最大拡大率(1600%)の選択値</summary>
    private const string MAXIMUM_MAGNIFICATION_SELECTION = "16";

    /// <summary>ポインタ位置情報:取得するポイント座標</summary>
    private Point _startOffset = new Point(0, 0);

    /// <summary>ポインタ位置情報:取得するポイント座標</summary>
    private Point _endOffset = new Point(0, 0);

    /// <summary>プレビュー画像の左ボタン押下状態</summary>
    private bool _isPreViewMouseLeftButtonPressed;

    /// <summary>ナビゲータの左ボタン押下状態</summary>
    private bool _isNavigatorMouseLeftButtonPressed;

    /// <summary>boolean flag used to juge to hit the area of caption bar</summary>
    private bool _isNavigatorPressed = false;

    /// <summary>マウスカーソルイメージの中央位置オフセット</summary>
    private double _cursorCanvasCenterOffset = 16;

    /// <summary>マウスカーソルイメージの中央位置オフセット</summary>
    private double _preCursorCanvasCenterOffset = 10;

    /// <summary>ポインター/パーム/拡大ボタン状態(移動する座標)</summary>
    private double _movedMousePosX = 0;

    /// <summary>ポインター/パーム/拡大ボタン状態(移動する座標)</summary>
    private double _movedMousePosY = 0;

    /// <summary>ポインター/パーム状態座標起点</summary>
    private double _preViewImageStartHorizontalOffset = 0;

    /// <summary>ポインター/パーム状態座標起点</summary>
    private double _preViewImageStartVerticalOffset = 0;

    /// <summary>ポインター/パーム/拡大状態ポリライン</summary>
    private Polyline magnifyingPolyline;

    /// <summary>ポインター/パーム/拡大操作区分(支持対象画像)</summary>
    private EDITVIEW_TYPE _editView = EDITVIEW_TYPE.PREVIEW;
    
    /// <summary>ダブルクリック時間をカウントした</summary>
    private int _clickTime;

    /// <summary>直近のクリックで開始したダブルクリック判定タイマー</summary>
    private System.Timers.Timer _clickTimer;

    /// <summary>ページNo項目の選択前の情報
    /// 編集不可タイムアウトにて再フォーカスアウトした場合変更前ページに戻す
    /// int : ページNo</summary>
    private int copyPageNo = 1;

    /// <summary>入力情報エリアの選択前の情報</summary>
    private string magnification = string.Empty;

    /// <summary>拡大率エリアへフォーカスした後、エンターキーを押下すると遷移先で
    /// フォーカスが当たらないように制御で使用するフラグ true：ページエリア選択 false：非ページエリア選択</summary>
    private bool changeflg = false;

    /// <summary>Backup Brightness Value</summary>
    int Brightness = 0;

    /// <summary>拡大比率</summary>
    private double magnificationNo = 0;

    /// <summary>
    /// 画像回転の角度定数
    /// </summary>
    private enum RotationAngle
    { 
        /// <summary>
        /// Each member's value is the angle in degrees, so a member cast to int can be compared
        /// with vm.ImageRotationAngle in the navigator switches.
        /// </summary>
        DEG_90 = 90,
        DEG_180 = 180,
        DEG_270 = 270,
        /// <summary>
        /// The unrotated case: only NavigatorWindowViewMouseMove lists it, and neither navigator
        /// handler shifts coordinates for it.
        /// </summary>
        DEG_0 = 0
    }

    /// <summary>
    /// This class maintains RasterImageViewer views.
    /// </summary>
    public RasterImageViewerView()
    {
        // Required to initialize variables
        InitializeComponent();

        // ロードイベントハンドラ登録
        this.Loaded += new RoutedEventHandler(RasterImageViewerViewLoaded);

        // NavigatorScrollViewerのサイズ変更イベント
        this.NavigatorScrollViewer.SizeChanged += new SizeChangedEventHandler(NavigatorScrollViewerSizeChanged);

        // PreViewWindowViewScrollViewerのサイズ変更イベント
        this.PreViewWindowViewScrollViewer.SizeChanged += new SizeChangedEventHandler(PreViewWindowViewScrollViewerSizeChanged);

        // PreViewWindowViewのマウスカーソル進入イベント
        this.PreViewWindowView.PreViewImageCanvas.MouseEnter += new System.Windows.Input.MouseEventHandler(PreViewWindowViewMouseEnter);

        // OriginalPreViewWindowViewのマウスカーソル進入イベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseEnter += new System.Windows.Input.MouseEventHandler(OriginalPreViewWindowViewMouseEnter);

        // PreViewWindowViewのマウスカーソル離脱イベント
        this.PreViewWindowView.PreViewImageCanvas.MouseLeave += new System.Windows.Input.MouseEventHandler(PreViewWindowViewMouseLeave);

        // OriginalPreViewWindowViewのマウスカーソル離脱イベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseLeave += new System.Windows.Input.MouseEventHandler(OriginalPreViewWindowViewMouseLeave);

        // PreViewWindowViewのマウスカーソルLeftButtonDownイベント
        this.PreViewWindowView.PreViewImageCanvas.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(PreViewWindowViewMouseLeftButtonDown);

        // OriginalPreViewWindowViewのマウスカーソルLeftButtonDownイベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(OriginalPreViewWindowViewMouseLeftButtonDown);

        // PreViewWindowViewのマウスカーソルLeftButtonUpイベント
        this.PreViewWindowView.PreViewImageCanvas.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(PreViewWindowViewMouseLeftButtonUp);

        // OriginalPreViewWindowViewのマウスカーソルLeftButtonUpイベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(OriginalPreViewWindowViewMouseLeftButtonUp);

        // PreViewWindowViewのマウスカーソル移動イベント
        this.PreViewWindowView.PreViewImageCanvas.MouseMove += new System.Windows.Input.MouseEventHandler(PreViewWindowViewMouseMove);

        // OriginalPreViewWindowViewのマウスカーソル移動イベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseMove += new System.Windows.Input.MouseEventHandler(OriginalPreViewWindowViewMouseMove);

        // NavigatorWindowViewMouseEnterのマウスカーソル進入イベント
        this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseEnter += new System.Windows.Input.MouseEventHandler(NavigatorWindowViewMouseEnter);

        // NavigatorWindowViewのマウスカーソル離脱イベント
        this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeave += new System.Windows.Input.MouseEventHandler(NavigatorWindowViewMouseLeave);

        // NavigatorWindowViewMouseLeftButtonDownのマウスカーソルLeftButtonDownイベント
        this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(NavigatorWindowViewMouseLeftButtonDown);

        // NavigatorWindowMouseLeftButtonUpのマウスカーソルLeftButtonUpイベント
        this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(NavigatorWindowViewMouseLeftButtonUp);

        // NavigatorWindowViewMouseMoveのマウスカーソル移動イベント
        this.NavigatorWindowView.NavigatorCursorImageCanvas.MouseMove += new System.Windows.Input.MouseEventHandler(NavigatorWindowViewMouseMove);

        // ページ項目のKeyDownイベント
        this.PageNoTextBox.KeyDown += new System.Windows.Input.KeyEventHandler(PageNoTextBoxKeyDown);

        // Pageエリア選択時のイベント
        this.PageNoTextBox.GotFocus += new RoutedEventHandler(PageNoTextBox_GotFocus);

        // Pageエリア非選択時のイベント
        this.PageNoTextBox.LostFocus += new RoutedEventHandler(PageNoTextBox_LostFocus);

        // A new colour setting only forces a layout pass on the preview view, through
        // SelectedColorSettingSelectionChanged.
        this.SelectedColorSetting.SelectionChanged += new SelectionChangedEventHandler(this.SelectedColorSettingSelectionChanged);

        // PreViewWindowViewのマウスカーソル右ボタンUpイベント
        this.PreViewWindowView.PreViewImageCanvas.MouseRightButtonUp += new MouseButtonEventHandler(this.PreViewImageCanvasMouseRightButtonUp);

        // OriginalPreViewWindowViewのマウスカーソル右ボタンUpイベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseRightButtonUp += new MouseButtonEventHandler(this.OriginalImageCanvasMouseRightButtonUp);

        // PreViewWindowViewのマウスカーソル左ボタンUpイベント
        this.PreViewWindowView.PreViewImageCanvas.MouseLeftButtonUp += new MouseButtonEventHandler(this.PreViewImageCanvasMouseLeftButtonUp);

        // OriginalPreViewWindowViewのマウスカーソル左ボタンUpイベント
        this.PreViewOriginalView.OriginalImageCanvas.MouseLeftButtonUp += new MouseButtonEventHandler(this.OriginalImageCanvasMouseLeftButtonUp);

        // 入力情報変更時のイベント
        MagnificationTextBox.LostFocus += new RoutedEventHandler(this.MagnificationTextBox_LostFocus);
        // GotFocus stores the current magnification text, so LostFocus can tell whether it changed
        // and can restore it when the input is rejected.
        MagnificationTextBox.GotFocus += new RoutedEventHandler(this.MagnificationTextBox_GotFocus);
        // KeyDown turns Return into a focus move, which in turn fires the LostFocus handler that
        // commits the value.
        MagnificationTextBox.KeyDown += new KeyEventHandler(this.MagnificationTextBox_KeyDown);
        // MagnificationFilter attaches its own TextChanged handling to the text box; the rules it
        // applies to typed text belong to that class.
        MagnificationFilter filter = new MagnificationFilter();
        filter.AddTextChangedEventHander(MagnificationTextBox);

        // Brightness MVVM bug fix
        this.ColorAdjustmentWindowView.BrightNessSilder.PreviewMouseLeftButtonDown += BrightNessSilder_MouseDown;
        // Preview (tunnelling) events reach these handlers before the slider's own handling of the
        // press and release. The pair backs up the brightness on press and commits it on release.
        this.ColorAdjustmentWindowView.BrightNessSilder.PreviewMouseLeftButtonUp +=  BrightNessSilder_MouseUp;

        // ロード時に必要なのでバインド
        this.ColorAdjustmentWindowBorderView.SizeChanged += new SizeChangedEventHandler(ColorAdjustmentWindowBorderView_SizeChanged);
    }

    /// <summary>
    /// 色調補整エリアのサイズ変更イベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ColorAdjustmentWindowBorderView_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Runs whenever the bordered colour adjustment area resizes, including the first layout at
        // load, so the view model always has the size of the space inside the border.
        var vm = (RasterImageViewerVM)this.DataContext;
        // The 2 taken off each dimension is the XAML BorderThickness of 1 on both sides; for
        // example, a 302-wide border gives a 300-wide content area.
        vm.ColorSettingsHeight = this.ColorAdjustmentWindowBorderView.ActualHeight - 2;
        vm.ColorSettingsWidth = this.ColorAdjustmentWindowBorderView.ActualWidth - 2;
    }

    /// <summary>
    /// Initialize Position
    /// </summary>
    private void InitPosition()
    {
        // Resets the drag start and end points and the moved distance, so the next gesture starts
        // from zero. PreViewLeftButtonUp reads a zero moved distance as a plain click, not a drag.
        _startOffset = new Point(0, 0);
        _endOffset = new Point(0, 0);
        _movedMousePosX = 0;
        _movedMousePosY = 0;
    }

    /// <summary>
    /// PreViewMouseEnter process.
    /// </summary>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewMouseEnter(MouseEventArgs e)
    {
        // Shared by both preview canvases. The caller sets _editView before this runs, and it
        // decides which canvas positions are measured on and which view model setter gets the
        // cursor settings.
        var vm = (RasterImageViewerVM)this.DataContext;
        Point position = new Point(0, 0);
        EDITVIEW_TYPE info = _editView;

        // Pointer mode keeps the system arrow and hides the custom cursor image. Palm and
        // magnifying modes hide the system cursor (Cursors.None) and show an image at the pointer
        // instead.
        switch (vm.PointerPalmMagnifyingEnable)
        {
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED:
                if (_editView == EDITVIEW_TYPE.PREVIEW)
                {
                    // 位置座表取得
                    position = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                    vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                    vm.SetPreviewTextFieldInfo(info);
                }
                else
                {
                    position = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                    vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                    vm.SetPreviewTextFieldInfo(info);
                }

                // In pointer mode the image degradation data is refreshed at the entry point right
                // away, before the first MouseMove arrives.
                vm.SetImageDegradationData(position);
                break;
            // While hovering, palm mode shows the clenched image; PreViewMouseLeftButtonDown swaps
            // it for the unclenched image for the length of a drag.
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                if (_editView == EDITVIEW_TYPE.PREVIEW)
                {
                    vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                    vm.SetPreviewTextFieldInfo(info);
                }
                else
                {
                    vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                    vm.SetPreviewTextFieldInfo(info);
                }

                break;

            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:

                // The plain magnifier image is used when the view is already at the maximum, which
                // is detected either by the combo selection "16" or by the typed text "1600%". Any
                // other zoom gets MAGNIFIER_LARGE_URL, the image shown when further enlargement is
                // possible.
                if (MAXIMUM_MAGNIFICATION_SELECTION.Equals(vm.SelectedMagnification))
                {
                    if (_editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                        vm.SetPreviewTextFieldInfo(info);
                    }
                    else
                    {
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                        vm.SetPreviewTextFieldInfo(info);
                    }
                }
                else if (vm.Magnification.Equals("1600%"))
                {
                    if (_editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                        vm.SetPreviewTextFieldInfo(info);
                    }
                    else
                    {
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_URL);
                        vm.SetPreviewTextFieldInfo(info);
                    }
                }
                else
                {
                    if (_editView == EDITVIEW_TYPE.PREVIEW)
                    {
                        vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                        vm.SetPreviewTextFieldInfo(info);
                    }
                    else
                    {
                        vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                        vm.SetPreviewTextFieldInfo(info);
                    }
                }

                break;
            default:
                break;
        }
    }

    /// <summary>
    /// PreViewMouseLeave process.
    /// </summary>
    private void PreViewMouseLeave()
    {
        // Runs when the mouse leaves either preview canvas and undoes what PreViewMouseEnter and
        // any pending drag set up.
        Point position = new Point(0, 0);
        var vm = (RasterImageViewerVM)this.DataContext;

        // Colour concentration data is shown only in pointer mode, so it is cleared only then.
        if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
        {
            vm.ClearColorConcentrationData();
        }

        if (_editView == EDITVIEW_TYPE.PREVIEW)
        {
            vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
        }
        else
        {
            vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
        }

        // Clearing the pressed flag ends any drag state, so a later button up does not zoom or pan
        // from stale offsets.
        this._isPreViewMouseLeftButtonPressed = false;

        // The dashed magnifier frame is removed from the canvas that _editView names, then dropped
        // so the next drag builds a new one.
        if (this.magnifyingPolyline != null)
        {
            if (_editView == EDITVIEW_TYPE.PREVIEW)
            {
                this.PreViewWindowView.PreViewImageCanvas.Children.Remove(this.magnifyingPolyline);
            }
            else
            {
                this.PreViewOriginalView.OriginalImageCanvas.Children.Remove(this.magnifyingPolyline);
            }

            this.magnifyingPolyline = null;
        }
        // EDITVIEW_TYPE.NULL tells the view model that neither preview pane has the mouse.
        var eninfo = EDITVIEW_TYPE.NULL;
        vm.SetPreviewTextFieldInfo(eninfo);
    }

    /// <summary>
    /// PreViewMouseLeftButtonDown process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewMouseLeftButtonDown(object sender, MouseEventArgs e)
    {
        // Captures the mouse on the pressed canvas, so move and button-up events keep arriving
        // while a drag goes past its edge; PreViewLeftButtonUp releases the capture.
        var vm = (RasterImageViewerVM)this.DataContext;

        Canvas target = (Canvas)sender;
        target.CaptureMouse();

        switch (vm.PointerPalmMagnifyingEnable)
        {
            // Pointer mode sets no drag state on press; its double-click point registration is
            // handled in the colour adjustment LeftButtonUp handlers further down.
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED:
                break;
            // Palm drag: the press point in canvas coordinates becomes _startOffset, and each
            // MouseMove computes the scroll delta from it.
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                if (_editView == EDITVIEW_TYPE.PREVIEW)
                {
                    vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                    _startOffset = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                }
                else
                {
                    vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
                    _startOffset = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                }

                this._isPreViewMouseLeftButtonPressed = true;
                break;
            // At the maximum zoom the press is ignored and _isPreViewMouseLeftButtonPressed stays
            // false, so no frame is drawn and button up does not zoom.
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                if (MAXIMUM_MAGNIFICATION_SELECTION.Equals(vm.SelectedMagnification))
                {
                    break;
                }

                if (vm.Magnification.Equals("1600%"))
                {
                    break;
                }

                // Below the maximum, the press point becomes one corner of the magnifier frame,
                // and the pressed flag turns on frame drawing in MouseMove.
                if (_editView == EDITVIEW_TYPE.PREVIEW)
                {
                    _startOffset = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
                }
                else
                {
                    _startOffset = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
                }

                this._isPreViewMouseLeftButtonPressed = true;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// PreViewMouseLeftButtonUp process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewLeftButtonUp(object sender, MouseEventArgs e)
    {
        // Left button up on either preview canvas ends here. The same event also runs that
        // canvas's colour adjustment handler, which was subscribed later, so WPF calls this one
        // first.
        var vm = (RasterImageViewerVM)this.DataContext;

        Canvas target = (Canvas)sender;
        // Releases the capture taken in PreViewMouseLeftButtonDown.
        target.ReleaseMouseCapture();

        switch (vm.PointerPalmMagnifyingEnable)
        {
            // Ending a palm drag restores the clenched hover image.
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                if (_editView == EDITVIEW_TYPE.PREVIEW)
                {
                    vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                }
                else
                {
                    vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
                }

                this._isPreViewMouseLeftButtonPressed = false;
                break;
            case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                // Acts only when the press was accepted; at the maximum zoom the flag is false and
                // nothing is zoomed.
                if (_isPreViewMouseLeftButtonPressed)
                {
                    // If no movement was recorded since the press, the gesture is a click, and the
                    // view model enlarges around the click point.
                    if (_movedMousePosX == 0 && _movedMousePosY == 0)
                    {
                        vm.SetExpansion(_startOffset.X, _startOffset.Y);
                    }
                    else
                    {
                        // A drag picks the larger of the width and height ratios of view to frame.
                        // Example: an 800 by 600 view and a 200 by 100 frame give 800/200=4 and
                        // 600/100=6. The ratio 6 is used, so the frame fills the view's height and
                        // overflows its width, and the displayed image grows sixfold.
                        double width1 = Math.Abs(_startOffset.X - _endOffset.X);
                        double height1 = Math.Abs(_startOffset.Y - _endOffset.Y);
                        double magnigicationRatio = (vm.PreViewWindowViewWidth / width1) > (vm.PreViewWindowViewHeight / height1)
                            ? (vm.PreViewWindowViewWidth / width1) : (vm.PreViewWindowViewHeight / height1);
                        double datePreViewImageWidth = vm.PagePreViewImageViewWidth * magnigicationRatio;
                        double datePreViewImageHeight = vm.PagePreViewImageViewHeight * magnigicationRatio;
                        // The rate is the new displayed width over vm.PagePreViewImageWidth.
                        // offsetX and offsetY are the centre of the frame: corners (100,50) and
                        // (300,150) give (200,100).
                        double magnificationRate = datePreViewImageWidth / vm.PagePreViewImageWidth;
                        double offsetX = (_startOffset.X < _endOffset.X ? _startOffset.X : _endOffset.X) + width1 / 2;
                        double offsetY = (_startOffset.Y < _endOffset.Y ? _startOffset.Y : _endOffset.Y) + height1 / 2;
                        // A rate below the PERCENT_1600 entry of _magnificationDict is applied as
                        // computed. The old _viewMagnificationValue and the new rate are both
                        // passed to SetPreViewImageOffset, then the displayed size is updated.
                        if (vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600] > magnificationRate)
                        {
                            vm.SetPreViewImageOffset(offsetX, offsetY, vm._viewMagnificationValue, magnificationRate);
                            vm.ShowMagnification = magnificationRate;
                            vm.PagePreViewImageViewWidth = datePreViewImageWidth;
                            vm.PagePreViewImageViewHeight = datePreViewImageHeight;
                        }
                        else
                        {
                            // Otherwise the zoom is capped. The current rate is recomputed from
                            // the displayed and base widths, the size is rescaled to the
                            // PERCENT_1600 rate, and SelectedMagnification becomes "16" so that
                            // the maximum checks below pick the plain magnifier image.
                            magnificationRate = vm.PagePreViewImageViewWidth / vm.PagePreViewImageWidth;
                            vm.SetPreViewImageOffset(offsetX, offsetY, magnificationRate, vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600]);
                            vm.ShowMagnification = vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                            vm.SelectedMagnification = MAXIMUM_MAGNIFICATION_SELECTION;
                            vm.PagePreViewImageViewWidth = (vm.PagePreViewImageViewWidth / magnificationRate) * vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600];
                            vm.PagePreViewImageViewHeight = ((vm.PagePreViewImageViewHeight / magnificationRate) * vm._magnificationDict[RasterImageViewerVM.MagnificationEnum.PERCENT_1600]);
                        }

                        // 画像最大最小判定
                        vm.SetPreViewWindowMagnification(vm.ShowMagnification, this._startOffset);
                    }

                    // After zooming, the cursor image is chosen again with the same maximum test
                    // as PreViewMouseEnter, so a zoom that reaches the cap switches to the plain
                    // magnifier.
                    if (MAXIMUM_MAGNIFICATION_SELECTION.Equals(vm.SelectedMagnification))
                    {
                        if (_editView == EDITVIEW_TYPE.PREVIEW)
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
                        if (_editView == EDITVIEW_TYPE.PREVIEW)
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
                        if (_editView == EDITVIEW_TYPE.PREVIEW)
                        {
                            vm.SetPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                        }
                        else
                        {
                            vm.SetOriginalPreViewWindowProperty(Cursors.None, Visibility.Visible, MAGNIFIER_LARGE_URL);
                        }
                    }

                    // The dashed frame drawn during the drag is removed from whichever canvas
                    // holds it.
                    if (this.magnifyingPolyline != null)
                    {
                        if (_editView == EDITVIEW_TYPE.PREVIEW)
                        {
                            this.PreViewWindowView.PreViewImageCanvas.Children.Remove(this.magnifyingPolyline);
                        }
                        else
                        {
                            this.PreViewOriginalView.OriginalImageCanvas.Children.Remove(this.magnifyingPolyline);
                        }

                        this.magnifyingPolyline = null;
                    }

                    this._isPreViewMouseLeftButtonPressed = false;
                }

                break;
            default:
                break;
        }

        // Runs for every mode, pointer mode included, so each gesture starts from cleared offsets.
        InitPosition();
    }

    /// <summary>
    /// PreViewWindowChanged process.
    /// </summary>
    /// <param name="vm">Model instance of RasterImageViewer</param>
    private void PreViewWindowChanged(RasterImageViewerVM vm)
    {
        // Recomputes preview and navigator geometry from the page's preview image size.
        // SetNavigatorCanvasSize reads vm.NavigatorImageWidth and NavigatorImageHeight only after
        // the three calls before it have run.
        vm.SetPagePreViewMagnification(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);
        vm.SetNavigatorMagnification(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);
        vm.SetNavigatorImageSize(vm.PagePreViewImageWidth, vm.PagePreViewImageHeight);
        vm.SetNavigatorCanvasSize(vm.NavigatorImageWidth, vm.NavigatorImageHeight);
        vm.SetNavigatorRectangleSize();
        // A numeric combo selection is cast straight to MagnificationEnum to look up the displayed
        // rate; "16" looks up (MagnificationEnum)16. A non-numeric selection leaves
        // ShowMagnification unchanged.
        int no = 0;
        if (int.TryParse(vm.SelectedMagnification,out no))
        {
            vm.ShowMagnification = vm._magnificationDict[(RasterImageViewerVM.MagnificationEnum)no];
        }
    }

    /// <summary>
    /// RasterImageViewer Load Event.
    /// </summary>
    /// <param name="sender">instance of RoutedEventHandler</param>
    /// <param name="e">instance of RoutedEventArgs</param>
    private void RasterImageViewerViewLoaded(object sender, RoutedEventArgs e)
    {
        // Load-time setup. Both viewport sizes are stored in the view model before
        // PreViewWindowChanged and the button set-up run.
        var vm = (RasterImageViewerVM)this.DataContext;

        // PreViewWindowViewScrollViewerのサイズ設定
        vm.PreViewWindowViewWidth = this.PreViewWindowViewScrollViewer.ActualWidth;
        vm.PreViewWindowViewHeight = this.PreViewWindowViewScrollViewer.ActualHeight;

        // NavigatorScrollViewerのサイズ設定
        vm.NavigatorWindowViewWidth = this.NavigatorScrollViewer.ActualWidth;
        vm.NavigatorWindowViewHeight = this.NavigatorScrollViewer.ActualHeight;

        this.PreViewWindowChanged(vm);

        // ボタンの制御を行う
        vm.InitRasterImageViewerButtonStatus();


        // ページ変更制御
        vm.SetPageButtonCommand();

        // Register point sizes are read from the first register point element in the preview view
        // and in the navigator view, then handed to the view model.
        vm.PointWidth = this.PreViewWindowView.RegisterPoint1.PointBody.Width;
        vm.PointHeight = this.PreViewWindowView.RegisterPoint1.PointBody.Height;
        vm.NavigatorPointWidth = this.NavigatorWindowView.RegisterPoint1.NavigatorRegisterPoint.Width;
        vm.NavigatorPointHeight = this.NavigatorWindowView.RegisterPoint1.NavigatorRegisterPoint.Height;
        // The "StartOK" property is set on vm.factory only after all the setup above has finished.
        vm.factory.SetFactoryProps("StartOK", null);
        // The column-visibility routine is stored on the view model so the view model can run
        // it again, and it is also run once now for the current opening type.
        vm.ViewColmunSettingApply = new Action(this.SetVersionDecompositionColumnApply);
        SetVersionDecompositionColumnApply();
    }

    /// <summary>
    /// 拡大率テキスト項目KeyDownイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MagnificationTextBox_KeyDown(object sender, KeyEventArgs e)
    {
        // Return is marked handled and moves focus to MagnificationComboBox. The focus loss then
        // runs MagnificationTextBox_LostFocus, which checks the typed magnification and applies
        // it.
        e.Handled = (e.Key < Key.D0 || e.Key > Key.D9 || (Keyboard.Modifiers & ModifierKeys.Shift) != 0) && !(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) && e.Key == Key.Return;
        if (e.Key == Key.Return)
        {
            MagnificationComboBox.Focus();
        }
    }

    /// <summary>
    /// 拡大率テキスト選択 GotFocus event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MagnificationTextBox_GotFocus(object sender, RoutedEventArgs e)
    {
        // Remembers the displayed magnification, for example "100%", as the value to restore when
        // the typed input is rejected.
        var vm = (RasterImageViewerVM)this.DataContext;
        magnification = vm.Magnification;
        string m = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
    }

    /// <summary>
    /// 拡大率項目がフォーカスアウトされたタイミング、且つ前回と異なった値であれば表示拡大率を更新します。
    /// LostFocus event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MagnificationTextBox_LostFocus(object sender, RoutedEventArgs e)
    {
        // Typed magnification is committed only when it differs from the value stored on GotFocus;
        // unchanged text does nothing.
        var vm = (RasterImageViewerVM)this.DataContext;
        string enterMagni = string.Empty;
        int firstDigit = 0;
        if (!vm.Magnification.Equals(magnification))
        {
            // Empty input restores the previous value.
            if (vm.Magnification.Equals(string.Empty))
            {
                vm.Magnification = magnification;
                return;
            }

            // 数値判定
            if (!int.TryParse(vm.Magnification.Substring(0, 1), out firstDigit))
            {
                // The first character must be a digit, so input such as "x5" or "%" is rejected
                // and the previous value restored.
                vm.Magnification = magnification;
                return;
            }

            // A trailing percent sign is optional: "250%" and "250" both give "250".
            if (vm.Magnification.Contains("%"))
            {
                enterMagni = vm.Magnification.Substring(0, vm.Magnification.Length - 1);
            }
            else
            {
                enterMagni = vm.Magnification;
            }

            // 数値変換
            if (double.TryParse(enterMagni, out magnificationNo))
            {
                // 1%以下は1%にし、1600%以上は1600%にする
                if (magnificationNo < 1)
                {
                    // Values are clamped into 1 to 1600: "0.5" becomes "1%" and "2000" becomes
                    // "1600%". In-range values are rebuilt with double.ToString, so "250" becomes
                    // "250%", and every branch ends with Magnification_InputChange applying the
                    // new text.
                    vm.Magnification = "1%";
                    vm.Magnification_InputChange();
                    return;
                }
                else if (magnificationNo > 1600)
                {
                    vm.Magnification = "1600%";
                    vm.Magnification_InputChange();
                    return;
                }

                vm.Magnification = magnificationNo.ToString() + "%";
                vm.Magnification_InputChange();
            }
        }
    }

    /// <summary>
    /// NavigatorScrollViewer SizeChanged event.
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">instance of SizeChangedEventArgs</param>
    private void NavigatorScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
    {
        // Both viewport sizes are stored in the view model before NavigatorScrollViewerSizeChanged
        // recalculates, so it sees current values for both.
        var vm = (RasterImageViewerVM)this.DataContext;

        // PreViewWindowViewScrollViewerのサイズ設定
        vm.PreViewWindowViewWidth = this.PreViewWindowViewScrollViewer.ActualWidth;
        vm.PreViewWindowViewHeight = this.PreViewWindowViewScrollViewer.ActualHeight;

        // NavigatorScrollViewerのサイズ設定
        vm.NavigatorWindowViewWidth = this.NavigatorScrollViewer.ActualWidth;
        vm.NavigatorWindowViewHeight = this.NavigatorScrollViewer.ActualHeight;

        vm.NavigatorScrollViewerSizeChanged();
    }

    /// <summary>
    /// PreViewWindowViewScrollViewer SizeChanged event.
    /// </summary>
    /// <param name="sender">instance of ScrollViewer</param>
    /// <param name="e">instance of SizeChangedEventArgs</param>
    private void PreViewWindowViewScrollViewerSizeChanged(object sender, SizeChangedEventArgs e)
    {
        // On a preview resize, SetPreViewImageRotationAngle(false) runs right after the new
        // preview size is stored and before the navigator size is refreshed.
        var vm = (RasterImageViewerVM)this.DataContext;

        // PreViewWindowViewScrollViewerのサイズ設定
        vm.PreViewWindowViewWidth = this.PreViewWindowViewScrollViewer.ActualWidth;
        vm.PreViewWindowViewHeight = this.PreViewWindowViewScrollViewer.ActualHeight;
        vm.SetPreViewImageRotationAngle(false);

        // NavigatorScrollViewerのサイズ設定
        vm.NavigatorWindowViewWidth = this.NavigatorScrollViewer.ActualWidth;
        vm.NavigatorWindowViewHeight = this.NavigatorScrollViewer.ActualHeight;
    }

    /// <summary>
    /// PreViewWindowViewMouseEnter process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewWindowViewMouseEnter(object sender, MouseEventArgs e)
    {
        // Marks the preview pane as active before the shared enter logic reads _editView.
        _editView = EDITVIEW_TYPE.PREVIEW;
        this.PreViewMouseEnter(e);
    }

    /// <summary>
    /// OriginalPreViewWindowViewMouseEnter process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void OriginalPreViewWindowViewMouseEnter(object sender, MouseEventArgs e)
    {
        // The same for the original image pane; the shared handlers then use ORIGINAL_PREVIEW to
        // address OriginalImageCanvas.
        _editView = EDITVIEW_TYPE.ORIGINAL_PREVIEW;
        this.PreViewMouseEnter(e);
    }

    /// <summary>
    /// PreViewWindowViewMouseLeave process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewWindowViewMouseLeave(object sender, MouseEventArgs e)
    {
        // Leave handling is the same for both panes; PreViewMouseLeave picks the canvas from
        // _editView.
        this.PreViewMouseLeave();
    }

    /// <summary>
    /// OriginalPreViewWindowViewMouseLeave process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void OriginalPreViewWindowViewMouseLeave(object sender, MouseEventArgs e)
    {
        this.PreViewMouseLeave();
    }

    /// <summary>
    /// PreViewWindowViewMouseLeftButtonDown process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewWindowViewMouseLeftButtonDown(object sender, MouseEventArgs e)
    {
        // Thin wrappers send both canvases into the shared down and up logic, which uses sender as
        // the canvas to capture or release.
        this.PreViewMouseLeftButtonDown(sender, e);
    }

    /// <summary>
    /// OriginalPreViewWindowViewMouseLeftButtonDown process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void OriginalPreViewWindowViewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        this.PreViewMouseLeftButtonDown(sender, e);
    }

    /// <summary>
    /// PreViewWindowViewMouseLeftButtonUp process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewWindowViewMouseLeftButtonUp(object sender, MouseEventArgs e)
    {
        this.PreViewLeftButtonUp(sender, e);
    }

    /// <summary>
    /// OriginalPreViewWindowViewMouseLeftButtonUp process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void OriginalPreViewWindowViewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        this.PreViewLeftButtonUp(sender, e);
    }

    /// <summary>
    /// PreViewWindowViewMouseMove process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void PreViewWindowViewMouseMove(object sender, MouseEventArgs e)
    {
        // _endOffset is measured relative to PreViewWindowView, the control that holds
        // PreViewImageCanvas. It serves both as the cursor image position and as the moving corner
        // of a drag.
        var vm = (RasterImageViewerVM)this.DataContext;
        _endOffset = e.GetPosition(PreViewWindowView);

        // In pointer mode with no pending drag, the degradation data follows the pointer position
        // on the canvas.
        if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED && !this._isPreViewMouseLeftButtonPressed)
        {
            Point position = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
            vm.SetPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            vm.SetImageDegradationData(position);
        }

        // Palm and magnifier images are placed so their centre sits on the pointer:
        // _preCursorCanvasCenterOffset (10) is subtracted from both coordinates, so a pointer at
        // (50,40) puts the image at (40,30).
        if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED ||
            vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
        {
            vm.PreViewCursorImageLeft = _endOffset.X - _preCursorCanvasCenterOffset;
            vm.PreViewCursorImageTop = _endOffset.Y - _preCursorCanvasCenterOffset;
        }

        // Movement becomes panning or frame drawing only after a press that
        // PreViewMouseLeftButtonDown accepted.
        if (this._isPreViewMouseLeftButtonPressed)
        {
            switch (vm.PointerPalmMagnifyingEnable)
            {
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    // Palm: the distance from the press point is added to the current scroll
                    // position. A press at (100,100) with the pointer now at (120,90) gives
                    // (-20,10), which scrolls 20 left and 10 down, so the image follows the hand.
                    this._movedMousePosX = this._startOffset.X - _endOffset.X;
                    this._movedMousePosY = this._startOffset.Y - _endOffset.Y;
                    this.PreViewWindowViewScrollViewer.ScrollToHorizontalOffset(this.PreViewWindowViewScrollViewer.HorizontalOffset + this._movedMousePosX);
                    this.PreViewWindowViewScrollViewer.ScrollToVerticalOffset(this.PreViewWindowViewScrollViewer.VerticalOffset + this._movedMousePosY);
                    break;
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    // Magnifying: the moved distance is stored so PreViewLeftButtonUp can tell a
                    // drag from a click. The frame is rebuilt on every move, so only one ever
                    // exists.
                    this._movedMousePosX = this._startOffset.X - _endOffset.X;
                    this._movedMousePosY = this._startOffset.Y - _endOffset.Y;

                    if (this.magnifyingPolyline != null)
                    {
                        this.PreViewWindowView.PreViewImageCanvas.Children.Remove(this.magnifyingPolyline);
                        this.magnifyingPolyline = null;
                    }

                    // A closed dashed rectangle: five points run from the press corner, through
                    // the two mixed corners and the current corner, back to the start, drawn with
                    // a 2-unit black stroke and 1-on, 1-off dashes.
                    this.magnifyingPolyline = new Polyline();
                    this.magnifyingPolyline.Stroke = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
                    this.magnifyingPolyline.StrokeThickness = 2D;
                    DoubleCollection dashArray = new DoubleCollection() { 1, 1 };
                    this.magnifyingPolyline.StrokeDashArray = dashArray;
                    this.magnifyingPolyline.Points.Add(_startOffset);
                    this.magnifyingPolyline.Points.Add(new Point(_startOffset.X, _endOffset.Y));
                    this.magnifyingPolyline.Points.Add(_endOffset);
                    this.magnifyingPolyline.Points.Add(new Point(_endOffset.X, _startOffset.Y));
                    this.magnifyingPolyline.Points.Add(_startOffset);
                    this.PreViewWindowView.PreViewImageCanvas.Children.Add(this.magnifyingPolyline);

                    break;
                default:
                    break;
            }
            return;
        }

    }

    /// <summary>
    /// OriginalPreViewWindowViewMouseMove process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void OriginalPreViewWindowViewMouseMove(object sender, MouseEventArgs e)
    {
        // Mirror of PreViewWindowViewMouseMove for the original image pane: positions come from
        // PreViewOriginalView and the frame goes on OriginalImageCanvas.
        var vm = (RasterImageViewerVM)this.DataContext;
        _endOffset = e.GetPosition(this.PreViewOriginalView);

        if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED && !this._isPreViewMouseLeftButtonPressed)
        {
            Point position = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);
            vm.SetOriginalPreViewWindowProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
            vm.SetImageDegradationData(position);
        }

        if (vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED ||
            vm.PointerPalmMagnifyingEnable == RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
        {
            vm.PreViewCursorImageLeft = _endOffset.X - _preCursorCanvasCenterOffset;
            vm.PreViewCursorImageTop = _endOffset.Y - _preCursorCanvasCenterOffset;
        }

        if (this._isPreViewMouseLeftButtonPressed)
        {
            switch (vm.PointerPalmMagnifyingEnable)
            {
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.PALM_SELECTED:
                    // Panning either pane scrolls the same PreViewWindowViewScrollViewer.
                    this._movedMousePosX = this._startOffset.X - _endOffset.X;
                    this._movedMousePosY = this._startOffset.Y - _endOffset.Y;
                    this.PreViewWindowViewScrollViewer.ScrollToHorizontalOffset(this.PreViewWindowViewScrollViewer.HorizontalOffset + this._movedMousePosX);
                    this.PreViewWindowViewScrollViewer.ScrollToVerticalOffset(this.PreViewWindowViewScrollViewer.VerticalOffset + this._movedMousePosY);
                    break;
                case RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED:
                    this._movedMousePosX = this._startOffset.X - _endOffset.X;
                    this._movedMousePosY = this._startOffset.Y - _endOffset.Y;

                    // Any earlier frame is taken off OriginalImageCanvas before the new one is
                    // added, so at most one frame is shown.
                    if (this.magnifyingPolyline != null)
                    {
                        this.PreViewOriginalView.OriginalImageCanvas.Children.Remove(this.magnifyingPolyline);
                        this.magnifyingPolyline = null;
                    }

                    this.magnifyingPolyline = new Polyline();
                    this.magnifyingPolyline.Stroke = new SolidColorBrush(Color.FromArgb(255, 0, 0, 0));
                    this.magnifyingPolyline.StrokeThickness = 2D;
                    DoubleCollection dashArray = new DoubleCollection() { 1, 1 };
                    this.magnifyingPolyline.StrokeDashArray = dashArray;
                    this.magnifyingPolyline.Points.Add(_startOffset);
                    this.magnifyingPolyline.Points.Add(new Point(_startOffset.X, _endOffset.Y));
                    this.magnifyingPolyline.Points.Add(_endOffset);
                    this.magnifyingPolyline.Points.Add(new Point(_endOffset.X, _startOffset.Y));
                    this.magnifyingPolyline.Points.Add(_startOffset);
                    this.PreViewOriginalView.OriginalImageCanvas.Children.Add(this.magnifyingPolyline);
                    break;
                default:
                    break;
            }
            return;
        }

    }

    /// <summary>
    /// NavigatorWindowViewMouseEnter process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void NavigatorWindowViewMouseEnter(object sender, MouseEventArgs e)
    {
        // Entering the navigator always shows the clenched palm image, whatever tool is selected
        // for the preview panes.
        var vm = (RasterImageViewerVM)this.DataContext;
        vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
    }

    /// <summary>
    /// NavigatorWindowViewMouseLeave process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void NavigatorWindowViewMouseLeave(object sender, MouseEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;

        // Leaving the navigator ends a navigator drag and restores the arrow. _isNavigatorPressed
        // is not changed here, so NavigatorWindowViewMouseMove does not release the capture while
        // it stays set.
        this._isNavigatorMouseLeftButtonPressed = false;
        vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
    }

    /// <summary>
    /// NavigatorWindowViewMouseLeftButtonDown process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void NavigatorWindowViewMouseLeftButtonDown(object sender, MouseEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;

        // Capturing the navigator canvas keeps move and up events coming while the drag leaves it.
        UIElement target = (UIElement)sender;
        target.CaptureMouse();
        // The press point is taken on NavigatorImageCanvas and, for a rotated image, shifted by
        // the canvas size the same way NavigatorWindowViewMouseMove shifts _endOffset, so the two
        // can be subtracted. 90 adds the width to X, 180 adds both width and height, 270 adds the
        // height to Y.
        _startOffset = e.GetPosition(this.NavigatorWindowView.NavigatorImageCanvas);

        switch (vm.ImageRotationAngle)
        {
            case (int)RotationAngle.DEG_90:
                _startOffset.X = _startOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                break;
            case (int)RotationAngle.DEG_180:
                _startOffset.X = _startOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                _startOffset.Y = _startOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                break;
            case (int)RotationAngle.DEG_270:
                _startOffset.Y = _startOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                break;
        }

        // The preview scroll offsets at press time are the base to which each move adds the scaled
        // drag distance.
        this._preViewImageStartHorizontalOffset = vm.PreViewImageHorizontalOffset;
        this._preViewImageStartVerticalOffset = vm.PreViewImageVerticalOffset;
        this._isNavigatorMouseLeftButtonPressed = true;
        // _isNavigatorPressed, unlike _isNavigatorMouseLeftButtonPressed, survives MouseLeave and
        // keeps MouseMove from releasing the capture during a drag.
        this._isNavigatorPressed = true;
        // The unclenched palm image marks an active navigator drag.
        vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, PALM_UNCLENCHED_URL);
    }

    /// <summary>
    /// NavigatorWindowViewMouseLeftButtonUp process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void NavigatorWindowViewMouseLeftButtonUp(object sender, MouseEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;

        UIElement target = (UIElement)sender;
        // Both pressed flags are cleared, which ends the drag whether or not the pointer is still
        // over the canvas.
        target.ReleaseMouseCapture();
        this._isNavigatorMouseLeftButtonPressed = false;

        this._isNavigatorPressed = false;
        // The release point is tested against the navigator rectangle, whose left and top are
        // NavigatorRectangleMoveX and NavigatorRectangleMoveY and whose size is NavigatorViewWidth
        // by NavigatorViewHeight; a point on its edge counts as outside. Inside, the clenched palm
        // stays; outside, the arrow returns.
        var pos = e.GetPosition(this.NavigatorWindowView.NavigatorImageCanvas);

        // 画像上ではない場合 LeftButtonUp時にCollapsedする。
        if (pos.X <= vm.NavigatorRectangleMoveX ||
            pos.X >= (vm.NavigatorRectangleMoveX + vm.NavigatorViewWidth) ||
            pos.Y <= vm.NavigatorRectangleMoveY ||
            pos.Y >= (vm.NavigatorRectangleMoveY + vm.NavigatorViewHeight))
        {
            vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
        }
        else
        {
            vm.SetNavigatorCursorProperty(Cursors.None, Visibility.Visible, PALM_CLENCHED_URL);
        }

        // Drag points are cleared for the next navigator or preview gesture.
        InitPosition();
    }

    /// <summary>
    /// NavigatorWindowViewMouseMove process.
    /// </summary>
    /// <param name="sender">instance of MouseEventHandler</param>
    /// <param name="e">instance of MouseEventArgs</param>
    private void NavigatorWindowViewMouseMove(object sender, MouseEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;

        // While the button is down the capture is taken again on each move; once both flags are
        // clear it is released.
        UIElement target = (UIElement)sender;
        if (this._isNavigatorMouseLeftButtonPressed)
        {
            target.CaptureMouse();
        }

        if (!this._isNavigatorMouseLeftButtonPressed && !this._isNavigatorPressed)
        {
            target.ReleaseMouseCapture();
        }

        // The current point gets the same rotation shift as the press point in
        // NavigatorWindowViewMouseLeftButtonDown.
        _endOffset = e.GetPosition(this.NavigatorWindowView.NavigatorImageCanvas);

        switch (vm.ImageRotationAngle)
        {
            case (int)RotationAngle.DEG_90:
                _endOffset.X = _endOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                break;
            case (int)RotationAngle.DEG_180:
                _endOffset.X = _endOffset.X + this.NavigatorWindowView.NavigatorImageCanvas.ActualWidth;
                _endOffset.Y = _endOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;

                break;
            case (int)RotationAngle.DEG_270:
                _endOffset.Y = _endOffset.Y + this.NavigatorWindowView.NavigatorImageCanvas.ActualHeight;
                break;
            case (int)RotationAngle.DEG_0:
                this._movedMousePosX = this._endOffset.X;
                this._movedMousePosY = this._endOffset.Y;
                break;
        }

        // マウスイメージ座標更新
        vm.NavigatorCursorImageLeft = _endOffset.X - _cursorCanvasCenterOffset;
        vm.NavigatorCursorImageTop = _endOffset.Y - _cursorCanvasCenterOffset;

        // 拡大比取得
        double magnification = vm.GetMagnigication();
        
        this._movedMousePosX = this._endOffset.X;
        this._movedMousePosY = this._endOffset.Y;

        // Outside the navigator rectangle (edges included) and with no drag under way, the custom
        // cursor is hidden and the arrow shown.
        if (this._movedMousePosX <= vm.NavigatorRectangleMoveX ||
            this._movedMousePosX >= (vm.NavigatorRectangleMoveX + vm.NavigatorViewWidth) ||
            this._movedMousePosY <= vm.NavigatorRectangleMoveY ||
            this._movedMousePosY >= (vm.NavigatorRectangleMoveY + vm.NavigatorViewHeight))
        {
            if (!this._isNavigatorMouseLeftButtonPressed)
            {
                vm.SetNavigatorCursorProperty(Cursors.Arrow, Visibility.Collapsed, string.Empty);
                this._isNavigatorMouseLeftButtonPressed = false;
            }
        }

        if (this._isNavigatorMouseLeftButtonPressed)
        {
            // During a drag, the pointer's distance from the press point times the magnification
            // is added to the scroll offsets taken at press time. offsetX and offsetY convert a
            // preview offset back into navigator units, as navigator image size over displayed
            // preview size.
            this._movedMousePosX = this._endOffset.X - _startOffset.X;
            this._movedMousePosY = this._endOffset.Y - _startOffset.Y;
            ScrollViewer previewScroll = this.PreViewWindowViewScrollViewer;
            double offsetX = 0;
            double offsetY = 0;

            offsetX = vm.NavigatorImageWidth / vm.PagePreViewImageViewWidth;
            offsetY = vm.NavigatorImageHeight / vm.PagePreViewImageViewHeight;

            switch (vm.ImageRotationAngle)
            {
                case (int)RotationAngle.DEG_0:
                case (int)RotationAngle.DEG_180:
                    // Each axis has three cases. Example: a navigator image 200 wide and a preview
                    // 2000 wide give offsetX 0.1; a start offset of 500, a move of 30 and
                    // magnification 10 give 800, that is 80 navigator units. With
                    // NavigatorViewWidth 50 the limit is 150, so 800 is applied directly. At or
                    // below zero the rectangle is pinned left with -0.001, while the vertical case
                    // pins to 0.
                    if ((_preViewImageStartHorizontalOffset + (_movedMousePosX * magnification)) * offsetX <= 0)
                    {
                        // 原因はマウスイベント１２時～0.1秒に取得して、その座標はNavigatorCanvasの外部に取得されるため
                        // →マウスカーソルの広げ起因：即ち左に0.1秒長押しで逃げた
                        vm.NavigatorRectangleMoveX = -0.001;
                        vm.PreViewImageHorizontalOffset = 0;
                    }
                    else if ((_preViewImageStartHorizontalOffset + (_movedMousePosX * magnification)) * offsetX >= vm.NavigatorImageWidth - vm.NavigatorViewWidth)
                    {
                        // Past the far edge, the rectangle sits at NavigatorImageWidth minus its
                        // own width and the preview scrolls to ScrollableWidth.
                        vm.NavigatorRectangleMoveX = (vm.NavigatorImageWidth - vm.NavigatorViewWidth);
                        vm.PreViewImageHorizontalOffset = previewScroll.ScrollableWidth;
                    }
                    else
                    {
                        // Within range only the preview offset is set here;
                        // NavigatorRectangleMoveX is not written.
                        vm.PreViewImageHorizontalOffset = _preViewImageStartHorizontalOffset + (_movedMousePosX * magnification);
                    }

                    // The vertical axis follows the same three cases, against NavigatorImageHeight
                    // and ScrollableHeight.
                    if ((_preViewImageStartVerticalOffset + (_movedMousePosY * magnification)) * offsetY <= 0)
                    {
                        vm.NavigatorRectangleMoveY = 0;
                        vm.PreViewImageVerticalOffset = 0;
                    }
                    else if ((_preViewImageStartVerticalOffset + (_movedMousePosY * magnification)) * offsetY >= vm.NavigatorImageHeight - vm.NavigatorViewHeight)
                    {
                        vm.NavigatorRectangleMoveY = (vm.NavigatorImageHeight - vm.NavigatorViewHeight);
                        vm.PreViewImageVerticalOffset = previewScroll.ScrollableHeight;
                    }
                    else
                    {
                        vm.PreViewImageVerticalOffset = _preViewImageStartVerticalOffset + (_movedMousePosY * magnification);
                    }

                    break;
                // For quarter turns the navigator image's width and height are swapped in the
                // far-edge limits, because the turned picture is as wide as the unturned one is
                // tall. The other rules match the case above.
                case (int)RotationAngle.DEG_90:
                case (int)RotationAngle.DEG_270:
                    if ((_preViewImageStartHorizontalOffset + (_movedMousePosX * magnification)) * offsetX <= 0)
                    {
                        // 原因はマウスイベント１２時～0.1秒に取得して、その座標はNavigatorCanvasの外部に取得されるため
                        // →マウスカーソルの広げ起因：即ち左に0.1秒長押しで逃げた
                        vm.NavigatorRectangleMoveX = -0.001;
                        vm.PreViewImageHorizontalOffset = 0;
                    }
                    else if ((_preViewImageStartHorizontalOffset + (_movedMousePosX * magnification)) * offsetX >= vm.NavigatorImageHeight - vm.NavigatorViewWidth)
                    {
                        // The horizontal far limit here uses NavigatorImageHeight, and the
                        // vertical one below uses NavigatorImageWidth.
                        vm.NavigatorRectangleMoveX = (vm.NavigatorImageHeight - vm.NavigatorViewWidth);
                        vm.PreViewImageHorizontalOffset = previewScroll.ScrollableWidth;
                    }
                    else
                    {
                        vm.PreViewImageHorizontalOffset = _preViewImageStartHorizontalOffset + (_movedMousePosX * magnification);
                    }

                    if ((_preViewImageStartVerticalOffset + (_movedMousePosY * magnification)) * offsetY <= 0)
                    {
                        vm.NavigatorRectangleMoveY = 0;
                        vm.PreViewImageVerticalOffset = 0;
                    }
                    else if ((_preViewImageStartVerticalOffset + (_movedMousePosY * magnification)) * offsetY >= vm.NavigatorImageWidth - vm.NavigatorViewHeight)
                    {
                        vm.NavigatorRectangleMoveY = (vm.NavigatorImageWidth - vm.NavigatorViewHeight);
                        vm.PreViewImageVerticalOffset = previewScroll.ScrollableHeight;
                    }
                    else
                    {
                        vm.PreViewImageVerticalOffset = _preViewImageStartVerticalOffset + (_movedMousePosY * magnification);
                    }

                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// PageNoTextBox GetFocus Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PageNoTextBox_GotFocus(object sender, RoutedEventArgs e)
    {
        // Records the page shown when the field gains focus. Every revert path returns to this
        // number, and UpdatePageInfo moves it forward only after a successful jump.
        var vm = (RasterImageViewerVM)this.DataContext;
        copyPageNo = vm.PageNo;
    }

    /// <summary>
    /// PageNoTextBox LostFocus Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void PageNoTextBox_LostFocus(object sender, RoutedEventArgs e)
    {
        // Leaving the field without pressing Enter throws away the typed page: changeflg is false
        // unless Enter started a page move, so an edited PageNo snaps back to copyPageNo.
        var vm = (RasterImageViewerVM)this.DataContext;

        // Enterを押した後に、フォーカスが当たらなかった場合再度、フォーカスを当てる。
        if (!changeflg && vm.PageNo != copyPageNo)
        {
            vm.PageNo = copyPageNo;
        }
    }


    /// <summary>
    /// PageNoTextBoxのKeyDownイベント
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">RoutedEventArgsのインスタンス</param>
    private void PageNoTextBoxKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        // Return is the only key acted on here, and it starts the page-jump flow.
        e.Handled = (e.Key < Key.D0 || e.Key > Key.D9 || (Keyboard.Modifiers & ModifierKeys.Shift) != 0) && !(e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) && e.Key == Key.Return;
        bool buttonInvalidFlg = false;

        if (e.Key == Key.Return)
        {
            var vm = (RasterImageViewerVM)this.DataContext;
            // PageMoveProgressStatus starts at 0 for each attempt. The progress dialog's callback
            // sets it to 2 when the user cancels, and every later callback checks for 2 and
            // reverts instead of going on.
            vm.PageMoveProgressStatus = 0;
            // A new progress dialog is created on every Return press and stored on the model,
            // where the invalid-page handler below can close it.
            vm._model.rivProgressFactory = new RIVProgressFactory(false);
            vm._model.rivProgressFactory.ShowDialog((res, prop) =>
            {
                if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                {                
                    Logger.Error("RIV Progress cancel.");
                    vm.PageMoveProgressStatus = 2;
                }
            });

            // Closes the progress dialog stored on the model when it runs, with AutoClose switched
            // on only around the Close call. Other paths can clear the field, so it is checked.
            Action closeProgress = () =>
            {
                if (vm._model.rivProgressFactory != null)
                {
                    vm._model.rivProgressFactory.AutoClose = true;
                    vm._model.rivProgressFactory.DialogView.Close();
                    vm._model.rivProgressFactory.AutoClose = false;
                }
            };

            // Enterを押した場合、changeflgをtrueにする。
            changeflg = true;
            // changeflg, set just above, keeps PageNoTextBox_LostFocus from reverting while focus
            // moves during the jump. The wait cursor marks the busy state, and
            // SetPageButtonCommand is called again after each cursor change.
            vm.RIVPageCursor = Cursors.Wait;

            vm.SetPageButtonCommand();

            // Pageをブランクで確定した場合、前回有効していたページ入力内容に戻す。
            if (string.Empty.Equals(this.PageNoTextBox.Text))
            {
                // Blank input, non-numeric text and page numbers outside 1 to PageCount all set
                // buttonInvalidFlg and end in the shared error path below. With 12 pages, "0" and
                // "13" are rejected and "12" is accepted.
                buttonInvalidFlg = true;
            }
            else
            {
                // Each callback variable starts null and is filled by the ?? expression at the
                // call, so the lambda is built as it is passed and runs when the view model
                // invokes it.
                Action<bool> checkUserAdjCallback = null;
                {
                    int tempPageNo = 0;

                    if (int.TryParse(this.PageNoTextBox.Text, out tempPageNo))
                    {
                        // ページNoが同一値（移動前のページNo）であれば、有効制御を戻して処理終了
                        if (tempPageNo == copyPageNo)
                        {
                            // 進捗ダイアログを閉じる
                            closeProgress();
                            // カーソル状態を元に戻ししてください
                            vm.RIVPageCursor = Cursors.Arrow;

                            // Entering the current page again restores the arrow cursor and focus,
                            // then returns without saving or loading anything.
                            vm.SetPageButtonCommand();
                            this.PageNoTextBox.Focus();

                            // Enterを連打した時、PageNoにフォーカスを当たらないバッグ対応。
                            changeflg = false;
                            // ページが同一の場合、何もしない。
                            return;
                        }
                        else if (tempPageNo > vm.PageCount || tempPageNo <= 0)
                        {
                            //無効ページ数
                            buttonInvalidFlg = true;
                        }
                        else
                        {
                            // For a valid, different page, IsBusyState is set and the chain runs
                            // CheckUserAdjustment, then SaveColorAdjust, then
                            // SaveTrcInfoWithMinifinisher for the page being left (copyPageNo),
                            // and finally UpdatePageInfo. Each step goes on only if it succeeded
                            // and was not cancelled.
                            vm.IsBusyState = true;
                            vm.CheckUserAdjustment(checkUserAdjCallback ??
                                (checkUserAdjCallback = (res) =>
                                {
                                    // Every callback first checks for a cancel from the progress
                                    // dialog. If one is found, it restores the old page, cursor,
                                    // focus and changeflg and clears IsBusyState.
                                    if(vm.PageMoveProgressStatus == 2)
                                    {
                                        vm.PageNo = copyPageNo;
                                        vm.RIVPageCursor = Cursors.Arrow;
                                        vm.SetPageButtonCommand();
                                        this.PageNoTextBox.Focus();
                                        this.changeflg = false;
                                        vm.IsBusyState = false;
                                        return;
                                    }

                                    // A false result from CheckUserAdjustment skips all saving and
                                    // reverts to the old page.
                                    if(res)
                                    {
                                        Action<bool> sendUIProperty = null;
                                        
                                        vm.SaveColorAdjust(sendUIProperty ??
                                            (sendUIProperty = (result)=>{

                                                Action<bool> sendTrcInfo = null;
                                                // Once colour adjustments are saved, the TRC
                                                // information for the page being left is saved next,
                                                // keyed by copyPageNo.
                                                if (result)
                                                {
                                                    vm.Model.SaveTrcInfoWithMinifinisher(copyPageNo, sendTrcInfo ??
                                                        (sendTrcInfo = (sendResult) =>
                                                        {
                                                            if (vm.PageMoveProgressStatus == 2)
                                                            {
                                                                vm.PageNo = copyPageNo;
                                                                vm.RIVPageCursor = Cursors.Arrow;
                                                                vm.SetPageButtonCommand();
                                                                this.PageNoTextBox.Focus();
                                                                this.changeflg = false;
                                                                vm.IsBusyState = false;
                                                                return;
                                                            }

                                                            // A failed TRC save logs the job and page, shows the
                                                            // save-failure message and reverts, so the viewer
                                                            // stays on the old page.
                                                            if (!sendResult)
                                                            {
                                                                Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.",
                                                                                vm.JobId,
                                                                                copyPageNo);

                                                                // エラーメッセージを表示する
                                                                AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");

                                                                // ページを移動前の情報に戻す
                                                                vm.PageNo = copyPageNo;

                                                                // ボタン状態を上書きする
                                                                vm.RIVPageCursor = Cursors.Arrow;
                                                                vm.SetPageButtonCommand();
                                                                this.PageNoTextBox.Focus();

                                                                // Enterを押した後に、フォーカスが当たらない場合バッグ対応。
                                                                this.changeflg = false;
                                                                vm.IsBusyState = false;
                                                                return;
                                                            }

                                                            // All saves succeeded: IsCancelExecuteFlg is
                                                            // cleared, PageNo takes the requested number and
                                                            // UpdatePageInfo loads it. copyPageNo still holds
                                                            // the old page until that load succeeds.
                                                            vm.IsCancelExecuteFlg = false;
                                                            vm.PageNo = tempPageNo;

                                                            // Perform the page movement process
                                                            this.UpdatePageInfo(vm);
                                                        }));
                                                }
                                                else
                                                {
                                                    // ページを移動前の情報に戻す
                                                    vm.PageNo = copyPageNo;

                                                    // ボタン状態を上書きする
                                                    vm.RIVPageCursor = Cursors.Arrow;
                                                    // A failed SaveColorAdjust reverts the same way,
                                                    // without attempting the TRC save.
                                                    vm.SetPageButtonCommand();
                                                    this.PageNoTextBox.Focus();

                                                    // Enterを押した後に、フォーカスが当たらない場合バッグ対応。
                                                    this.changeflg = false;
                                                    vm.IsBusyState = false;
                                                }
                                            }));
                                    }
                                    else
                                    {
                                        // ページを移動前の情報に戻す
                                        vm.PageNo = copyPageNo;

                                        // ボタン状態を上書きする
                                        vm.RIVPageCursor = Cursors.Arrow;
                                        vm.SetPageButtonCommand();
                                        this.PageNoTextBox.Focus();

                                        // Enterを押した後に、フォーカスが当たらない場合バッグ対応。
                                        this.changeflg = false;
                                        vm.IsBusyState = false;
                                    }
                                }));
                        }
                    }
                    else
                    {
                        // Text that is not an integer, such as "3a", is treated like an
                        // out-of-range page.
                        buttonInvalidFlg = true;
                    }
                }
            }

            // Error handling
            if (buttonInvalidFlg)
            {
                //Pageエラーメッセージを表示する
                AsyncMessage.ShowErrorMessage((sen, ev) =>
                {
                    // 進捗ダイアログを閉じる
                    // The error message's callback closes the progress dialog opened by this
                    // Return press, and then restores the old page number.
                    closeProgress();

                    // ページを移動前の情報に戻す
                    vm.PageNo = copyPageNo;
                }, "RasterImageViewer_PageNo_Outside", null);

                // カーソル状態を元に戻ししてください
                vm.RIVPageCursor = Cursors.Arrow;
                // The cursor, buttons and focus are restored at once, without waiting for the
                // message, and changeflg is cleared so a later focus loss can revert again.
                vm.SetPageButtonCommand();
                this.PageNoTextBox.Focus();

                // Enterを押した後に、フォーカスが当たらない場合バッグ対応。
                this.changeflg = false;
            }
        }
    }

    /// <summary>
    /// Update page information
    /// </summary>
    /// <param name="vm">Model instance</param>
    private void UpdatePageInfo(RasterImageViewerVM vm)
    {
        // ペーパーを移動先のページを取得する。
        vm.ChangPageInfo((result) =>
        {
            // On cancel the old page, cursor and focus are restored. This branch does not return,
            // so the result handling below still runs.
            if(vm.PageMoveProgressStatus == 2)
            {
                vm.PageNo = copyPageNo;
                vm.RIVPageCursor = Cursors.Arrow;
                vm.SetPageButtonCommand();
                this.PageNoTextBox.Focus();
            }

            // A successful load records the original adjustment info and makes the new page the
            // one that later reverts return to.
            if (result)
            {
                vm._model.AddOrgAdjustInfo();
                this.copyPageNo = vm.PageNo;

            }
            else
            {
                // ページを移動前の情報に戻す
                vm.PageNo = copyPageNo;
            }

            // This callback restores the cursor and buttons only when IsCancelExecuteFlg is set;
            // otherwise it leaves the cursor set on Return unchanged.
            if (vm.IsCancelExecuteFlg)
            {
                vm.RIVPageCursor = Cursors.Arrow;
                vm.SetPageButtonCommand();
            }

            // Enterを押した後に、フォーカスが当たらない場合バッグ対応。
            this.PageNoTextBox.Focus();

            // Enterを連打した時、PageNoにフォーカスを当たらないバグ対応。
            changeflg = false;

            // Focus, changeflg and IsBusyState are reset on every outcome, ending the page-move
            // state that Return started.
            vm.IsBusyState = false;
        });
    }

    /// <summary>
    /// 追加、削除ボタンの有効状態
    /// </summary>
    /// <param name="sender">Button</param>
    /// <param name="e">event</param>
    private void ColorSettingClick(object sender, RoutedEventArgs e)
    {
        // Forces an immediate layout pass of the preview view; UpdateLayout runs synchronously.
        this.PreViewWindowView.UpdateLayout();
    }

    /// <summary>
    /// Color setting Selection change event
    /// </summary>
    /// <param name="sender">ComboBox</param>
    /// <param name="e">event</param>
    private void SelectedColorSettingSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Forces an immediate layout of the preview view when a different colour setting is picked
        // in SelectedColorSetting.
        this.PreViewWindowView.UpdateLayout();
    }

    /// <summary>
    /// 色調補整 PreViewImageCanvasMouseRightButtonUpイベント
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">PreViewImageCanvasMouseRightButtonUpイベントのインスタンス</param>
    private void PreViewImageCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;
        // Stores the right-click point, in canvas coordinates, as the position the view model uses
        // for a colour adjustment register point. The double-click handlers below set the same
        // property.
        vm.PreViewImageRightMousePosition = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);
    }

    /// <summary>
    /// 色調補整 OriginalImageCanvasMouseRightButtonUpイベント
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">OriginalImageCanvasMouseRightButtonUpイベントのインスタンス</param>
    private void OriginalImageCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;
        // The same for the original pane, measured on OriginalImageCanvas.
        vm.PreViewImageRightMousePosition = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);

    }

    /// <summary>
    /// Starts the 600 ms timer that resets the click count, after stopping the one the previous
    /// click started; only the latest timer resets the count.
    /// </summary>
    private System.Timers.Timer StartClickResetTimer()
    {
        if (this._clickTimer != null)
        {
            this._clickTimer.Enabled = false;
        }
        System.Timers.Timer spendTime = new System.Timers.Timer(600);
        spendTime.Interval = 600;
        this._clickTimer = spendTime;
        spendTime.Elapsed += (s, ee) =>
            {
                spendTime.Enabled = false;
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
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
    /// 色調補整 PreViewImageCanvasMouseLeftButtonUpイベント
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">PreViewImageCanvasMouseLeftButtonUpイベントのインスタンス</param>
    private void PreViewImageCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        var vm = (RasterImageViewerVM)this.DataContext;
        // Sample points can be registered by double-click only in pointer mode; the other tools
        // use the left button for panning and zooming.
        if (vm.PointerPalmMagnifyingEnable != RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
        {
            return;
        }

        // Clicks are counted, and every second one counts as a double click. Each click starts a
        // 600 ms timer that resets the count when it fires. A first click (count 1, odd) waits; a
        // second click before the reset (count 2, even) registers a point.
        this._clickTime++;

        System.Timers.Timer spendTime = this.StartClickResetTimer();

        // An even count stops the timer and clears the count, so the next click starts a new pair.
        if (this._clickTime % 2 == 0)
        {
            spendTime.Enabled = false;
            this._clickTime = 0;
            Point position = e.GetPosition(this.PreViewWindowView.PreViewImageCanvas);

            // At most 10 points can be visible. With 10 already shown, an information message
            // appears and nothing is added.
            if (vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility.Equals(Visibility.Visible)).ToList().Count >= 10)
            {
                AsyncMessage.ShowInformationMessage((se, ee) =>
                {
                    var result = ee.result;
                }, "RasterImageViewer_RegisterPoint_IsFull", null);
                return;
            }

            // 右クリックポイント取得
            vm.PreViewImageRightMousePosition = position;

            // 追加ボタン押下時の処理
            Dictionary<int, Point> registerPointDict = vm.SetRegisterPointDict();

            // 選択状態：最新に変更
            vm.SelInx = 1;

            // ポイントNoツリー設定
            vm.SetColorAdjustmentData(registerPointDict);

            // ポイントNoツリー可視情報設定
            vm._visiblePointDict = vm.SetRegisterPointVisibility();

            // ポイント設定
            vm.SetRegisterPointProperty(vm._visiblePointDict);

            // ナビゲータレジスタポイント設定
            vm.SetNavigatorRegisterMargin();
            
            // 選択項目をリフレッシュする
            vm.ResetPointNumTreeCmdAndPointNumCmd();

            // In modeless use, the user TRC settings are saved to the model right after every
            // registration, with 0 passed.
            if (vm.IsModeless)
            {
                // マルチ時にユーザー設定情報をModelへ保存してください
                vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
            }
        }
    }

    /// <summary>
    /// 色調補整 OriginalImageCanvasMouseLeftButtonUpイベント
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">OriginalImageCanvasMouseLeftButtonUpイベントのインスタンス</param>
    private void OriginalImageCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        // Same double-click registration for the original pane, with the position measured on
        // OriginalImageCanvas. Unlike the preview pane, SelInx is not set to 1 here.
        var vm = (RasterImageViewerVM)this.DataContext;
        if (vm.PointerPalmMagnifyingEnable != RasterImageViewerVM.PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
        {
            return;
        }

        this._clickTime++;

        // Timing works as in PreViewImageCanvasMouseLeftButtonUp: each click opens a 600 ms
        // window, and every even count registers a point.
        System.Timers.Timer spendTime = this.StartClickResetTimer();

        if (this._clickTime % 2 == 0)
        {
            spendTime.Enabled = false;
            this._clickTime = 0;
            Point position = e.GetPosition(this.PreViewOriginalView.OriginalImageCanvas);

            // Same ten-point limit, counted over all visible points in ColorAdjustmentData.
            if (vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility.Equals(Visibility.Visible)).ToList().Count >= 10)
            {
                AsyncMessage.ShowInformationMessage((se, ee) =>
                {
                    var result = ee.result;
                }, "RasterImageViewer_RegisterPoint_IsFull", null);
                return;
            }

            // 右クリックポイント取得
            vm.PreViewImageRightMousePosition = position;

            // 追加ボタン押下時の処理
            Dictionary<int, Point> registerPointDict = vm.SetRegisterPointDict();

            // ポイントNoツリー設定
            vm.SetColorAdjustmentData(registerPointDict);

            // ポイントNoツリー可視情報設定
            vm._visiblePointDict = vm.SetRegisterPointVisibility();

            // ポイント設定
            vm.SetRegisterPointProperty(vm._visiblePointDict);

            // ナビゲータレジスタポイント設定
            vm.SetNavigatorRegisterMargin();

            // 選択項目をリフレッシュする
            vm.ResetPointNumTreeCmdAndPointNumCmd();

            if (vm.IsModeless)
            {
                // マルチ時にユーザー設定情報をModelへ保存してください
                vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
            }
        }
    }

    /// <summary>
    /// ビュー完了
    /// </summary>
    /// <param name="sender">カウントされていないため</param>
    /// <param name="e">RoutedEventHandlerのインスタンス</param>
    private void RIVProgress_Loaded(object sender, RoutedEventArgs e)
    {
        // Runs on the control's Loaded event, wired in XAML, and stores the current local time as
        // the view model's load end time.
        var vm = (RasterImageViewerVM)this.DataContext;

        vm.RIVLoadEndTime = DateTime.Now;
    }

    /// <summary>
    /// Call to save the brightness when the left mouse up
    /// </summary>
    private void BrightNessSilder_MouseUp(object sender, MouseButtonEventArgs e)
    {
        // On slider release CheckBrightness is turned back on. If the value moved since the press,
        // it is assigned to itself, so the property setter runs again now that CheckBrightness is
        // true.
        var vm = (RasterImageViewerVM)this.DataContext;
        vm.CheckBrightness = true;
        if (Brightness != vm.BrightnessAdjustment)
        {
            vm.BrightnessAdjustment = vm.BrightnessAdjustment;
        }
    }

    /// <summary>
    /// Call  to  backup the brightness when the left mouse down
    /// </summary>
    private void BrightNessSilder_MouseDown(object sender, MouseButtonEventArgs e)
    {
        // On slider press the current value is backed up in Brightness, and CheckBrightness is
        // switched off until the release handler turns it back on.
        var vm = (RasterImageViewerVM)this.DataContext;
        Brightness = vm.BrightnessAdjustment;
        vm.CheckBrightness = false;
    }

    private void PreviewWindow_MouseWheel(object sender, MouseWheelEventArgs e)
    {
        // Ctrl+wheel zooms in or out one step through the same commands as the toolbar and
        // marks the event handled, so the ScrollViewer does not also scroll. Without Ctrl the
        // wheel scrolls as usual.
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

            e.Handled = true;
        }
    }

    private void PreviewWindow_KeyDown(object sender, KeyEventArgs e)
    {
        if ((Keyboard.Modifiers & ModifierKeys.Control) != 0)
        {
            RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;

            // Ctrl+PageUp and Ctrl+PageDown do the same as Ctrl+wheel.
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
    /// For a device-link profile the CMYK before, CMYK after and colour after columns are shown
    /// and the unapplied and applied columns are hidden; for any other opening type it is the
    /// reverse. Columns are matched by their header text, and other columns are left alone.
    /// </summary>
    private void SetVersionDecompositionColumnApply()
    {
        RasterImageViewerVM vm = (RasterImageViewerVM)DataContext;
        if (vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
        {
            foreach (var dcol in this.ImageDegradationWindowView.VersionDecomposition.Columns.ToList())
            {
                if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title)
                {
                    dcol.Visibility = Visibility.Collapsed;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Applied_Title)
                {
                    dcol.Visibility = Visibility.Collapsed;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title)
                {
                    dcol.Visibility = Visibility.Visible;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title)
                {
                    dcol.Visibility = Visibility.Visible;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title)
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
                if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Unapplied_Title)
                {
                    dcol.Visibility = Visibility.Visible;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_Applied_Title)
                {
                    dcol.Visibility = Visibility.Visible;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title)
                {
                    dcol.Visibility = Visibility.Collapsed;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title)
                {
                    dcol.Visibility = Visibility.Collapsed;
                    continue;
                }
                else if (dcol.Header.ToString() == TalviTec.PPSP.Foundation.Resources.Messages.DataGridStrings.RasterImageViewer_VersionDecompositionDataGrid_ColorAfter_Title)
                {
                    dcol.Visibility = Visibility.Collapsed;
                    continue;
                }
            }
        }
    }
}
}
