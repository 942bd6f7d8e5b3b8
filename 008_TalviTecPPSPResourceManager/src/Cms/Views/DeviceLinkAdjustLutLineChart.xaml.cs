namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Services;
    using static TalviTec.PPSP.Services.CommonInfoEnum;

    /// <summary>
    /// DeviceLinkAdjustLutLineChart 
    /// </summary>
    public partial class DeviceLinkAdjustLutLineChart
    {
        #region Define DependencyProperty

        /// <summary>
        /// The defaults describe a 256 by 256 pixel canvas with a value range of 0 to 100 and grid
        /// lines every 25 units.
        /// </summary>
        public static readonly DependencyProperty CanvasWidthProperty =
            Register<int>("CanvasWidth", 256, null);

        public static readonly DependencyProperty CanvasHeightProperty =
            Register<int>("CanvasHeight", 256, null);

        public static readonly DependencyProperty CanvasXMaxValueProperty =
            Register<int>("CanvasXMaxValue", 100, null);

        public static readonly DependencyProperty CanvasYMaxValueProperty =
            Register<int>("CanvasYMaxValue", 100, null);

        public static readonly DependencyProperty CanvasXMinValueProperty =
            Register<int>("CanvasXMinValue", 0, null);

        public static readonly DependencyProperty CanvasYMinValueProperty =
            Register<int>("CanvasYMinValue", 0, null);

        public static readonly DependencyProperty CanvasIntervalValueProperty =
            Register<int>("CanvasIntervalValue", 25, null);

        /// <summary>
        /// DependencyPropertyの新規設定
        /// </summary>
        /// <typeparam name="T">Generic type</typeparam>
        /// <param name="name">Property name</param>
        /// <param name="defaultValue">Default value</param>
        /// <param name="propertyChangedCallback">PropertyChanged method</param>
        /// <returns>DependencyProperty</returns>
        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            // All properties of this chart are registered with this control as owner and an
            // optional change callback; none here pass one, so changing a value after loading does
            // not redraw the grid.
            return DependencyProperty.Register(name, typeof(T), typeof(DeviceLinkAdjustLutLineChart), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        /// <summary>
        /// Gets or sets CanvasWidth property
        /// </summary>
        public int CanvasWidth
        {
            get { return (int)this.GetValue(CanvasWidthProperty); }
            set { this.SetValue(CanvasWidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets CanvasHeight property
        /// </summary>
        public int CanvasHeight
        {
            get { return (int)this.GetValue(CanvasHeightProperty); }
            set { this.SetValue(CanvasHeightProperty, value); }
        }

        /// <summary>
        /// Gets or sets CanvasXMaxValue property
        /// </summary>
        public int CanvasXMaxValue
        {
            get { return (int)this.GetValue(CanvasXMaxValueProperty); }
            set { this.SetValue(CanvasXMaxValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets CanvasYMaxValue property
        /// </summary>
        public int CanvasYMaxValue
        {
            get { return (int)this.GetValue(CanvasYMaxValueProperty); }
            set { this.SetValue(CanvasYMaxValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets CanvasXMinValue property
        /// </summary>
        public int CanvasXMinValue
        {
            get { return (int)this.GetValue(CanvasXMinValueProperty); }
            set { this.SetValue(CanvasXMinValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets CanvasYMinValue property
        /// </summary>
        public int CanvasYMinValue
        {
            get { return (int)this.GetValue(CanvasYMinValueProperty); }
            set { this.SetValue(CanvasYMinValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets CanvasIntervalValue property
        /// </summary>
        public int CanvasIntervalValue
        {
            get { return (int)this.GetValue(CanvasIntervalValueProperty); }
            set { this.SetValue(CanvasIntervalValueProperty, value); }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the DeviceLinkAdjustLutLineChart class.
        /// </summary>
        public DeviceLinkAdjustLutLineChart()
        {
            this.InitializeComponent();

            // Loadedイベントをデリゲートに追加
            this.Loaded += new RoutedEventHandler(this.DeviceLinkAdjustLutLineChart_Loaded);
        }

        /// <summary>
        /// Display background grid.
        /// </summary>
        private void DeviceLinkAdjustLutLineChart_Loaded(object sender, RoutedEventArgs e)
        {
            // The grid is drawn on Loaded; a second Loaded event, such as after the control
            // is removed and re-added, replaces the lines already on the canvas.
            this.DrawBackGround();
        }

        /// <summary>
        /// Display background.
        /// </summary>
        private void DrawBackGround()
        {
            this.BackGroundCanvas.Children.Clear();

            int hCount = 0;
            int wCount = 0;
            Color bgColor = default(Color);
            bgColor = Colors.Black;

            double offsetY = 0;
            // The remainder of the maximum value by the interval shifts the horizontal lines down
            // so they fall on multiples of the interval counted from the top value; with 100 and
            // 25 it is 0 and no shift is applied.
            double offsetModY = this.CanvasYMaxValue % this.CanvasIntervalValue;

            // The interval divided by itself is 1 in integer arithmetic, so the offset equals the
            // remainder; an interval of 0 throws here.
            offsetY = ((this.CanvasIntervalValue / this.CanvasIntervalValue) * offsetModY);

            // With the defaults, 256 / 25 = 10 and no remainder, so 9 horizontal lines are drawn;
            // a remainder adds one more line, starting at the offset itself.
            hCount = (this.CanvasHeight / this.CanvasIntervalValue) - ((offsetModY == 0) ? 1 : 0);
            // One line fewer than the number of whole intervals, so with the defaults 9 vertical
            // lines at x = 25 to 225.
            wCount = (this.CanvasWidth / this.CanvasIntervalValue) - 1;

            for (int i = 1; i <= hCount; i++)
            {
                // Without a remainder the first line lies one interval down; with one, at the offset.
                int lineIndex = (offsetModY == 0) ? i : i - 1;
                Polyline poly = new Polyline();
                Point p1 = new Point(0, lineIndex * this.CanvasIntervalValue + offsetY);
                poly.Points.Add(p1);
                Point p2 = new Point(this.CanvasWidth, lineIndex * this.CanvasIntervalValue + offsetY);
                poly.Points.Add(p2);
                poly.Width = this.CanvasWidth;
                poly.Height = this.CanvasHeight;

                // A dash of 3 followed by a gap of 2 gives the dotted style; a gap of 0 makes the
                // line solid.
                poly.StrokeDashArray.Add(3);
                if (i > 1)
                {
                    // A horizontal line is solid where the value it marks is a multiple of 100 or
                    // zero; with the defaults the second line marks 100 - 50 = 50 and stays
                    // dotted.
                    if ((((this.CanvasYMaxValue - offsetModY) - lineIndex * this.CanvasIntervalValue) % 100) == 0 ||
                        ((this.CanvasYMaxValue - offsetModY) - lineIndex * this.CanvasIntervalValue) == 0)
                    {
                        poly.StrokeDashArray.Add(0);
                    }
                    else
                    {
                        poly.StrokeDashArray.Add(2);
                    }
                }
                else
                {
                    // The first line is always dotted, whatever value it marks.
                    poly.StrokeDashArray.Add(2);
                }

                poly.Stroke = new SolidColorBrush(bgColor);

                // Add the Polyline to the Canvas.
                this.BackGroundCanvas.Children.Add(poly);
            }

            for (int i = 1; i <= wCount; i++)
            {
                Polyline poly = new Polyline();
                Point p1 = new Point(this.CanvasIntervalValue * i, 0);
                poly.Points.Add(p1);
                Point p2 = new Point(this.CanvasIntervalValue * i, this.CanvasHeight);
                poly.Points.Add(p2);
                poly.Width = this.CanvasWidth;
                poly.Height = this.CanvasHeight;

                poly.StrokeDashArray.Add(3);
                poly.StrokeDashArray.Add(2);
                poly.Stroke = new SolidColorBrush(bgColor);

                // Add the Polyline to the Canvas.
                this.BackGroundCanvas.Children.Add(poly);
            }
        }

        /// <summary>
        /// Display Lut.
        /// </summary>
        private void DrawLut()
        {
        }

        /// <summary>
        /// Display Lut.
        /// </summary>
        private void SetPolyAllLine()
        {
        }

        /// <summary>
        /// setline
        /// </summary>
        /// <param name="polyLine">object</param>
        /// <param name="colorKind">color</param>
        /// <param name="LutData">Lut</param>
        private void SetPolyLine(Polyline polyLine, CommonInfoEnum.COMM_COLOR_TYPE colorKind, Framework.ObservableCollectionWithSort<byte> LutData)
        {
            // Cyan, magenta and yellow get their own colour; every other colour kind, including
            // unexpected values, is drawn in black.
            Color updateColor = default(Color);
            switch (colorKind)
            {
                case COMM_COLOR_TYPE.C:
                    updateColor = Colors.Cyan;
                    break;

                case COMM_COLOR_TYPE.M:
                    updateColor = Colors.Magenta;
                    break;

                case COMM_COLOR_TYPE.Y:
                    updateColor = Colors.Yellow;
                    break;

                // BLACK
                default:
                    updateColor = Colors.Black;
                    break;
            }

            // draw line from LutData point.
            for (int i = 0; i < LutData.Count; i++)
            {
                // Add points to Polyline element.
                //// Color is Y:0 ⇔ Y:100
                Point updatePoint = new Point(i, (this.CanvasYMaxValue - 1) - LutData[i]);
                // Each table entry becomes one point at x equal to its index, and the y value is
                // flipped so that larger entries sit higher; with a maximum of 100, an entry of 0
                // is drawn at y 99 and an entry of 99 at y 0.
                polyLine.Points.Add(updatePoint);
            }

            // Set the color of the Polyline.
            polyLine.Stroke = new SolidColorBrush(updateColor);

            // Add the Polyline to the Canvas.
            this.CanvasControl.Children.Add(polyLine);
        }
    }
}
