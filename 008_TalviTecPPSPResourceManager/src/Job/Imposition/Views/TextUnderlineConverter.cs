/*
 * Turns a marker number into an underline decoration for text bindings, one way only.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class TextUnderlineConverter :IValueConverter
    {
        #region IValueConverter メンバ

        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            if (value == null)
                return null;
            // Only a boxed UInt32 passes this check; a boxed int or any other type returns null,
            // which means no decoration.
            UInt32? marker = value as UInt32?;
            if (!marker.HasValue)
                return null;
            UInt32[] underlineMarkers = {
                    6,8,9,
                    66,68,69,
                    86,88,89,
                    96,98,99,
                    609};

            // For example, 66 is in the list and gives Underline, while 67 is not and gives null.
            bool isIncluded = underlineMarkers.Contains(marker.Value);
            return  isIncluded ? System.Windows.TextDecorations.Underline : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
