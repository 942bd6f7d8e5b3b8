using System;
using System.Text;
using System.Windows.Data;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.Controls.Converter
{
    /// <summary>
    /// Class to Provide MenuIDConverter
    /// </summary>
    public class MenuIDConverter : IValueConverter
    {
        /// <summary>
        /// Converts To the specified string
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value is ignored. The resource key comes from the converter parameter, so
            // a missing or non-string parameter passes a null key to GetString.
            return MenuStrings.ResourceManager.GetString(parameter as string);
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; returning null means nothing is written back to the source.
            return null;
        }
    }
}
