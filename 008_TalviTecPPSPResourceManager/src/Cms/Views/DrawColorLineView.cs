/*
 * Draws a color-density chart as WPF polylines on the inherited ThumbnailsCurve surface, and opens
 * a larger density dialog on double-click. Both load paths hide the inherited axis surfaces and
 * labels, paint the background, then call DrawLine for the data curves and DrawScale for the
 * dashed guides. DrawSolidLineScale adds a frame, ticks and 0–100 labels, but only from
 * ExpandView_Loaded or when ExpandViewType equals 1u. Data Y values are scaled so that 0 sits at
 * the bottom edge and MAXVALUE at the top. MouseClickManager tells single clicks from double
 * clicks: the first click starts a timer thread, and a second click within the interval counts as
 * a double click.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Input;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 色密度折线图（划线）
    /// </summary>
    public class DrawColorLineView : ThumbnailsView
    {
        private const double SCALE_ONE = 1.0;
        private const double SCALE_TWO = 2.0;
        private const uint SCALE_TEN = 10;
        /// <summary>
        /// The data value drawn at the top edge of the plot. Vertically, each pixel stands for
        /// MAXVALUE divided by ThumbnailCurvesWidthAndHeight data units.
        /// </summary>
        private const double MAXVALUE = 2.2;
        /// <summary>
        /// Dash pattern for the guide lines: 3 units drawn, then a 2-unit gap. WPF StrokeDashArray
        /// measures these in multiples of the stroke thickness.
        /// </summary>
        private const uint SCALELENGTH_3 = 3;
        private const uint SCALELENGTH_2 = 2;
        private const uint ORIGINPOINT = 0;
        private const uint STROKETHICKNESS = 1;
        private const uint TARGET_DATA_INDEX = 0;
        private const uint CURRENT_DATA_INDEX = 1;
        /// <summary>
        /// The index into the color and point lists whose series DrawLine draws thicker and dashed.
        /// </summary>
        private const uint PREDICTED_DATA_INDEX = 2;
        /// <summary>
        /// Holds the manager whose HandleClick is currently attached to MouseLeftButtonUp; it is
        /// null until the first Loaded call.
        /// </summary>
        private MouseClickManager _candidateListClickManager = null;
        /// <summary>
        /// Builds the thumbnail chart. Drawing follows InitThumbnailsWidthAndHeight, and every
        /// drawing step sizes itself from ThumbnailCurvesWidthAndHeight and ThumbnailPointsWidth.
        /// The dashed guides are added after the data, so they render on top of the curves.
        /// Children are not cleared here, so each call adds to whatever ThumbnailsCurve already
        /// holds.
        /// </summary>
        public override void ThumbnailsView_Loaded(object sender, RoutedEventArgs e)
        {
            //坐标轴
            this.InitThumbnailsWidthAndHeight();
            // The inherited axis surfaces and labels are hidden; this view draws its own guides
            // into ThumbnailsCurve instead.
            this.DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            this.DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYEnd.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYMiddle.Visibility = Visibility.Collapsed;
            this.lblThumbnailsStart.Visibility = Visibility.Collapsed;
            this.lblThumbnailsXMiddle.Visibility = Visibility.Collapsed;
            this.lblThumbnailsXEnd.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYComment.Visibility = Visibility.Collapsed;
            // 背景色
            this.DrawingSurfaceThumbnails.Background = new SolidColorBrush(InputBackground);

            //折线
            this.DrawLine(InputLineStrokeList, InputPointsList);

            // 绘制坐标轴，画背景双虚线
            DrawScale();

            // 双击弹出色密度折线图
            if (_candidateListClickManager != null)
            {
                this.MouseLeftButtonUp -= _candidateListClickManager.HandleClick;
            }
            _candidateListClickManager = new MouseClickManager(this);
            // The handler reads ExpandViewType each time it fires, not when it is attached, so a
            // later change to ExpandViewType takes effect on the next double click. The dialog
            // opens only when the value equals 0u.
            _candidateListClickManager.DoubleClick += (c, et) =>
            {
                if (ExpandViewType.Equals(0u))
                {
                    this.ShowDensityColorsDialog();
                }
            };
            // A new manager and handler are attached on every Loaded event and the previous
            // handler is detached first, so each click reaches only one manager.
            this.MouseLeftButtonUp += _candidateListClickManager.HandleClick;

            // 绘制坐标轴 实线
            if (ExpandViewType.Equals(1u))
            {
                // The solid frame, ticks and labels are added only when ExpandViewType equals 1u.
                // For any other value, the chart shows just the curves and the dashed guides.
                DrawSolidLineScale();
            }
        }

        /// <summary>
        /// 放大视图
        /// </summary>
        public void ExpandView_Loaded()
        {
            // Clear画布
            ThumbnailsCurve.Children.Clear();
            //坐标轴
            this.InitThumbnailsWidthAndHeight();
            // Because ThumbnailsCurve was cleared above, repeated calls replace the drawing
            // instead of stacking copies. The remaining steps match ThumbnailsView_Loaded, except
            // that the solid frame is always drawn and no click handling is attached.
            this.DrawingSurfaceThumbnailsH.Visibility = Visibility.Collapsed;
            this.DrawingSurfaceThumbnailsV.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYEnd.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYMiddle.Visibility = Visibility.Collapsed;
            this.lblThumbnailsStart.Visibility = Visibility.Collapsed;
            this.lblThumbnailsXMiddle.Visibility = Visibility.Collapsed;
            this.lblThumbnailsXEnd.Visibility = Visibility.Collapsed;
            this.lblThumbnailsYComment.Visibility = Visibility.Collapsed;
            // 背景色
            this.DrawingSurfaceThumbnails.Background = new SolidColorBrush(InputBackground);

            //折线
            this.DrawLine(InputLineStrokeList, InputPointsList);

            // 绘制坐标轴，画背景双虚线
            DrawScale();

            // 绘制坐标轴 实线
            DrawSolidLineScale();
        }

        /// <summary>
        /// 弹出色密度折线图
        /// </summary>
        public void ShowDensityColorsDialog()
        {
            // Hands the full ALLDensityColor set to the dialog factory, which builds the larger
            // chart.
            CalibDensityColorsFactory calib = new CalibDensityColorsFactory(ALLDensityColor);
            calib.ShowDialog((str, res) =>
            {
            });

        }


        /// <summary>
        /// 绘制折线
        /// </summary>
        /// <param name="inputLineStrokeList"></param>
        /// <param name="inputPointsList"></param>
        private void DrawLine(List<Color> inputLineStrokeList, List<PointCollection> inputPointsList)
        {
            // Nothing is drawn when either list is null. Each color i is paired with
            // inputPointsList[i], so the point list needs at least as many entries as the color
            // list, or the indexer throws.
            if (inputLineStrokeList != null && InputPointsList != null)
            {
                for (int i = 0; i < inputLineStrokeList.Count; i++)
                {
                    Polyline polyLine = new Polyline();
                    polyLine.Stroke = new SolidColorBrush(inputLineStrokeList[i]);

                    // The series at index 2 is drawn 2 pixels thick with the dash array {1.5}
                    // (SCALE_TWO * 3 / 4). Every other series keeps the default solid stroke of
                    // thickness 1.
                    if (i == PREDICTED_DATA_INDEX)
                    {
                        polyLine.StrokeThickness = 2;
                        polyLine.StrokeDashArray = new DoubleCollection() { SCALE_TWO * 3 / 4 };
                    }

                    PointCollection pointCollectionTemp = inputPointsList[i];
                    // n is points per pixel, and dividing X by it maps X in the range 0..Count
                    // across 0..ThumbnailPointsWidth. For example, 100 points on a plot 350 wide
                    // give n = 100/350, so X = 50 lands at 175. An empty collection never enters
                    // the loop, and its polyline is added with no points.
                    double n = (double)pointCollectionTemp.Count / (double)ThumbnailPointsWidth;
                    // coefficient is data units per pixel, and subtracting from the height flips
                    // the axis so larger values sit higher. With a height of 220, coefficient is
                    // 0.01, so a value of 1.0 maps to 220 - 100 = 120 pixels from the top.
                    double coefficient = MAXVALUE / ThumbnailCurvesWidthAndHeight;
                    // Every point in the collection is read, matching the Count used for n.
                    for (int j = 0; j < pointCollectionTemp.Count; j++)
                    {
                        Point point = new Point();
                        point.X = (double)(pointCollectionTemp[j].X / n);
                        point.Y = (ThumbnailCurvesWidthAndHeight - pointCollectionTemp[j].Y / coefficient);
                        // A value above MAXVALUE gives a negative pixel Y. The loop stops there,
                        // so later points of this series are not drawn even if they return to
                        // range.
                        if (point.Y < 0)
                        {
                            break;
                        }
                        // A negative value lands below the bottom edge, and that point is left out
                        // of the line. Values from 0 to MAXVALUE inclusive are added.
                        if (point.Y > ThumbnailCurvesWidthAndHeight)
                        {
                            point.Y = ThumbnailCurvesWidthAndHeight;
                        }
                        else
                        {
                            polyLine.Points.Add(point);
                        }
                    }
                    // Series are added in list order, so later series render over earlier ones
                    // where they cross.
                    ThumbnailsCurve.Children.Add(polyLine);
                }
            }
        }

        /// <summary>
        /// 坐标轴双虚线
        /// </summary>
        private void DrawScale()
        {
            Polyline polyLine1 = new Polyline();    // 绘制纵坐标中的1线位置
            Polyline polyLine2 = new Polyline();    // 绘制纵坐标中的2线位置
            Polyline polyLine3 = new Polyline();    // 绘制横坐标中的50线位置

            // This is the same scale DrawLine uses, so the guides at values 1.0 and 2.0 line up
            // with the curves. With a height of 220, they sit at y = 120 and y = 20.
            double coefficient = MAXVALUE / ThumbnailCurvesWidthAndHeight;
            double maxValueLength1 = SCALE_ONE / coefficient;
            double maxValueLength2 = SCALE_TWO / coefficient;

            // Point is a value type, so reusing one variable is harmless: each Add stores the
            // coordinates as they are at that moment.
            Point point = new Point(ORIGINPOINT, ThumbnailCurvesWidthAndHeight - maxValueLength1);
            polyLine1.Points.Add(point);

            // Both horizontal guides run along X from 0 to ThumbnailCurvesWidthAndHeight, the same
            // value that sets the plot height.
            point.X = ThumbnailCurvesWidthAndHeight;
            point.Y = ThumbnailCurvesWidthAndHeight - maxValueLength1;
            polyLine1.Points.Add(point);

            point.X = ORIGINPOINT;
            point.Y = ThumbnailCurvesWidthAndHeight - maxValueLength2;
            polyLine2.Points.Add(point);

            point.X = ThumbnailCurvesWidthAndHeight;
            point.Y = ThumbnailCurvesWidthAndHeight - maxValueLength2;
            polyLine2.Points.Add(point);

            // The vertical guide sits at half of ThumbnailCurvesWidthAndHeight and runs from the
            // top edge (0) to the bottom edge.
            point.X = ThumbnailCurvesWidthAndHeight / 2;
            point.Y = ORIGINPOINT;
            polyLine3.Points.Add(point);

            point.X = ThumbnailCurvesWidthAndHeight / 2;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine3.Points.Add(point);

            //添加刻度
            Color lineColor = Colors.Black;
            polyLine1.Stroke = new SolidColorBrush(lineColor);
            polyLine2.Stroke = new SolidColorBrush(lineColor);
            polyLine3.Stroke = new SolidColorBrush(lineColor);

            polyLine1.StrokeThickness = STROKETHICKNESS;
            polyLine2.StrokeThickness = STROKETHICKNESS;
            polyLine3.StrokeThickness = STROKETHICKNESS;

            polyLine1.StrokeDashArray.Add(SCALELENGTH_3);
            polyLine1.StrokeDashArray.Add(SCALELENGTH_2);

            polyLine2.StrokeDashArray.Add(SCALELENGTH_3);
            polyLine2.StrokeDashArray.Add(SCALELENGTH_2);

            polyLine3.StrokeDashArray.Add(SCALELENGTH_3);
            polyLine3.StrokeDashArray.Add(SCALELENGTH_2);

            ThumbnailsCurve.Children.Add(polyLine1);
            ThumbnailsCurve.Children.Add(polyLine2);
            ThumbnailsCurve.Children.Add(polyLine3);
        }

        /// <summary>
        /// 坐标轴实线
        /// </summary>
        private void DrawSolidLineScale()
        {
            Polyline polyLine1 = new Polyline(); // 绘制横坐标中的10 线位置
            Polyline polyLine2 = new Polyline(); // 绘制横坐标中的20 线位置
            Polyline polyLine3 = new Polyline(); // 绘制横坐标中的30 线位置
            Polyline polyLine4 = new Polyline(); // 绘制横坐标中的40 线位置
            Polyline polyLine5 = new Polyline(); // 绘制横坐标中的60 线位置
            Polyline polyLine6 = new Polyline(); // 绘制横坐标中的70 线位置
            Polyline polyLine7 = new Polyline(); // 绘制横坐标中的80 线位置
            Polyline polyLine8 = new Polyline(); // 绘制横坐标中的90 线位置
            Polyline polyLine9 = new Polyline(); // 绘制四边位置
            Polyline polyLine10 = new Polyline(); // 绘制四边位置
            Polyline polyLine11 = new Polyline(); // 绘制四边位置
            Polyline polyLine12 = new Polyline(); // 绘制四边位置

            double coefficient = MAXVALUE / ThumbnailPointsWidth;
            double maxValueLength1 = SCALE_TEN / coefficient;

            Point point = new Point(ORIGINPOINT, ThumbnailPointsWidth - maxValueLength1);

            // Each tick is a 10-pixel vertical stroke, from height - 10 up to the bottom edge,
            // placed at k tenths of ThumbnailPointsWidth for k = 1–4 and 6–9. The 5 is skipped.
            // With a width of 350, ticks fall at 35, 70, 105, 140, 210, 245, 280 and 315.
            point.X = ThumbnailPointsWidth / SCALE_TEN;
            // Here SCALE_TEN serves as the tick length in pixels, not as a data value.
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine1.Points.Add(point);

            point.X = ThumbnailPointsWidth / SCALE_TEN;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine1.Points.Add(point);

            point.X = SCALE_TWO * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine2.Points.Add(point);

            point.X = SCALE_TWO * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine2.Points.Add(point);


            point.X = 3 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine3.Points.Add(point);

            point.X = 3 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine3.Points.Add(point);


            point.X = 4 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine4.Points.Add(point);

            point.X = 4 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine4.Points.Add(point);


            point.X = 6 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine5.Points.Add(point);

            point.X = 6 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine5.Points.Add(point);


            point.X = 7 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine6.Points.Add(point);

            point.X = 7 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine6.Points.Add(point);


            point.X = 8 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine7.Points.Add(point);

            point.X = 8 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine7.Points.Add(point);


            point.X = 9 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight - SCALE_TEN;
            polyLine8.Points.Add(point);

            point.X = 9 * (ThumbnailPointsWidth / SCALE_TEN);
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine8.Points.Add(point);

            // polyLine9 through polyLine12 trace the left, top, bottom and right edges in that
            // order. The frame is ThumbnailPointsWidth across and ThumbnailCurvesWidthAndHeight
            // down.
            point.X = ORIGINPOINT;
            point.Y = ORIGINPOINT;
            polyLine9.Points.Add(point);

            point.X = ORIGINPOINT;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine9.Points.Add(point);


            point.X = ORIGINPOINT;
            point.Y = ORIGINPOINT;
            polyLine10.Points.Add(point);

            point.X = ThumbnailPointsWidth;
            point.Y = ORIGINPOINT;
            polyLine10.Points.Add(point);

            point.X = ORIGINPOINT;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine11.Points.Add(point);

            point.X = ThumbnailPointsWidth;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine11.Points.Add(point);


            point.X = ThumbnailPointsWidth;
            point.Y = ORIGINPOINT;
            polyLine12.Points.Add(point);

            point.X = ThumbnailPointsWidth;
            point.Y = ThumbnailCurvesWidthAndHeight;
            polyLine12.Points.Add(point);

            //添加刻度
            Color lineColor = Colors.Black;
            // The frame and ticks are solid black at thickness 1, with no dash array, unlike the
            // guides from DrawScale.
            polyLine1.Stroke = new SolidColorBrush(lineColor);
            polyLine2.Stroke = new SolidColorBrush(lineColor);
            polyLine3.Stroke = new SolidColorBrush(lineColor);
            polyLine4.Stroke = new SolidColorBrush(lineColor);
            polyLine5.Stroke = new SolidColorBrush(lineColor);
            polyLine6.Stroke = new SolidColorBrush(lineColor);
            polyLine7.Stroke = new SolidColorBrush(lineColor);
            polyLine8.Stroke = new SolidColorBrush(lineColor);

            polyLine9.Stroke = new SolidColorBrush(lineColor);
            polyLine10.Stroke = new SolidColorBrush(lineColor);
            polyLine11.Stroke = new SolidColorBrush(lineColor);
            polyLine12.Stroke = new SolidColorBrush(lineColor);

            polyLine1.StrokeThickness = STROKETHICKNESS;
            polyLine2.StrokeThickness = STROKETHICKNESS;
            polyLine3.StrokeThickness = STROKETHICKNESS;
            polyLine4.StrokeThickness = STROKETHICKNESS;
            polyLine5.StrokeThickness = STROKETHICKNESS;
            polyLine6.StrokeThickness = STROKETHICKNESS;
            polyLine7.StrokeThickness = STROKETHICKNESS;
            polyLine8.StrokeThickness = STROKETHICKNESS;

            polyLine9.StrokeThickness = STROKETHICKNESS;
            polyLine10.StrokeThickness = STROKETHICKNESS;
            polyLine11.StrokeThickness = STROKETHICKNESS;
            polyLine12.StrokeThickness = STROKETHICKNESS;

            ThumbnailsCurve.Children.Add(polyLine1);
            ThumbnailsCurve.Children.Add(polyLine2);
            ThumbnailsCurve.Children.Add(polyLine3);
            ThumbnailsCurve.Children.Add(polyLine4);
            ThumbnailsCurve.Children.Add(polyLine5);
            ThumbnailsCurve.Children.Add(polyLine6);
            ThumbnailsCurve.Children.Add(polyLine7);
            ThumbnailsCurve.Children.Add(polyLine8);

            ThumbnailsCurve.Children.Add(polyLine9);
            ThumbnailsCurve.Children.Add(polyLine10);
            ThumbnailsCurve.Children.Add(polyLine11);
            ThumbnailsCurve.Children.Add(polyLine12);

            // The labels use fixed margins and do not move when the plot size changes. Every label
            // sits 350 pixels down. Label 0 is offset to -2, and labels 10 through 100 step by 35,
            // from 22 to 337.
            Label label0 = new Label();
            label0.Height = 25;
            label0.Width = 25;
            label0.Content = "0";
            label0.Margin = new Thickness(-2, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label0);

            Label label10 = new Label();
            label10.Height = 25;
            label10.Width = 25;
            label10.Content = "10";
            label10.Margin = new Thickness(22, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label10);

            Label label20 = new Label();
            label20.Height = 25;
            label20.Width = 25;
            label20.Content = "20";
            label20.Margin = new Thickness(57, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label20);

            Label label30 = new Label();
            label30.Height = 25;
            label30.Width = 25;
            label30.Content = "30";
            label30.Margin = new Thickness(92, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label30);

            Label label40 = new Label();
            label40.Height = 25;
            label40.Width = 25;
            label40.Content = "40";
            label40.Margin = new Thickness(127, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label40);

            Label label50 = new Label();
            label50.Height = 25;
            label50.Width = 25;
            label50.Content = "50";
            label50.Margin = new Thickness(162, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label50);

            Label label60 = new Label();
            label60.Height = 25;
            label60.Width = 25;
            label60.Content = "60";
            label60.Margin = new Thickness(197, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label60);

            Label label70 = new Label();
            label70.Height = 25;
            label70.Width = 25;
            label70.Content = "70";
            label70.Margin = new Thickness(232, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label70);

            Label label80 = new Label();
            label80.Height = 25;
            label80.Width = 25;
            label80.Content = "80";
            label80.Margin = new Thickness(267, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label80);

            Label label90 = new Label();
            label90.Height = 25;
            label90.Width = 25;
            label90.Content = "90";
            label90.Margin = new Thickness(302, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label90);

            // Width 35 rather than 25 leaves room for three digits.
            Label label100 = new Label();
            label100.Height = 25;
            label100.Width = 35;
            label100.Content = "100";
            label100.Margin = new Thickness(337, 350, 0, 0);
            ThumbnailsCurve.Children.Add(label100);
        }
    }

    /// <summary>
    /// 支持单机和双击事件管理器
    /// </summary>
    public class MouseClickManager
    {
        // 双击事件保持时间：260ms
        private const int DEFAULT_CLICK_INTERVAL = 260;
        #region Events

        /// <summary>
        /// 单击事件
        /// </summary>
        public event MouseButtonEventHandler Click;

        /// <summary>
        /// 双击事件
        /// </summary>
        public event MouseButtonEventHandler DoubleClick;

        #endregion

        #region Private Properties

        /// <summary>
        /// 是否点击
        /// </summary>
        private bool Clicked
        {
            // True from a first click until either a second click or the timer thread clears it.
            // It is read and written only inside lock(this).
            get;
            set;
        }

        /// <summary>
        /// 点击对象
        /// </summary>
        private Control Control
        {
            get;
            set;
        }

        /// <summary>
        /// 点击间隔时间
        /// </summary>
        private int Interval
        {
            get;
            set;
        }

        #endregion

        #region Ctor

        public MouseClickManager(Control control)
            : this(control, DEFAULT_CLICK_INTERVAL)
        {
        }

        /// <summary>
        /// Control is kept only for its Dispatcher, which OnClick uses to reach the UI thread.
        /// Interval is in milliseconds, because it is passed to Thread.Sleep.
        /// </summary>
        public MouseClickManager(Control control, int interval)
        {
            Clicked = false;
            Control = control;
            Interval = interval;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// 单击或双击调用的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void HandleClick(object sender, MouseButtonEventArgs e)
        {
            // The lock serializes this method against ResetThread on the worker thread, so a
            // second click and the timer expiry cannot both act on the same first click.
            lock (this)
            {
                // On a second click within Interval, the flag is cleared before DoubleClick is
                // raised, so the sleeping thread later finds it false and raises no Click. Clicks
                // at 0 and 200 ms give one DoubleClick. Clicks at 0 and 300 ms give a Click at
                // about 260 ms, and the second click starts a new cycle.
                if (Clicked)
                {
                    Clicked = false;
                    OnDoubleClick(sender, e);
                }
                else // 如果没被点击
                {
                    // 将点击状态设为已点击
                    Clicked = true;
                    // Each first click starts its own thread. The mouse event args go to that
                    // thread, so the delayed Click carries the original event data.
                    ParameterizedThreadStart threadStart = new ParameterizedThreadStart(ResetThread); //双击时间线程
                    Thread thread = new Thread(threadStart); //创建一个线程

                    thread.Start(e);// 将事件参数传入
                }
            }
        }

        #endregion

        #region Private Function

        /// <summary>
        /// 在一段时间后触发单击事件
        /// </summary>
        /// <param name="state"></param>
        private void ResetThread(object state)
        {
            // Runs on the worker thread. If the flag is still set after the wait, no second click
            // arrived, so the click is treated as a single click.
            Thread.Sleep(Interval); // 间隔时间				
            lock (this)
            {
                if (Clicked)
                {
                    Clicked = false;
                    var ee = (MouseButtonEventArgs)state;

                    // The manager itself is passed as sender, not the element that raised the
                    // mouse event.
                    OnClick(this, ee);
                }
            }
        }

        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClick(object sender, MouseButtonEventArgs e)
        {

            if (Click != null)
            {
                // Click is raised from the worker thread, so BeginInvoke queues it on the
                // Control's dispatcher without waiting. Its handlers therefore run on the UI
                // thread, after ResetThread has released the lock.
                Control.Dispatcher.BeginInvoke(Click, sender, e);
            }

        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (DoubleClick != null)
            {
                // DoubleClick runs directly on the thread that called HandleClick, which is the UI
                // thread for mouse events, and still inside the lock. In DrawColorLineView, this
                // is where the density dialog opens.
                DoubleClick(sender, e);
            }
        }

        #endregion
    }
}
