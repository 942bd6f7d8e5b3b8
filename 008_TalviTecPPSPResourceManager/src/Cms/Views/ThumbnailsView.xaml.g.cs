namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using System.Windows.Interactivity;
    using TalviTec.PPSP.Controls;
    
    
    /// <summary>
    /// ThumbnailsView
    /// </summary>
    // The named elements, InitializeComponent and Connect come from ThumbnailsView.xaml.
    public partial class ThumbnailsView : System.Windows.Controls.UserControl {
        
        public Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>> AllItemsSource
        {
            get { return (Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>>)GetValue(AllItemsSourceProperty); }
            set { SetValue(AllItemsSourceProperty, value); }
        }
        
        public static readonly DependencyProperty AllItemsSourceProperty = DependencyProperty.Register("AllItemsSource", typeof(Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>>), typeof(ThumbnailsView), null);
           
        public TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem> CurrentItemsSource
        {
            get { return (TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>)GetValue(CurrentItemsSourceProperty); }
            set { SetValue(CurrentItemsSourceProperty, value); }
        }
        
        public static readonly DependencyProperty CurrentItemsSourceProperty = DependencyProperty.Register("CurrentItemsSource", typeof(TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>), typeof(ThumbnailsView), new PropertyMetadata(OnCurrentItemsSourceChanged));
        
        private static void OnCurrentItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsView aThumbnailsView = d as ThumbnailsView;
            if (aThumbnailsView.ColorTypeValue != null)
            {
                int nColorValue = int.Parse(aThumbnailsView.ColorTypeValue.ToString());
                if (nColorValue == (int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_INOUT)
                    aThumbnailsView.SetInOutData();
                else
                    aThumbnailsView.AllItemsSource[(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE), aThumbnailsView.ColorTypeValue, true)] = aThumbnailsView.CurrentItemsSource;
                aThumbnailsView.DrawThumbnailSingleLineOrAllLine();
            }
        }
        
        public bool ShowAllColorCurves
        {
            get { return (bool)GetValue(ShowAllColorCurvesProperty); }
            set { SetValue(ShowAllColorCurvesProperty, value); }
        }

        public static readonly DependencyProperty ShowAllColorCurvesProperty =DependencyProperty.Register("ShowAllColorCurves", typeof(bool), typeof(ThumbnailsView), new PropertyMetadata(OnShowAllColorCurvesChanged));

        private static void OnShowAllColorCurvesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsView aThumbnailsView = d as ThumbnailsView;
            if (aThumbnailsView.ColorTypeValue != null)
            {
                aThumbnailsView.DrawThumbnailSingleLineOrAllLine();
            }
        }

        public bool ShowAllColorCurvesEnable
        {
            get { return (bool)GetValue(ShowAllColorCurvesEnableProperty); }
            set { SetValue(ShowAllColorCurvesEnableProperty, value); }
        }
        
        public static readonly DependencyProperty ShowAllColorCurvesEnableProperty = DependencyProperty.Register("ShowAllColorCurvesEnable", typeof(bool), typeof(ThumbnailsView), new PropertyMetadata(OnShowAllColorCurvesEnableChanged));


        private static void OnShowAllColorCurvesEnableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsView aThumbnailsView = d as ThumbnailsView;
            if (aThumbnailsView.ColorTypeValue != null)
            {
                aThumbnailsView.DrawThumbnailSingleLineOrAllLine();
            }
        }
        
        public string ColorTypeValue
        {
            get { return (string)GetValue(ColorTypeValueProperty); }
            set { SetValue(ColorTypeValueProperty, value); }
        }

        public static readonly DependencyProperty ColorTypeValueProperty = DependencyProperty.Register("ColorTypeValue", typeof(string), typeof(ThumbnailsView), new PropertyMetadata(OnColorTypeValueChanged));



        private string strBeforeColorValue = string.Empty;
        
        /// <summary> Check the column value of the Color of the event </summary>
        private static void OnColorTypeValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsView aThumbnailsView = d as ThumbnailsView;
            if (aThumbnailsView.ColorTypeValue != null)
            {
                aThumbnailsView.strBeforeColorValue = null == e.OldValue ? string.Empty : e.OldValue.ToString();
                aThumbnailsView.DrawThumbnailSingleLineOrAllLine();
            }
        }

        public List<PointCollection> InputPointsList
        {
            get { return (List<PointCollection>)GetValue(InputPointsListProperty); }
            set { SetValue(InputPointsListProperty, value); }
        }

        public List<Color> InputLineStrokeList
        {
            get { return (List<Color>)GetValue(InputLineStrokeListProperty); }
            set { SetValue(InputLineStrokeListProperty, value); }
        }

        public Color InputBackground
        {
            get { return (Color)GetValue(InputBackgroundProperty); }
            set { SetValue(InputBackgroundProperty, value); }
        }

        public UInt32 ExpandViewType
        {
            get { return (UInt32)GetValue(ExpandViewTypeProperty); }
            set { SetValue(ExpandViewTypeProperty, value); }
        }

        public CMYK_DENSITYCLOR_T ALLDensityColor
        {
            get { return (CMYK_DENSITYCLOR_T)GetValue(ALLDensityColorProperty); }
            set { SetValue(ALLDensityColorProperty, value); }
        }

        public int CoordinateEnd
        {
            get { return (int)GetValue(CoordinateEndProperty); }
            set { SetValue(CoordinateEndProperty, value); }
        }

        public int CoordinateMiddle
        {
            get { return (int)GetValue(CoordinateMiddleProperty); }
            set { SetValue(CoordinateMiddleProperty, value); }
        }

        public string CoordinateYComment
        {
            get { return (string)GetValue(CoordinateYCommentProperty); }
            set { SetValue(CoordinateYCommentProperty, value); }
        }

        public int CoordinateStart
        {
            get { return (int)GetValue(CoordinateStartProperty); }
            set { SetValue(CoordinateStartProperty, value); }
        }

        public int ThumbnailPointsWidth
        {
            get { return (int)GetValue(ThumbnailPointsWidthProperty); }
            set { SetValue(ThumbnailPointsWidthProperty, value); }
        }

        public int ThumbnailCurvesWidthAndHeight
        {
            get { return (int)GetValue(ThumbnailCurvesWidthAndHeightProperty); }
            set { SetValue(ThumbnailCurvesWidthAndHeightProperty, value); }
        }

        public int ThumbnailMaxNumPoints
        {
            get { return (int)GetValue(ThumbnailMaxNumPointsProperty); }
            set { SetValue(ThumbnailMaxNumPointsProperty, value); }
        }

        public double CanvasXAndYRatioValue
        {
            get { return (double)GetValue(CanvasXAndYRatioValueProperty); }
            set { SetValue(CanvasXAndYRatioValueProperty, value); }
        }

        internal static DependencyProperty Register<T>(string name, T defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            return DependencyProperty.Register(name, typeof(T), typeof(ThumbnailsView), new PropertyMetadata(defaultValue, propertyChangedCallback));
        }

        public static readonly DependencyProperty InputPointsListProperty = Register<List<PointCollection>>("InputPointsList", null, null);
        public static readonly DependencyProperty InputLineStrokeListProperty = Register<List<Color>>("InputLineStrokeList", null,null);
        public static readonly DependencyProperty InputBackgroundProperty = Register<Color>("InputBackground", Colors.Gray, null);
        public static readonly DependencyProperty ExpandViewTypeProperty = Register<UInt32>("ExpandViewType", 0, null);
        public static readonly DependencyProperty ALLDensityColorProperty = Register<CMYK_DENSITYCLOR_T>("ALLDensityColor", new CMYK_DENSITYCLOR_T(), null);
        public static readonly DependencyProperty CoordinateEndProperty = Register<int>("CoordinateEnd", 10, null);
        public static readonly DependencyProperty CoordinateYCommentProperty = Register<string>("CoordinateYComment", "", null);
        public static readonly DependencyProperty CoordinateMiddleProperty = Register<int>("CoordinateMiddle", 5, null);
        public static readonly DependencyProperty CoordinateStartProperty = Register<int>("CoordinateStart", 0, null);
        public static readonly DependencyProperty ThumbnailPointsWidthProperty = Register<int>("ThumbnailPointsWidth", 110, null);
        public static readonly DependencyProperty ThumbnailCurvesWidthAndHeightProperty = Register<int>("ThumbnailCurvesWidthAndHeight", 110, null);
        public static readonly DependencyProperty ThumbnailMaxNumPointsProperty = Register<int>("ThumbnailMaxNumPoints", 102, null);
        public static readonly DependencyProperty CanvasXAndYRatioValueProperty = Register<double>("CanvasXAndYRatioValue", 1.0, null);

        private Color Rect_Violet_Color = Color.FromArgb(255, 238, 130, 238);
        private double rectangleWidthHeight = 3;

        private const string COLOR_TYPE_DEFAULT_VALUE = "-1";
        private const double CURVES_MIN_UNIT = 0.01;
        private const string STRING_SPACE = " ";

        public ThumbnailsView()
        {
            this.InitializeComponent();
            this.AllItemsSource = new Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>>();
            this.Loaded += new RoutedEventHandler(ThumbnailsView_Loaded);

            this.lblThumbnailsYEnd.Margin = new Thickness(0,-14,0,0);
            this.lblThumbnailsXEnd.Margin = new Thickness(0, 0,-15,0);
        }

        public virtual void ThumbnailsView_Loaded(object sender, RoutedEventArgs e)
        {
            InitCoordinateContent();
            InitThumbnailsWidthAndHeight();
            DrawThumbnailSingleLineOrAllLine();
        }

        #region Init Thumbnails Content

        /// <summary> Initialization Thumbnails Label Content </summary>
        private void InitCoordinateContent()
        {
            this.lblThumbnailsStart.Content = CoordinateStart.ToString();
            this.lblThumbnailsXMiddle.Content = this.CoordinateMiddle.ToString();
            this.lblThumbnailsXEnd.Content = this.CoordinateEnd.ToString() + STRING_SPACE;
            this.lblThumbnailsYMiddle.Content = this.CoordinateMiddle.ToString();
            this.lblThumbnailsYEnd.Content = this.CoordinateEnd.ToString();
            this.lblThumbnailsYComment.Content = this.CoordinateYComment.ToString();
        }

        public void InitThumbnailsWidthAndHeight()
        {
            DrawingSurfaceThumbnails.Width = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsH.Width = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsV.Width = ThumbnailCurvesWidthAndHeight;
            ThumbnailsCurve.Width = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnails.Height = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsH.Height = ThumbnailCurvesWidthAndHeight;
            DrawingSurfaceThumbnailsV.Height = ThumbnailCurvesWidthAndHeight;
            ThumbnailsCurve.Height = ThumbnailCurvesWidthAndHeight;
        }

        /// <summary> To determine whether Collection and Point data from each other </summary>
        private bool ComparePointData(TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem> Collection, TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem> Point)
        {
            if (Collection.Count != Point.Count)
                return false;
            else
            {
                foreach (TalviTec.PPSP.Framework.Models.ControlPointItem item in Point)
                {
                    IEnumerable<TalviTec.PPSP.Framework.Models.ControlPointItem> query = from nitem in Collection
                                                                                          where item.OutValue - nitem.OutValue == 0
                                                                                          && item.InValue - nitem.InValue == 0
                                                                                          select item;
                    if (query.ToList().Count == 0)
                        return false;
                }
            }
            return true;
        }

        #endregion Init Thumbnails Content

        #region Draw Thumbnails Line

        /// <summary> Draw Thumbnails Line </summary>
        public void DrawThumbnailSingleLineOrAllLine()
        {
            ThumbnailsCurve.Children.Clear();
            if (ShowAllColorCurves && ShowAllColorCurvesEnable)
            {
                SetThumbnailPolyAllLine();
            }
            else
            {
                SetThumbnailCanvasPolyLine();
            }
        }

        /// <summary> Set Thumbnail Canvas Poly AllLine </summary>
        private void SetThumbnailPolyAllLine()
        {
            Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, bool> exist = new Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, bool>();
            foreach (TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE keyInfo1 in AllItemsSource.Keys)
            {
                if (!(exist.Count > 0 && exist.ContainsKey(keyInfo1) && exist[keyInfo1] == true))
                {
                    exist.Add(keyInfo1, false);
                    foreach (TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE keyInfo2 in AllItemsSource.Keys)
                    {
                        if (!keyInfo1.Equals(keyInfo2) && ComparePointData(AllItemsSource[keyInfo1], AllItemsSource[keyInfo2]))
                            exist.Add(keyInfo2, true);
                    }
                }
            }

            foreach (TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE keyInfo1 in exist.Keys)
            {
                if (exist[keyInfo1] == false)
                    SetThumbnailPolyLine(keyInfo1, AllItemsSource[keyInfo1]);
            }
        }

        /// <summary> Set Thumbnail Canvas Poly Line </summary>
        private void SetThumbnailCanvasPolyLine()
        {
            ThumbnailsCurve.Children.Clear();

            int nColorValue = int.Parse(this.ColorTypeValue == null ? COLOR_TYPE_DEFAULT_VALUE : this.ColorTypeValue);
            if (nColorValue == (int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_INOUT)
            {
                SetThumbnailPolyLine(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_INOUT, CurrentItemsSource);
            }
            else
            {
                if (this.ColorTypeValue != null)
                    SetThumbnailPolyLine((TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE), this.ColorTypeValue), CurrentItemsSource);
            }
        }

        /// <summary> Update InOut Data </summary>
        private void SetInOutData()
        {
            this.CurrentItemsSource.Sort();
            foreach (KeyValuePair<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, TalviTec.PPSP.Framework.ObservableCollectionWithSort<TalviTec.PPSP.Framework.Models.ControlPointItem>> itemSource in this.AllItemsSource)
            {
                if (!((int)itemSource.Key).ToString().Equals(strBeforeColorValue))
                {
                    itemSource.Value.Clear();
                    foreach (TalviTec.PPSP.Framework.Models.ControlPointItem item in this.CurrentItemsSource)
                    {
                        TalviTec.PPSP.Framework.Models.ControlPointItem element = new TalviTec.PPSP.Framework.Models.ControlPointItem(new TalviTec.PPSP.PrintService.PropDict());
                        element.InValue = item.InValue;
                        element.OutValue = item.OutValue;
                        itemSource.Value.Add(element);
                    }
                }
            }
        }

        /// <summary> Set Thumbnail Canvas Poly Line </summary>
        private void SetThumbnailPolyLine(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE colorKind, ObservableCollection<TalviTec.PPSP.Framework.Models.ControlPointItem> PointData)
        {
            Color rectColor = new Color();

            switch (colorKind)
            {
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.K:
                    rectColor = Color.FromArgb(255, 0, 0, 0);
                    break;
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.C:
                    rectColor = Color.FromArgb(255, 0, 124, 255);
                    break;
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.M:
                    rectColor = Color.FromArgb(255, 212, 98, 146);
                    break;
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.Y:
                    rectColor = Color.FromArgb(255, 255, 255, 0);
                    break;
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.RED:
                    rectColor = Colors.Orange;
                    break;
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.GREEN:
                    rectColor = Rect_Violet_Color;
                    break;
                case Services.CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_INOUT:
                    rectColor = Color.FromArgb(255, 237, 108, 0);
                    break;
            }
            CreateLagrangeThumbnailsLine(colorKind, rectColor, PointData);
        }

        /// <summary> Create Lagrange Thumbnails Line </summary>
        private void CreateLagrangeThumbnailsLine(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE colorKind, Color rectColor, ObservableCollection<TalviTec.PPSP.Framework.Models.ControlPointItem> PointData)
        {
            List<TalviTec.PPSP.Framework.Models.ControlPointItem> nCurvesList = new List<TalviTec.PPSP.Framework.Models.ControlPointItem>();
            List<TalviTec.PPSP.Framework.Models.ControlPointItem> nAllPointList = new List<TalviTec.PPSP.Framework.Models.ControlPointItem>();
            List<TalviTec.PPSP.Framework.Models.ControlPointItem> nAllreCalculatedPointList = new List<TalviTec.PPSP.Framework.Models.ControlPointItem>();
            Polyline polylineL = new Polyline();
            TalviTec.PPSP.Framework.CurveAlgorithm curve = new TalviTec.PPSP.Framework.CurveAlgorithm();
            nAllreCalculatedPointList = curve.GetBSplinePointData(PointData, ref nCurvesList, this.CoordinateEnd, this.CoordinateEnd, this.CoordinateEnd, this.CoordinateStart,
                this.ThumbnailPointsWidth, this.ThumbnailPointsWidth, this.ThumbnailPointsWidth, this.ThumbnailMaxNumPoints, this.CanvasXAndYRatioValue);

            foreach (TalviTec.PPSP.Framework.Models.ControlPointItem item in PointData)
            {
                if (item.InValue >= this.CoordinateStart && item.InValue <= this.CoordinateEnd && item.OutValue >= this.CoordinateStart && item.OutValue <= this.CoordinateEnd)
                    nAllPointList.Add(item);
            }

            double size = (this.CoordinateStart / CURVES_MIN_UNIT) * ((CURVES_MIN_UNIT * this.ThumbnailPointsWidth) / this.CoordinateEnd);
            double b = this.ThumbnailCurvesWidthAndHeight / ((double)(this.ThumbnailPointsWidth / double.Parse(CoordinateEnd.ToString()) * 10));

            for (int i = 0; i < nAllreCalculatedPointList.Count - 1; i++)
            {
                if (nAllreCalculatedPointList[i].InValue >= size && nAllreCalculatedPointList[i].InValue <= this.ThumbnailPointsWidth)
                {
                    if (this.CoordinateStart == 0)
                    {
                        if (nAllreCalculatedPointList[i].InValue >= 0 && nAllreCalculatedPointList[i].InValue <= this.ThumbnailCurvesWidthAndHeight)
                        {
                            Point p1 = new Point(nAllreCalculatedPointList[i].InValue, nAllreCalculatedPointList[i].OutValue);
                            polylineL.Points.Add(p1);
                            if (nAllreCalculatedPointList[i].OutValue <= 0)
                            {
                                polylineL.Stroke = new SolidColorBrush(rectColor);
                                ThumbnailsCurve.Children.Add(polylineL);
                                polylineL = new Polyline();
                            }
                        }
                    }
                    else
                    {
                        if ((nAllreCalculatedPointList[i].OutValue * b) >= this.ThumbnailCurvesWidthAndHeight)
                        {
                            Point p1 = new Point((nAllreCalculatedPointList[i].InValue - size) * b, this.ThumbnailCurvesWidthAndHeight);
                            polylineL.Points.Add(p1);
                            polylineL.Stroke = new SolidColorBrush(rectColor);
                            ThumbnailsCurve.Children.Add(polylineL);
                            polylineL = new Polyline();
                        }
                        else
                        {
                            Point point = new Point((nAllreCalculatedPointList[i].InValue - size) * b, nAllreCalculatedPointList[i].OutValue * b);
                            polylineL.Points.Add(point);
                        }
                    }
                }
            }

            polylineL.Stroke = new SolidColorBrush(rectColor);
            ThumbnailsCurve.Children.Add(polylineL);
            double nCurveZoomOfMultiple = (double)this.ThumbnailCurvesWidthAndHeight / (this.CoordinateEnd - this.CoordinateStart);

            foreach (TalviTec.PPSP.Framework.Models.ControlPointItem item in nAllPointList)
            {
                Rectangle rectangleL = new Rectangle();
                rectangleL.Width = rectangleWidthHeight;
                rectangleL.Height = rectangleWidthHeight;
                rectangleL.Fill = new SolidColorBrush(rectColor);
                ThumbnailsCurve.Children.Add(rectangleL);

                #region Triangle Point of Intersection
                if (item.InValue == this.CoordinateStart && item.OutValue == this.CoordinateStart)
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple - rectangleL.Height);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple);
                }
                else if (item.InValue == this.CoordinateEnd && item.OutValue == this.CoordinateEnd)
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple - rectangleL.Width);
                }
                else if (item.InValue == this.CoordinateStart && item.OutValue != this.CoordinateStart)
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple - rectangleL.Height / 2);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple);
                }
                else if (item.InValue != this.CoordinateStart && item.OutValue == this.CoordinateStart)
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple - rectangleL.Height);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple - rectangleL.Width / 2);
                }
                else if (item.InValue == this.CoordinateEnd && item.OutValue != this.CoordinateEnd)
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple - rectangleL.Height / 2);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple - rectangleL.Width);
                }
                else if (item.InValue != CoordinateEnd && item.OutValue == this.CoordinateEnd)
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple - rectangleL.Width / 2);
                }
                else
                {
                    Canvas.SetTop(rectangleL, (this.CoordinateEnd - item.OutValue) * nCurveZoomOfMultiple - rectangleL.Height / 2);
                    Canvas.SetLeft(rectangleL, (item.InValue - this.CoordinateStart) * nCurveZoomOfMultiple - rectangleL.Width / 2);
                }
                #endregion Triangle Point of Intersection
            }
        }
        #endregion Draw Thumbnails Line

        public ObservableCollection<TalviTec.PPSP.Framework.Models.ControlPointItem> RegisterPoint
        {
            get { return (ObservableCollection<TalviTec.PPSP.Framework.Models.ControlPointItem>)GetValue(RegisterPointProperty); }
            set { SetValue(RegisterPointProperty, value); }
        }

        public static readonly DependencyProperty RegisterPointProperty = DependencyProperty.Register("RegisterPoint", typeof(ObservableCollection<TalviTec.PPSP.Framework.Models.ControlPointItem>), typeof(ThumbnailsView), new PropertyMetadata(OnRegisterPointChanged));

        private static void OnRegisterPointChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailsView aThumbnailsView = d as ThumbnailsView;
            if (aThumbnailsView.ColorTypeValue != null)
            {
                int nColorValue = int.Parse(aThumbnailsView.ColorTypeValue.ToString());
                if (nColorValue == (int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE.COMM_COLOR_TYPE_INOUT)
                    aThumbnailsView.SetInOutData();
                else
                    aThumbnailsView.AllItemsSource[(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE)Enum.Parse(typeof(TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE), aThumbnailsView.ColorTypeValue, true)] = aThumbnailsView.CurrentItemsSource;
                aThumbnailsView.DrawThumbnailSingleLineOrAllLine();
            }
        }
    }
}
