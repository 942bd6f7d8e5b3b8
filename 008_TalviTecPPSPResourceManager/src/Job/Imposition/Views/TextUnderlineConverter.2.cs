/*
 * Turns a bound value into an underline decoration when it is one of a fixed set of poster,
 * split-print or original-layout values, and into null otherwise. The conversion works in one
 * direction only.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;

    // アンダーラインを付ける設定のテキスト名称に、アンダーラインを引くためのコンバータです
    public class TextUnderlineConverter : IValueConverter
    {
        /// <summary>
        /// Null input, a non-uint input and an unmatched number all give null, so the text is shown
        /// without decoration.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Valueがnullだったら何もしない
            if (value == null)
            {
                return null;
            }

            // Only a boxed uint gets through this cast. A boxed int or any other type gives null,
            // because the as-cast does not convert between numeric types.
            var val = value as uint?;
            if (!val.HasValue)
            {
                return null;
            }

            // PLURAL_PRINT_SIZE members and ItemConstraintEx.OriginalLayout are compared in one
            // table as uint values, and the table is built again on every call.
            uint[] values = new uint[]{
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.POSTER_2X1_PORTRAIT,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.POSTER_2X2_PORTRAIT,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.POSTER_3X3_PORTRAIT,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.POSTER_2X1_LANDSCAPE,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.POSTER_2X2_LANDSCAPE,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.POSTER_3X3_LANDSCAPE,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.SPLIT_PRINT_A3_2UPS_PORTRAIT,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.SPLIT_PRINT_A3_3UPS_PORTRAIT,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.SPLIT_PRINT_A3_4UPS_PORTRAIT,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.SPLIT_PRINT_A4_2UPS_LANDSCAPE,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.SPLIT_PRINT_A4_3UPS_LANDSCAPE,
                (uint)CoverImpositionEnum.PLURAL_PRINT_SIZE.SPLIT_PRINT_A4_4UPS_LANDSCAPE,
                (uint)ItemConstraintEx.OriginalLayout
            };

            // 対象の値がマッチするか判定
            if (values.Contains(val.Value))
            {
                // Only values found in the table come back underlined.
                return TextDecorations.Underline;
            }

            return null;
        }

        /// <summary>
        /// The converter is one-way, so any binding that writes a value back through it throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
