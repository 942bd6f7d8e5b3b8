/*
 * Turns a grid of control points into a 1024-sample curve and into canvas coordinates for drawing
 * it. GetBSplinePointData first rescales each point twice: into 0-1024 curve units for the spline,
 * and into canvas pixels for the handles it appends to pointRectData. It then calls
 * CreateSplineCoefficients, sets the Y clamp borders, and calls ComputeSplineValues and
 * MakeBSplineData, in that order. CreateSplineCoefficients leaves one slope per control point in
 * pfSlope. ComputeSplineValues uses those slopes for a piecewise cubic Hermite fill and clips each
 * sample through ClipCurveGraph. MakeBSplineData maps the 1024 samples to canvas points.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.Framework
{
    public class CurveAlgorithm
    {
        /// <summary>
        /// Size of the work lists in CreateSplineCoefficients; slopes are indexed up to the point
        /// count minus one, so at most 32 control points fit.
        /// </summary>
        private const int POINTDATA_ITEMS_COUNT_MAX = 32;
        /// <summary>
        /// Clamp limits read by ClipCurveGraph; GetBSplinePointData sets them before calling
        /// ComputeSplineValues, which depends on that order.
        /// </summary>
        private int maxYBorderValue = 0;
        private int minYBorderValue = 0;

        private const int MAX_NUM_POINTS = 1024;
        private const int GAMMA_IN_VALUE_RADIO = 100; // 工程控制点默认值Value是乘以100后的值，为了避免小数
        private const int GAMMA_OUT_VALUE_RADIO = 10; // 工程控制点Control的范围是0~100，但Value只有0~102.4，为了保证Value不出现小数把Control乘以10
        /// <summary>
        /// Numeric constants that are also used, cast to int, as the indices 1 and 2.
        /// </summary>
        private const double C1_2 = 0.5;
        private const double C3_4 = 0.75;
        private const double C3_2 = 1.5;
        private const double C1 = 1;
        private const double C2 = 2;

        /// <summary>
        /// 1023, the last sample index; ComputeSplineValues fills up to it and MakeBSplineData
        /// reads indices 0 through it.
        /// </summary>
        private const int MAX_NUM_PBUT1 = MAX_NUM_POINTS - 1;

        /// <summary>
        /// Refilled by CreateSplineCoefficients on each call; pfSlope is then read by
        /// ComputeSplineValues, while pfX and pfY are used only inside CreateSplineCoefficients.
        /// </summary>
        private List<double> pfX = new List<double>();
        private List<double> pfY = new List<double>();
        private List<double> pfSlope = new List<double>();

        public CurveAlgorithm()
        {
        }
        /// <summary>
        /// 调整曲线
        /// </summary>
        /// <param name="DataGridData">画布上的点数据集</param>
        /// <param name="pointRectData">画布上的方块点数据集</param>
        /// <param name="maxXPoint">将1024尺寸的工程控制点转成画布Xpix长度所使用的比例（InCanvasWidth/1024）</param>
        /// <param name="maxYPoint">将1024尺寸的工程控制点转成画布Ypix长度所使用的比例（OutputCanvasHeight/1024）</param>
        /// <param name="maxYCoordinateValue">显示在图形上面的坐标最大值</param>
        /// <param name="minYCoordinateValue">显示在图形上面的坐标最小值</param>
        /// <param name="canvasWidth">画布宽度</param>
        /// <param name="canvasHeight">画布高度</param>
        /// <param name="canvasMaxHeight">画布高度MAX值</param>
        /// <param name="maxPointValue">坐标MAX宽度（即1024）</param>
        /// <param name="xAndyRadio">（坐标MAX宽度值1024 / Canvas宽度）</param>
        public List<ControlPointItem> GetBSplinePointData(ObservableCollection<ControlPointItem> DataGridData, ref List<ControlPointItem> pointRectData, double maxXPoint, double maxYPoint, 
            double maxYCoordinateValue, double minYCoordinateValue, double canvasWidth, double canvasHeight, double canvasMaxHeight, double maxPointValue, double xAndyRadio)
        {
            List<ControlPointItem> BSplinePointData = null;
            // Null or empty input yields null, as does an empty result, so callers test for null
            // rather than for an empty list.
            if (DataGridData == null || DataGridData.Count == 0)
                return BSplinePointData;
            BSplinePointData = new List<ControlPointItem>();
            List<ControlPointItem> spLine = new List<ControlPointItem>();
            spLine.Clear();
            foreach (var point in DataGridData)
            {
                // spLine数据为工程控制点数值为单位长度（范围0~1024）图形数据
                ControlPointItem data = new ControlPointItem(new PropDict());
                // With xAndyRadio 1, InValue 50 becomes 50*1024/100 = 512 and OutValue 50 becomes
                // 50*1024/10 = 5120, so OutValue carries a factor of 10 that the later divisions
                // by GAMMA_OUT_VALUE_RADIO remove.
                data.InValue = Math.Round(point.InValue * MAX_NUM_POINTS / (xAndyRadio * GAMMA_IN_VALUE_RADIO), 0);
                data.OutValue = Math.Round(point.OutValue * MAX_NUM_POINTS / (xAndyRadio * GAMMA_OUT_VALUE_RADIO), 0);
                spLine.Add(data);

                // pointRectData数据为画布数值为单位长度（范围0~1024）图形数据
                ControlPointItem dataPointRect = new ControlPointItem(new PropDict());
                dataPointRect.InValue = point.InValue * canvasWidth / maxXPoint;
                // The Y axis is flipped for the canvas: with maxYPoint 100 and canvasHeight 400,
                // OutValue 25 maps to 300, which is then clamped to the range 0 to
                // canvasMaxHeight.
                dataPointRect.OutValue = (maxYPoint - point.OutValue) * canvasHeight / maxYPoint;
                // 越界处理
                if (dataPointRect.OutValue < 0)
                    dataPointRect.OutValue = 0;
                else if (dataPointRect.OutValue > canvasMaxHeight)
                    dataPointRect.OutValue = canvasMaxHeight;
                // Appended to the caller's list, which is not cleared here.
                pointRectData.Add(dataPointRect);
            }
            
            // Must run before ComputeSplineValues, which reads the pfSlope values written here.
            CreateSplineCoefficients(spLine);

            // With maxXPoint 100 and a coordinate range of 0 to 100 the borders are -1 and 1024,
            // which ClipCurveGraph turns into samples limited to 0..1023.
            minYBorderValue = (int)(MAX_NUM_POINTS / maxXPoint * minYCoordinateValue - 1);
            maxYBorderValue = (int)(MAX_NUM_POINTS / maxXPoint * maxYCoordinateValue);

            List<short> gammaDatas = new List<short>();
            gammaDatas = ComputeSplineValues(spLine); // 重画线
            BSplinePointData = MakeBSplineData(gammaDatas, maxPointValue, canvasWidth, canvasHeight);
            if (BSplinePointData.Count == 0)
                BSplinePointData = null;
            return BSplinePointData;
        }
        
        /// <summary>
        /// 取得Slope值
        /// </summary>
        private void CreateSplineCoefficients(List<ControlPointItem> spLine)
        {
            // Needs at least two points with strictly increasing InValue: pfX[1] is read
            // unconditionally and each slope divides by an X gap.
            int n = spLine.Count;
            double dDeltaX1 = 0;
            double dDeltaX2 = 0;
            double dDeltaY1 = 0;
            double dDeltaY2 = 0;
            List<double> pfd = new List<double>();
            List<double> pfc = new List<double>();
            List<double> pfq = new List<double>();

            // 给列表分配空间,清空用户列表
            pfSlope.Clear();
            for (int i = 0; i < POINTDATA_ITEMS_COUNT_MAX; i++)
            {
                pfSlope.Add(0);
                pfd.Add(0);
                pfc.Add(0);
                pfq.Add(0);
            }
            pfX.Clear();
            for (int i = 0; i < n; i++)  // 将PointData数据内存给pfX
                pfX.Add(spLine[i].InValue);

            pfY.Clear();
            for (int i = 0; i < n; i++)  // 将PointData数据内存给pfY
                pfY.Add(spLine[i].OutValue);

            n = n - 1;
            dDeltaX1 = pfX[((int)C1)] - pfX[0];
            dDeltaY1 = (pfY[((int)C1)] - pfY[0]) / GAMMA_OUT_VALUE_RADIO / dDeltaX1; // 工程控制点Control的范围是0~100，但Value只有0~102.4，为了保证Value不出现小数把Control乘以10, 所以此处把Y数据除以10还原

            pfSlope[0] = dDeltaY1;

            // First estimate for each interior slope: the two adjacent segment slopes, each
            // weighted by the opposite gap; gaps 1 and 3 with slopes 2 and 6 give (2*3+6*1)/4 = 3.
            for (int i = 2; i <= n; i++)
            {
                dDeltaX2 = pfX[i] - pfX[i - 1];
                dDeltaY2 = (pfY[i] - pfY[i - 1]) / GAMMA_OUT_VALUE_RADIO / dDeltaX2; // 工程控制点Control的范围是0~100，但Value只有0~102.4，为了保证Value不出现小数把Control乘以10, 所以此处把Y数据除以10还原

                pfSlope[i - 1] = (dDeltaY1 * dDeltaX2 + dDeltaY2 * dDeltaX1) / (dDeltaX1 + dDeltaX2);
                dDeltaX1 = dDeltaX2;
                dDeltaY1 = dDeltaY2;
            }
            // Each end slope is set so that its average with its neighbour equals the slope of the
            // end segment.
            pfSlope[n] = dDeltaY1 + dDeltaY1 - pfSlope[n - 1];


            pfSlope[0] = pfSlope[0] + pfSlope[0] - pfSlope[((int)(C1))];

            {
                // n is now the last index, so this refinement runs only with four or more points;
                // with three points the estimates above are kept as the final slopes.
                if (n > C2)
                {
                    // Builds a tridiagonal system with unit diagonal in which row i reads
                    // pfq[i]*m[i-1] + m[i] + pfc[i]*m[i+1] = pfd[i]; the end rows use 0.5 as the
                    // off-diagonal and 0.75 times the sum of the two end estimates.
                    pfc[0] = pfq[n] = C1_2;
                    pfd[0] = C3_4 * (pfSlope[0] + pfSlope[((int)(C1))]);
                    pfd[n] = C3_4 * (pfSlope[n - 1] + pfSlope[n]);

                    for (int i = ((int)C1); i < n; i++)
                    {
                        dDeltaX2 = pfX[i + 1] - pfX[i - 1];
                        dDeltaX2 += dDeltaX2;
                        pfq[i] = (float)(pfX[i + 1] - pfX[i]) / dDeltaX2;
                        pfc[i] = (float)(pfX[i] - pfX[i - 1]) / dDeltaX2;
                        pfd[i] = C3_2 * pfSlope[i];
                    }

                    // Forward elimination divides each row by its reduced pivot 1 -
                    // pfc[i-1]*pfq[i]; the loop after it back-substitutes from the last row,
                    // leaving the solved slopes in pfd.
                    for (int i = ((int)C1); i <= n; i++)
                    {
                        dDeltaX2 = C1 - pfc[i - 1] * pfq[i];
                        if (i < n)
                            pfc[i] = pfc[i] / dDeltaX2;
                        pfd[i] = (pfd[i] - pfd[i - 1] * pfq[i]) / dDeltaX2;
                    }

                    for (int i = n - 1; i >= 0; i--)
                        pfd[i] = pfd[i] - pfc[i] * pfd[i + 1];

                    for (int i = 0; i <= n; i++)
                        pfSlope[i] = pfd[i];
                }
            }
        }

        /// <summary>
        /// 算gamma数值（用于计算控制点坐标，重画线）
        /// </summary>
        private List<short> ComputeSplineValues(List<ControlPointItem> spLine)
        {
            List<short> gammaDatas = new List<short>();

            gammaDatas.Clear();

            // For whole InValues between 0 and 1024 the head, span and tail together give 1024
            // entries; a first X of 100 and a last X of 900 give 100 + 800 + 124.
            int n = spLine.Count; // 控制点个数
            int i = (int)C1;
            double dDeltaX = (double)0;
            double dLamda1, dLamda2, dDouble;
            short wTmp = (short)0;
            double dResult1, dResult2, dResult3, dResult4;

            // Entries are added in this order: the flat head below the first X, then the
            // interpolated span, then the flat tail from the last X up to 1023, so the list
            // index matches X.
            for (int j = 0; j < spLine[0].InValue; j++)
            {
                // Y is still in the ×10 units, hence the division before clipping; the cast to
                // short truncates toward zero.
                wTmp = (short)(spLine[0].OutValue / GAMMA_OUT_VALUE_RADIO);
                gammaDatas.Add(ClipCurveGraph(wTmp));
            }

            // With two points the span is a straight line: for points (0, 0) and (1024, 10240),
            // the sample at j = 512 is 512 * 1024 / 1024 = 512.
            if (n <= C2)
            {
                for (int j = (int)spLine[0].InValue; j < spLine[n - 1].InValue; j++)
                {
                    wTmp = (short)((j - spLine[0].InValue) * decDouble(spLine[((int)C1)].OutValue - spLine[0].OutValue) / (spLine[((int)C1)].InValue - spLine[0].InValue) + decDouble(spLine[0].OutValue));
                    gammaDatas.Add(ClipCurveGraph(wTmp));
                }
                // The tail counts down but writes the same value on every pass, so the direction
                // has no effect; it adds 1024 minus the last X entries.
                for (int j = MAX_NUM_PBUT1; j >= spLine[n - 1].InValue; j--)
                {
                    wTmp = (short)(spLine[n - 1].OutValue / GAMMA_OUT_VALUE_RADIO);
                    gammaDatas.Add(ClipCurveGraph(wTmp));
                }
                return gammaDatas;
            }
            else
            {
                while (i < n)
                {
                    // Each segment covers X from its left point up to, but not including, its
                    // right point, so every X inside the span gets exactly one sample.
                    dDeltaX = spLine[i].InValue - spLine[i - 1].InValue;

                    for (int j = (int)spLine[i - 1].InValue; j < spLine[i].InValue; j++)
                    {
                        // lamda1 and lamda2 sum to 1, and the expression is the cubic Hermite form
                        // with end values in Y/10 units and end tangents pfSlope times the gap; at
                        // j equal to the left X it gives that point's Y/10, rounded to float
                        // precision.
                        dLamda1 = (j - spLine[i - 1].InValue) / dDeltaX;
                        dLamda2 = (spLine[i].InValue - j) / dDeltaX;
                        dDouble = C2 - dLamda2 + dLamda1;
                        double db1 = decDouble(spLine[i - 1].OutValue);
                        dResult1 = float.Parse(db1.ToString()) * dDouble;
                        dResult2 = pfSlope[i - 1] * dDeltaX * dLamda1;
                        dDouble = dResult2 + dResult1;
                        dResult4 = dLamda2 * dLamda2 * dDouble;
                        dDouble = C2 - dLamda1 + dLamda2;
                        dResult1 = float.Parse(decDouble(spLine[i].OutValue).ToString()) * dDouble;
                        dResult2 = pfSlope[i] * dDeltaX * dLamda2;
                        dDouble = dResult1 - dResult2;
                        dResult3 = dLamda1 * dLamda1 * dDouble;
                        dResult4 = dResult3 + dResult4;

                        // Truncated to short before clipping, so 511.9 becomes 511.
                        wTmp = (short)(dResult4);

                        gammaDatas.Add(ClipCurveGraph(wTmp));
                    }
                    i++;
                }
                for (int j = MAX_NUM_PBUT1; j >= spLine[n - 1].InValue; j--)
                {
                    wTmp = (short)(spLine[n - 1].OutValue / GAMMA_OUT_VALUE_RADIO);
                    gammaDatas.Add(ClipCurveGraph(wTmp));
                }
                return gammaDatas;
            }
        }

        /// <summary>
        /// Removes the factor of 10 carried by OutValue in curve units.
        /// </summary>
        private double decDouble(double outValue) { return outValue / (double)GAMMA_OUT_VALUE_RADIO; }

        private short ClipCurveGraph(short outValue)
        {
            // Clamps to the range from bottom to top, where top is maxYBorderValue minus one and
            // bottom is minYBorderValue plus one unless it is 0; borders 101 and 1024 give
            // 102..1023.
            int max = int.Parse(outValue.ToString());
            int topYValue = maxYBorderValue - 1;
            int bottomYValue = minYBorderValue == 0 ? 0 : (minYBorderValue + 1);
            max = max > topYValue ? topYValue : (max < bottomYValue ? bottomYValue : max);
            return short.Parse(max.ToString());
        }
        /// <summary>
        /// 生成gammaDatas
        /// </summary>
        /// <param name="maxPointValue">坐标MAX宽度（即1024）</param>
        /// <param name="canvasWidth">画布宽度</param>
        /// <param name="canvasHeight">画布高度</param>
        private List<ControlPointItem> MakeBSplineData(List<short> gammaDatas, double maxPointValue, double canvasWidth, double canvasHeight)
        {
            int i = 0;
            short wOut = (short)0;

            List<ControlPointItem> BSplinePointData = new List<ControlPointItem>();
            // Reads indices 0 to 1023, so gammaDatas must hold at least 1024 samples.
            for (i = 0; i <= MAX_NUM_PBUT1; i++)
            {
                wOut = gammaDatas[i];
                ControlPointItem data = new ControlPointItem(new PropDict());
                // 以画布为单位，保存点坐标
                data.InValue = i * canvasWidth / maxPointValue;
                // Both axes scale by canvasWidth/maxPointValue, and Y is measured down from
                // canvasHeight: with width 512, maxPointValue 1024 and height 600, a sample of 200
                // gives Y = 600 - 100 = 500.
                data.OutValue = canvasHeight - wOut * canvasWidth / maxPointValue;
                if (data.OutValue < 0)
                    data.OutValue = 0;
                if (((MAX_NUM_POINTS - data.OutValue) * canvasWidth / MAX_NUM_POINTS) > canvasWidth)
                    data.OutValue = canvasWidth;
                BSplinePointData.Add(data);
            }
            return BSplinePointData;
        }
    }
}
