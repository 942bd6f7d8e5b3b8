/*
 * Shows this ItemsControl's items as a pop-up menu where its Owner element gets a left mouse
 * button release. The Owner setter hooks that release. The handler applies the template, records
 * the click in screen coordinates and opens a Popup. UpdatePopupState lays a nearly transparent
 * topmost overlay window over the main window, switches the visual state and sets Popup.IsOpen.
 * When the popup opens, it is placed at the click point plus the offset properties. The menu
 * closes on a mouse down on the overlay window, on a mouse down on the overlay canvas outside the
 * frame shapes, or when a SimpleMenuItem is selected.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using System.Windows.Media;

using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// UpdatePopupState moves between these two states as the menu opens and closes.
    /// </summary>
    [TemplateVisualState(Name = "Opened", GroupName = "PopupStates")]
    [TemplateVisualState(Name = "Closed", GroupName = "PopupStates")]
    public class SimpleMenu : ItemsControl
    {
        #region template element definition...
        /// <summary>
        /// Zero-size off-screen tool window that owns _overlayWindow; both are created by
        /// OpenOverlayWindow and closed and cleared by CloseOverlayWindow.
        /// </summary>
        private Window _overlayWindowOwner;
        /// <summary>
        /// Borderless topmost window laid over the main window while the menu is open; any mouse
        /// down on it closes the menu.
        /// </summary>
        private Window _overlayWindow;
        /// <summary>
        /// Assign the popup and canvas through PopupElement and OverlayCanvasElement, whose setters
        /// move the event handlers and set the needed properties.
        /// </summary>
        private Popup _popupElement;
        private Canvas _canvasElement;
        private Panel _contentElement;
        private Shape _rectangleElement;
        private Shape _polygonElement;
        /// <summary>
        /// Screen coordinates of the last owner click, written by CalcClickPoint and read by
        /// GetPopupPosition; starts at (0,0).
        /// </summary>
        private Point _ptMouseClick;

        private void SetPopupElementProperty()
        {
            // Needed for transparent areas of the popup's content to render as transparent.
            _popupElement.AllowsTransparency = true;
        }

        private void AddPopupElementEventHandler()
        {
            if (_popupElement != null) _popupElement.Opened += new EventHandler(_popupElement_Opened);
        }

        private void RemovePopupElementEventHandler()
        {
            // Works on the current _popupElement, so PopupElement's setter has to call it before
            // the field is replaced.
            if (_popupElement != null) _popupElement.Opened -= new EventHandler(_popupElement_Opened);
        }

        private void SetOverlayCanvasElementProperty()
        {
            // Alpha 1 of 255 leaves the canvas practically invisible, while the non-null
            // background still lets it receive mouse downs over its whole area.
            _canvasElement.Background = new SolidColorBrush(Color.FromArgb(0x01, 0x00, 0x00, 0x00));
        }

        /// <summary>
        /// Runs each time the popup opens: it places the popup, then sizes the overlay canvas to
        /// the content panel's actual size so both cover the same area.
        /// </summary>
        private void _popupElement_Opened(object sender, EventArgs e)
        {
            AlignPopup();           // 表示位置調整処理：Popup母体
            AlignPopupContent();    // 表示位置調整処理：Popupコンテンツ

            if (PopupContentElement != null && OverlayCanvasElement != null)
            {
                OverlayCanvasElement.Width = PopupContentElement.ActualWidth;
                OverlayCanvasElement.Height = PopupContentElement.ActualHeight;
            }
        }

        /// <summary>
        /// Example: a click at screen (200, 300) with HorizontalOffset 5 and VerticalOffset 0 gives
        /// (205, 300).
        /// </summary>
        private Point GetPopupPosition()
        {
            return new Point(
                _ptMouseClick.X + HorizontalOffset,
                _ptMouseClick.Y + VerticalOffset
            );
        }

        /// <summary>
        /// InputHitTest returns the shape itself only when the point lies on a part of it that
        /// takes input; a missing shape counts as a miss.
        /// </summary>
        private bool IsClickInPopup(MouseButtonEventArgs e)
        {
            if (RectangleFrameElement != null)
            {
                var hitpoint = e.GetPosition(RectangleFrameElement);
                if (RectangleFrameElement.InputHitTest(hitpoint) == RectangleFrameElement)
                {
                    return true;
                }
            }
            if (PolygonFrameElement != null)
            {
                var hitpoint = e.GetPosition(PolygonFrameElement);
                if (PolygonFrameElement.InputHitTest(hitpoint) == PolygonFrameElement)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the popup offsets from GetPopupPosition, then raises the popup by the height of
        /// each frame shape that exists. Example: click Y 300, VerticalOffset 0, a rectangle 80
        /// high and a polygon 10 high give a popup VerticalOffset of 210.
        /// </summary>
        private void AlignPopup()
        {
            // 表示位置調整処理：Popup母体
            if (PopupElement != null)
            {
                var offset = GetPopupPosition();

                PopupElement.HorizontalOffset = offset.X;
                PopupElement.VerticalOffset = offset.Y;

                if (RectangleFrameElement != null)
                {
                    PopupElement.VerticalOffset -= RectangleFrameElement.ActualHeight;
                }
                if (PolygonFrameElement != null)
                {
                    PopupElement.VerticalOffset -= PolygonFrameElement.ActualHeight;
                }
            }
        }

        private void AlignPopupContent()
        {
        }

        /// <summary>
        /// Does nothing without a popup or with no items, so an empty menu never opens. The overlay
        /// window is shown before IsOpen becomes true, and it is closed before IsOpen becomes
        /// false.
        /// </summary>
        private void UpdatePopupState(bool isOpen)
        {
            if (PopupElement != null && Items.Count > 0)
            {
                if (isOpen)
                {
                    OpenOverlayWindow();
                    VisualStateManager.GoToState(this, "Opened", true);
                }
                else
                {
                    CloseOverlayWindow();
                    VisualStateManager.GoToState(this, "Closed", true);
                }

                PopupElement.IsOpen = isOpen;
            }
        }

        private void OpenOverlayWindow()
        {
            // Closing any overlay left from an earlier opening keeps at most one pair of overlay
            // windows alive.
            CloseOverlayWindow();

            // Placed at (-100, -100) with zero size and no taskbar entry, so the owner window
            // stays out of sight.
            _overlayWindowOwner = new Window();
            _overlayWindowOwner.WindowStyle = WindowStyle.ToolWindow;
            _overlayWindowOwner.ShowInTaskbar = false;
            _overlayWindowOwner.Left = _overlayWindowOwner.Top = -100;
            _overlayWindowOwner.Width = _overlayWindowOwner.Height = 0;
            _overlayWindowOwner.Show(); // 出さないとオーナーのフォーカスが変わる。
            _overlayWindow = new Window();
            _overlayWindow.Owner = _overlayWindowOwner;
            _overlayWindow.WindowStyle = WindowStyle.None;
            // WPF allows a transparent window only with WindowStyle.None, which the line above
            // sets.
            _overlayWindow.AllowsTransparency = true;
            // The same almost invisible brush as the overlay canvas, so a click anywhere on the
            // window reaches its MouseDown handler.
            _overlayWindow.Background = new SolidColorBrush(Color.FromArgb(0x01, 0x00, 0x00, 0x00));
            // When the main window is maximized, the overlay covers the work area from (0,0);
            // otherwise it copies the main window's position and actual size.
            if (Application.Current.MainWindow.WindowState == WindowState.Maximized)
            {
                _overlayWindow.Top = _overlayWindow.Left = 0;
                _overlayWindow.Width = SystemParameters.WorkArea.Width;
                _overlayWindow.Height = SystemParameters.WorkArea.Height;
            }
            else
            {
                _overlayWindow.Top = Application.Current.MainWindow.Top;
                _overlayWindow.Left = Application.Current.MainWindow.Left;
                _overlayWindow.Width = Application.Current.MainWindow.ActualWidth;
                _overlayWindow.Height = Application.Current.MainWindow.ActualHeight;
            }

            _overlayWindow.ShowInTaskbar = false;
            _overlayWindow.MouseDown += new MouseButtonEventHandler(_overlayWindow_MouseDown);
            _overlayWindow.Topmost = true;
            _overlayWindow.Show();
        }

        /// <summary>
        /// Each window is skipped when already null; this runs on every close and at the start of
        /// every open.
        /// </summary>
        private void CloseOverlayWindow()
        {
            if (_overlayWindowOwner != null)
            {
                _overlayWindowOwner.Close();
                _overlayWindowOwner = null;
            }
            if (_overlayWindow != null)
            {
                _overlayWindow.MouseDown -= new MouseButtonEventHandler(_overlayWindow_MouseDown);
                _overlayWindow.Close();
                _overlayWindow = null;
            }
        }

        private void _overlayWindow_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // OverlayWindow以外の場所がクリックされたら、メニューは閉じる。
            var hitpoint = e.GetPosition(Application.Current.MainWindow);

            UpdatePopupState(false);

            // The element under the click in the main window receives the same mouse-down args, so
            // the click that closed the menu also acts on what lies beneath the overlay. Nothing
            // is raised when the hit test finds nothing or finds something that is not a
            // UIElement.
            var inputElement = Application.Current.MainWindow.InputHitTest(hitpoint);
            if (inputElement != null)
            {
                var el = inputElement as UIElement;
                if (el != null)
                {
                    el.RaiseEvent(e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Converts the click from owner coordinates to screen coordinates; when Owner is not a
        /// FrameworkElement, the previous point stays in use.
        /// </summary>
        private void CalcClickPoint(MouseButtonEventArgs e)
        {
            var element = Owner as System.Windows.FrameworkElement;
            if (element == null) return;

            var point = element.PointToScreen(e.GetPosition(element));
            this._ptMouseClick.X = point.X;
            this._ptMouseClick.Y = point.Y;
        }

        #region null preventor from derived event...
        private void AddOverlayCanvasElementEventHandler()
        {
            if (_canvasElement != null) _canvasElement.MouseDown += new MouseButtonEventHandler(_canvasElement_MouseDown);
        }
        private void RemoveOverlayCanvasElementEventHandler()
        {
            if (_canvasElement != null) _canvasElement.MouseDown -= new MouseButtonEventHandler(_canvasElement_MouseDown);
        }

        /// <summary>
        /// A click on either frame shape is marked handled and leaves the menu open; any other
        /// point on the canvas closes the menu the same way a click on the overlay window does.
        /// </summary>
        private void _canvasElement_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (IsClickInPopup(e))
            {
                e.Handled = true;
                return;
            }
            // オーバーレイにマウスダウンイベントが来た場合には、消去。
            _overlayWindow_MouseDown(sender, e);
        }
        #endregion

        #region Property preventor from derived event...
        private void SelectItemUnderMouse()
        {
        }
        #endregion

        #region Dependency Properties...
        public static readonly DependencyProperty MenuContentMarginProperty =
            DependencyProperty.Register("MenuContentMargin", typeof(Thickness), typeof(SimpleMenu), new PropertyMetadata((d, e) => { }));

        /// <summary>
        /// GetPopupPosition adds these offsets to the click point; there is no change callback, so
        /// a new value takes effect at the next opening.
        /// </summary>
        public static readonly DependencyProperty HorizontalOffsetProperty =
            DependencyProperty.Register("HorizontalOffset", typeof(double), typeof(SimpleMenu), new PropertyMetadata((d, e) => { }));

        public static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.Register("VerticalOffset", typeof(double), typeof(SimpleMenu), new PropertyMetadata((d, e) => { }));

        public Thickness MenuContentMargin
        {
            get { return (Thickness)GetValue(MenuContentMarginProperty); }
            set { SetValue(MenuContentMarginProperty, value); }
        }

        public double HorizontalOffset
        {
            get { return (double)GetValue(HorizontalOffsetProperty); }
            set { SetValue(HorizontalOffsetProperty, value); }
        }

        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }
        #endregion 

        #region Public Properties...
        public bool IsOpen
        {
            // False while no popup exists.
            get { return PopupElement != null && PopupElement.IsOpen; }
            set 
            {
            }
        }
        #endregion

        #region open/close...
        private void Open()
        {
            // 動的構成の場合、開けないので、開く物を生成する。
            if (PopupElement == null)
            {
               // The menu becomes the popup's child, and the PopupElement setter turns on
               // transparency and hooks the Opened handler.
               PopupElement = new Popup() { Child = this };
            }
            UpdatePopupState(true);
        }

        private void Close()
        {
            UpdatePopupState(false);
        }
        #endregion

        #region Template Property definitions...
        /// <summary>
        /// The setter unhooks Opened from the old popup before the field changes, then configures
        /// and hooks the new popup; assigning null only unhooks.
        /// </summary>
        private Popup PopupElement
        {
            get { return _popupElement; }
            set
            {
                if (_popupElement != null) RemovePopupElementEventHandler();
                _popupElement = value;
                if (_popupElement != null)
                {
                    SetPopupElementProperty();
                    AddPopupElementEventHandler();
                }
            }
        }

        /// <summary>
        /// オーバーレイのキャンバス
        /// </summary>
        private Canvas OverlayCanvasElement
        {
            get { return _canvasElement; }
            // Same swap as PopupElement, applied to the canvas MouseDown handler and its
            // background.
            set
            {
                if (_canvasElement != null) RemoveOverlayCanvasElementEventHandler();
                _canvasElement = value;
                if (_canvasElement != null)
                {
                    SetOverlayCanvasElementProperty();
                    AddOverlayCanvasElementEventHandler();
                }
            }
        }
        private Panel PopupContentElement
        {
            get { return _contentElement; }
            set { _contentElement = value; }
        }

        private Shape RectangleFrameElement
        {
            get { return _rectangleElement; }
            set { _rectangleElement = value; }
        }

        private Shape PolygonFrameElement
        {
            get { return _polygonElement; }
            set { _polygonElement = value; }
        }
        #endregion

        public SimpleMenu()
        {
            // Makes the control use the default style keyed by this type.
            this.DefaultStyleKey = typeof(SimpleMenu);
            this._ptMouseClick = new Point(0, 0);
        }

        /// <summary>
        /// Each part may be missing: a missing part becomes null and the code that uses it checks
        /// for null, and Open builds a popup when PART_Popup is absent.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // テンプレート取得。
            PopupElement = this.GetTemplateChild("PART_Popup") as Popup;
            OverlayCanvasElement = this.GetTemplateChild("PART_Overlay") as Canvas;
            PopupContentElement = this.GetTemplateChild("PART_Content") as Panel;
            RectangleFrameElement = this.GetTemplateChild("PART_RectangleFrame") as Shape;
            PolygonFrameElement = this.GetTemplateChild("PART_PolygonFrame") as Shape;

            // event作っておく
            foreach (var item in Items)
            {
                // Only items that are SimpleMenuItem and already in Items at this point get the
                // Selected handler that closes the menu.
                var simplemenuitem = item as SimpleMenuItem;
                if (simplemenuitem != null)
                {
                    simplemenuitem.Selected += new RoutedEventHandler(menuItem_Selected);
                }
            }
        }

        void menuItem_Selected(object sender, RoutedEventArgs e)
        {
            UpdatePopupState(false);
        }

        internal DependencyObject _owner;
        public DependencyObject Owner
        {
            get
            {
                return this._owner;
            }
            // Moves both handlers from the old owner to the new one. An owner that is not a
            // FrameworkElement is stored but gets no handlers, so it never opens the menu.
            set
            {
                if (_owner != null)
                {
                    var oldElement = _owner as System.Windows.FrameworkElement;
                    if (oldElement != null)
                    {
                        oldElement.MouseLeftButtonUp -= new MouseButtonEventHandler(HandleOwnerMouseLeftButtonUp);
                        oldElement.DataContextChanged -= new DependencyPropertyChangedEventHandler(HandleOwnerDataContextChanged);
                    }
                }
                _owner = value;
                if (_owner != null)
                {
                    var newElement = _owner as System.Windows.FrameworkElement;
                    if (newElement != null)
                    {
                        newElement.MouseLeftButtonUp += new MouseButtonEventHandler(HandleOwnerMouseLeftButtonUp);
                        newElement.DataContextChanged += new DependencyPropertyChangedEventHandler(HandleOwnerDataContextChanged);
                    }
                }
            }
        }

        private void HandleOwnerMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!Owner.Equals(sender)) return;

            // Makes sure the template parts have been fetched before the click point is used and
            // the popup opens.
            this.ApplyTemplate();
            CalcClickPoint(e);
            SelectItemUnderMouse();
            Open();
        }

        /// <summary>
        /// Copies the owner's new DataContext onto the menu, so item bindings follow the owner.
        /// </summary>
        private void HandleOwnerDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext != e.NewValue)
            {
                this.DataContext = e.NewValue;
            }
        }
    }
}
