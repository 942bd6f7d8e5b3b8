/*
 * Draws one tone curve per colour on a transparent canvas that clips anything outside the control.
 * Each redraw clears the canvas and stops early while the control has no size. Otherwise, for each
 * dictionary entry it asks CurveAlgorithm for curve points and control-point markers already
 * scaled to the control, then adds a polyline and small squares in that colour. Redraws happen on
 * every size change or when a caller invokes DrawSingleLineOrAllLine. The control does not watch
 * AllItemsSource or its collections, so callers must redraw after editing them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// 色ごとの制御点から CurveAlgorithm でトーンカーブを描くキャンバス。
    /// 入力・出力とも 0～100 の範囲をコントロールの大きさに合わせて描く。
    /// </summary>
    public class SplineCurveControl : UserControl
    {
        /// <summary>
        /// These range bounds are passed to CurveAlgorithm together with the actual width and
        /// height.
        /// </summary>
        private const double COORDINATE_END = 100;
        private const double COORDINATE_START = 0;
        private const double MAX_NUM_POINTS = 1024;
        /// <summary>
        /// Side length of each control-point marker square.
        /// </summary>
        private const double RECTANGLE_SIZE = 6;

        private readonly Canvas _curveCanvas = new Canvas { Background = Brushes.Transparent, ClipToBounds = true };

        public SplineCurveControl()
        {
            this.AllItemsSource = new Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>>();
            this.Content = _curveCanvas;
            // A resize redraws everything, because point positions depend on ActualWidth and
            // ActualHeight.
            this.SizeChanged += (sender, e) => DrawSingleLineOrAllLine();
        }

        /// <summary>
        /// 描画する色ごとの制御点
        /// </summary>
        public Dictionary<CommonInfoEnum.COMM_COLOR_TYPE, ObservableCollectionWithSort<ControlPointItem>> AllItemsSource { get; private set; }

        /// <summary>
        /// 全ての色のカーブと制御点を描き直す
        /// </summary>
        public void DrawSingleLineOrAllLine()
        {
            // Clearing comes before the size check, so old shapes disappear even when drawing is
            // skipped.
            _curveCanvas.Children.Clear();
            double width = this.ActualWidth;
            double height = this.ActualHeight;
            // Before the first layout pass both sizes are 0, so nothing can be scaled yet.
            if (width <= 0 || height <= 0)
            {
                return;
            }
            foreach (var item in this.AllItemsSource)
            {
                // Each colour adds its shapes after the previous one's, so later colours cover
                // earlier ones where they overlap.
                DrawLine(GetColor(item.Key), item.Value, width, height);
            }
        }

        private void DrawLine(Color color, ObservableCollectionWithSort<ControlPointItem> pointData, double width, double height)
        {
            // The line and the markers of one colour share this brush.
            var brush = new SolidColorBrush(color);
            // CurveAlgorithm fills this list through the ref argument with the control points to
            // mark.
            var pointRects = new List<ControlPointItem>();
            var curve = new CurveAlgorithm().GetBSplinePointData(pointData, ref pointRects, COORDINATE_END, COORDINATE_END,
                COORDINATE_END, COORDINATE_START, width, height, height, MAX_NUM_POINTS, 1.0);
            // When no curve is returned the line is skipped, but the markers below are still
            // drawn.
            if (curve != null)
            {
                var line = new Polyline { Stroke = brush };
                foreach (var point in curve)
                {
                    // InValue and OutValue are used directly as canvas x and y, so the returned
                    // points are already in control coordinates.
                    line.Points.Add(new Point(point.InValue, point.OutValue));
                }
                _curveCanvas.Children.Add(line);
            }
            foreach (var point in pointRects)
            {
                var rect = new Rectangle { Width = RECTANGLE_SIZE, Height = RECTANGLE_SIZE, Fill = brush };
                // Offsetting by half the size centres the square: a point at (50, 20) gives left
                // 47 and top 17.
                Canvas.SetLeft(rect, point.InValue - RECTANGLE_SIZE / 2);
                Canvas.SetTop(rect, point.OutValue - RECTANGLE_SIZE / 2);
                _curveCanvas.Children.Add(rect);
            }
        }

        private static Color GetColor(CommonInfoEnum.COMM_COLOR_TYPE colorType)
        {
            switch (colorType)
            {
                case CommonInfoEnum.COMM_COLOR_TYPE.K:
                    return Color.FromArgb(255, 0, 0, 0);
                case CommonInfoEnum.COMM_COLOR_TYPE.C:
                    return Color.FromArgb(255, 0, 124, 255);
                case CommonInfoEnum.COMM_COLOR_TYPE.M:
                    return Color.FromArgb(255, 212, 98, 146);
                case CommonInfoEnum.COMM_COLOR_TYPE.Y:
                    return Color.FromArgb(255, 255, 255, 0);
                case CommonInfoEnum.COMM_COLOR_TYPE.O:
                    return Colors.Orange;
                case CommonInfoEnum.COMM_COLOR_TYPE.V:
                    return Colors.Violet;
                default:
                    // Any colour type not listed above gets this fixed orange.
                    return Color.FromArgb(255, 237, 108, 0);
            }
        }
    }
}
