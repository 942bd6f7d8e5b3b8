/*
 * Code-behind for the tint curve editor: it draws the control points of each colour type on a main
 * canvas and two thumbnail canvases, and it limits profile-name and comment input. On Loaded it
 * reads the TintCurveVM from DataContext and picks a 0–100 or 0–255 axis scale from InValueMax. It
 * then hands every colour's ControlPointCollection to all three canvases. Later, when the point
 * grid's layout updates after the view model has flagged a data change, all three canvases are
 * redrawn once and the flag is cleared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class TintCurveView : TalviTec.PPSP.Controls.UserControl
    {
        // 100
        private const double XY_MAX_VALUE_100 = 100;
        // 255
        private const double XY_MAX_VALUE_255 = 255;

        // 中間値用
        private const Int32 CANVAS_MIDDLE_VALUE = 127;
        // 最大値
        private const Int32 CANVAS_MAX_VALUE = 255;

        /// <summary>
        /// Set from DataContext in Loaded and read again on every grid layout update.
        /// </summary>
        TintCurveVM vm;

        private System.Windows.Media.Color Rect_Violet_Color = System.Windows.Media.Color.FromArgb( 255, 238, 130, 238 ); 

        /// <summary>
        /// Axis label values for the 0–100 scale; Loaded replaces them with 127 and 255 when the
        /// input maximum is not 100.
        /// </summary>
        private Int32 canvasXYRangeMiddleValue = 50;
        private Int32 canvasXYRangeMaxValue = 100;

        #region 初始化
        public TintCurveView() : base()
        {
            InitializeComponent();

            this.Loaded += this.TintCurveView_Loaded;

            // LayoutUpdated fires often, so the handler redraws only when the view model has
            // flagged changed point data.
            this.PointDataInformation.PointDataGrid.LayoutUpdated += new EventHandler( this.PointDataGrid_LayoutUpdated );

            // keep same with webUI
            this.ProfileName.MaxByteLength = 48;
            // The byte filter is attached to the profile-name box so that its text-changed
            // handling applies the prohibited-character rule alongside the 48-byte limit.
            ByteInputFilter bif = new ByteInputFilter();
            bif.ProhibitWinDefaultChars();
            bif.AddTextChangedEventHander(this.ProfileName);
            this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
            this.lblOutput.Margin = new Thickness( 0, 0, -10, 0 );
            this.lblInput.Margin = new Thickness( 0, -10, 0, 0 );

            this.PointCanvas.MouseLeftButtonDown += this.PointCanvas_MouseLeftButtonDown;

        }

        #endregion

        #region PointDataGrid event 处理

        private void PointCanvas_MouseLeftButtonDown( object sender, System.Windows.Input.MouseButtonEventArgs e )
        {
            // Clicking the canvas cancels any cell edit still open in the point grid, so a
            // half-typed value is not committed.
            this.PointDataInformation.PointDataGrid.CancelEdit();
        }


        #endregion

        #region 加载时的整体设定

        private void TintCurveView_Loaded( object sender, RoutedEventArgs e )
        {
            this.vm = ( TintCurveVM ) this.DataContext;
           
            // 输入/输出坐标滑标的范围
            if (this.vm.InValueMax == XY_MAX_VALUE_100)
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_100;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_100;
            }
            else
            {
                this.vm.ExceptionalValueInMax = XY_MAX_VALUE_255;
                this.vm.ExceptionalValueOutMax = XY_MAX_VALUE_255;

                this.canvasXYRangeMiddleValue = CANVAS_MIDDLE_VALUE;
                this.canvasXYRangeMaxValue = CANVAS_MAX_VALUE;
            }
            this.SetXYRangeCoordinateContent();

            // Each canvas is cleared before being refilled, so a repeated Loaded does not add the
            // same colour type twice; all three canvases share the same point collections.
            this.PointCanvas.AllItemsSource.Clear();
            foreach ( TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE colorType in this.vm.ColorItems.Keys )
            {
                this.PointCanvas.AllItemsSource.Add( colorType, this.vm.ColorItems[ colorType ].ControlPointCollection );
            }
            this.minCanvas.AllItemsSource.Clear();
            foreach ( TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE colorType in this.vm.ColorItems.Keys )
            {
                this.minCanvas.AllItemsSource.Add( colorType, this.vm.ColorItems[ colorType ].ControlPointCollection );
            }
            this.maxCanvas.AllItemsSource.Clear();
            foreach ( TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE colorType in this.vm.ColorItems.Keys )
            {
                this.maxCanvas.AllItemsSource.Add( colorType, this.vm.ColorItems[ colorType ].ControlPointCollection );
            }
        }

        #endregion


        #region 点数据变更
        private void PointDataGrid_LayoutUpdated( object sender, EventArgs e )
        {
            this.vm = ( TintCurveVM ) this.DataContext;
            // The flag is cleared before drawing, so each flagged change causes one redraw of the
            // main line and both thumbnails.
            if ( this.vm.PointDataChangedFlag == false ) return;
            this.vm.PointDataChangedFlag = false;
            this.PointCanvas.DrawSingleLineOrAllLine();
            this.minCanvas.DrawThumbnailSingleLineOrAllLine();
            this.maxCanvas.DrawThumbnailSingleLineOrAllLine();
        }

        #endregion

        #region 设定滑标L文本内容
        private void SetXYRangeCoordinateContent()
        {
            // Both axes use the same middle and end values, since input and output share one
            // scale.
            this.lblXMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblYMiddle.Content = this.canvasXYRangeMiddleValue;
            this.lblXEnd.Content = this.canvasXYRangeMaxValue;
            this.lblYEnd.Content = this.canvasXYRangeMaxValue;
        }
        #endregion

    }
}
