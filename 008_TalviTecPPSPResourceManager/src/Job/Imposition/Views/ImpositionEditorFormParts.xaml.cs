/*
 * One-way converter for grid sizes. A double becomes a fixed pixel GridLength, null stays null,
 * and any other value gets GridLengthConstants.ImpositionPanelTouchUI. ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// gridLength用コンバータ
    /// </summary>
    public class GridLengthConverter : IValueConverter
    {
        #region IValueConverter メンバー

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null; // 定義なし
            }
            // Only a boxed double passes this test: 120.0 gives 120 pixels, but an int 120 or the
            // string "120" gets the default size.
            double? n = value as double?;
            if (n != null)
            {
                return new GridLength((double)n, GridUnitType.Pixel); // double値は固定値指定のGridやColumnのWidthやHeightに使える
            }
            else
            {
                return GridLengthConstants.ImpositionPanelTouchUI; // それ以外の場合は、デフォルトサイズを返す
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings that write back through this converter throw NotSupportedException.
            throw new NotSupportedException();
        }

        #endregion
    }
}
