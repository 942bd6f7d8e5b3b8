/*
 * Shows arbitrary content in a templated Popup named PART_Popup that callers open and close
 * through Open and Close. OnApplyTemplate fetches the popup, lets it show transparent regions, and
 * walks the visual tree up to the top Window, whose move and visibility events are then watched.
 * Opening copies HorizontalOffset and VerticalOffset onto the popup, adds PlacementVisual's origin
 * in popup coordinates, switches the Opened or Closed visual state and only then sets IsOpen.
 * Nothing happens until a template with PART_Popup is applied and Content is non-null. While it is
 * open, a window move closes and reopens the popup, and hiding the window closes it.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;

    [TemplateVisualState(Name = "Closed", GroupName = "PopupStates")]
    [TemplateVisualState(Name = "Opened", GroupName = "PopupStates")]
    public class BalloonPopup : Control
    {
        /// <summary>
        /// Top Window found in the visual tree; assigned only through RootVisual so that the event
        /// hooks follow it.
        /// </summary>
        private Window _rootVisual;

        private Popup _popupElement;

        /// <summary>
        /// The setter unhooks LocationChanged and IsVisibleChanged from the old window before
        /// hooking the new one, so only one window feeds this control, and setting the same window
        /// twice does not subscribe twice.
        /// </summary>
        private Window RootVisual
        {
            get { return _rootVisual; }
            set
            {
                if (null != _rootVisual)
                {
                    _rootVisual.LocationChanged -= new System.EventHandler(_rootVisual_LocationChanged);
                    _rootVisual.IsVisibleChanged -= new System.Windows.DependencyPropertyChangedEventHandler(_rootVisual_IsVisibleChanged);
                }

                _rootVisual = value;

                if (null != _rootVisual)
                {
                    _rootVisual.LocationChanged += new System.EventHandler(_rootVisual_LocationChanged);
                    _rootVisual.IsVisibleChanged += new DependencyPropertyChangedEventHandler(_rootVisual_IsVisibleChanged);
                }
            }
        }

        /// <summary>
        /// Needs PopupElement fetched first. The loop climbs VisualTreeHelper parents until none is
        /// left; the last element reached becomes RootVisual if it is a Window, otherwise null, as
        /// when the control is not yet inside a window's tree.
        /// </summary>
        private void OnApplyTemplateImpl()
        {
            if (null != PopupElement)
            {
                PopupElement.AllowsTransparency = true;
            }

            // PopupElement に対する親Window を取得する
            DependencyObject nextParent = this;
            DependencyObject nowParent;

            while (null != nextParent)
            {
                nowParent = nextParent;
                nextParent = VisualTreeHelper.GetParent(nowParent);

                if (null == nextParent)
                {
                    // Runs only on the last pass, when nowParent has no parent.
                    RootVisual = nowParent as Window;
                }
            }
        }

        /// <summary>
        /// A popup is a window of its own, so without this it could stay on screen after the owner
        /// window is hidden.
        /// </summary>
        private void _rootVisual_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (null != RootVisual && false == RootVisual.IsVisible)
            {
                if (null != PopupElement && true == PopupElement.IsOpen)
                {
                    // Popup を Close する
                    UpdatePopupState(false);
                }
            }
        }

        /// <summary>
        /// A Popup does not follow its owner window when that window moves; toggling IsOpen makes
        /// it place itself again. The offsets are not recomputed here, only in UpdatePopupState.
        /// </summary>
        private void _rootVisual_LocationChanged(object sender, System.EventArgs e)
        {
            if (IsOpen && null != PopupElement)
            {
                PopupElement.IsOpen = false;
                PopupElement.IsOpen = true;
            }
        }

        /// <summary>
        /// Content also gates the popup: while it is null, Open and Close do nothing and IsOpen
        /// reports false.
        /// </summary>
        public object Content
        {
            get
            {
                return this.GetValue(ContentProperty);
            }
            set
            {
                this.SetValue(ContentProperty, value);
            }
        }

        /// <summary>
        /// The Content of the Popup has a Margin inside the Popup itself.
        /// Getter and Setter.
        /// </summary>
        public Thickness ContentMargin
        {
            get
            {
                return (Thickness)GetValue(ContentMarginProperty);
            }
            set
            {
                SetValue(ContentMarginProperty, value);
            }
        }

        /// <summary>
        /// Optional element whose top-left corner, mapped into the popup's coordinates, is added to
        /// the offsets each time the popup opens.
        /// </summary>
        public UIElement PlacementVisual
        {
            get
            {
                return (UIElement)GetValue(PlacementVisualProperty);
            }
            set
            {
                SetValue(PlacementVisualProperty, value);
            }
        }

        public double HorizontalOffset
        {
            get
            {
                return (double)GetValue(HorizontalOffsetProperty);
            }
            set
            {
                SetValue(HorizontalOffsetProperty, value);
            }
        }

        public double VerticalOffset
        {
            get
            {
                return (double)GetValue(VerticalOffsetProperty);
            }
            set
            {
                SetValue(VerticalOffsetProperty, value);
            }
        }

        /// <summary>
        /// Reports the popup's state only when both the popup part and Content exist. The setter
        /// ignores its value, so opening and closing go through Open and Close.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return (null != PopupElement && null != Content) ? PopupElement.IsOpen : false;
            }
            set { }
        }

        public void Open()
        {
            UpdatePopupState(true);
        }

        public void Close()
        {
            UpdatePopupState(false);
        }

        private Popup PopupElement
        {
            get { return _popupElement; }
            set { _popupElement = value; }
        }

        public BalloonPopup()
        {
            // Required to initialize variables
            this.DefaultStyleKey = typeof(BalloonPopup);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            PopupElement = this.GetTemplateChild("PART_Popup") as Popup;
            OnApplyTemplateImpl();
        }

        /// <summary>
        /// Offsets are computed anew on each open, so changes made to HorizontalOffset,
        /// VerticalOffset or PlacementVisual while the popup is open apply at the next Open.
        /// Example: a HorizontalOffset of 10 and a PlacementVisual origin at (40, 5) in popup space
        /// give the popup a HorizontalOffset of 50 and a VerticalOffset of VerticalOffset + 5.
        /// </summary>
        private void UpdatePopupState(bool isOpen)
        {
            // Without the popup part or Content, both opening and closing are skipped and the
            // visual state stays as it was.
            if ((null != PopupElement) && (null != Content))
            {
                if (isOpen)
                {
                    //
                    // 座標補正
                    // 
                    // Open する際は, このタイミングで補正処理を行う
                    //
                    PopupElement.HorizontalOffset = HorizontalOffset;
                    PopupElement.VerticalOffset = VerticalOffset;

                    // PLACEMENT VISUAL の補正
                    if (null != PlacementVisual)
                    {
                        // Transforming the point (0, 0) yields where PlacementVisual's top-left
                        // lies relative to the popup.
                        GeneralTransform transform = PlacementVisual.TransformToVisual(PopupElement);
                        Point point = transform.Transform(new Point(0, 0));
                        PopupElement.HorizontalOffset += point.X;
                        PopupElement.VerticalOffset += point.Y;
                    }

                    //
                    // 表示状態を変更
                    //
                    VisualStateManager.GoToState(this, "Opened", true);
                }
                else
                {
                    //
                    // 表示状態を変更
                    //
                    VisualStateManager.GoToState(this, "Closed", true);
                }

                //
                // Set the Popup as Open or Closed.
                //
                PopupElement.IsOpen = isOpen;
            }
        }

        /// <summary>
        /// The five change callbacks have empty bodies; new values are read only when the popup
        /// next opens.
        /// </summary>
        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnContentMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnPlacementVisualPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnHorizontalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnVerticalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// No default values are given, so Content starts as null, both offsets as 0,
        /// PlacementVisual as null and ContentMargin as an empty Thickness.
        /// </summary>
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(
                "Content",
                typeof(object),
                typeof(BalloonPopup),
                new PropertyMetadata(OnContentPropertyChanged));

        public static readonly DependencyProperty ContentMarginProperty =
            DependencyProperty.Register(
                "ContentMargin",
                typeof(Thickness),
                typeof(BalloonPopup),
                new PropertyMetadata(OnContentMarginPropertyChanged));

        public static readonly DependencyProperty PlacementVisualProperty =
            DependencyProperty.Register(
                "PlacementVisual",
                typeof(UIElement),
                typeof(BalloonPopup),
                new PropertyMetadata(OnPlacementVisualPropertyChanged));

        public static readonly DependencyProperty HorizontalOffsetProperty =
            DependencyProperty.Register(
                "HorizontalOffset",
                typeof(double),
                typeof(BalloonPopup),
                new PropertyMetadata(OnHorizontalOffsetPropertyChanged));

        public static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.Register(
                "VerticalOffset",
                typeof(double),
                typeof(BalloonPopup),
                new PropertyMetadata(OnVerticalOffsetPropertyChanged));
    }
}
