using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace TalviTec.PPSP.Controls.Converter
{
    /// <summary>
    /// RadioButton converter
    /// </summary>
    public class RadioButtonConverter : IValueConverter
    {
        /// <summary>
        /// Converteur
        /// </summary>
        /// <param name="value">Conversion source</param>
        /// <param name="targetType">Conversion target type</param>
        /// <param name="parameter">Parameter. Conversion is execute if the parameter name and value matches</param>
        /// <param name="culture">culture</param>
        /// <returns>Conversion result</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value or parameter means the button is unchecked.
            if (value == null || parameter == null)
            {
                return false;
            }

            // Compared as strings, so an enum value matches the parameter by its name, and a
            // number matches by its digits in the current culture.
            return value.ToString() == parameter.ToString();
        }

        /// <summary>
        /// Counter conversion
        /// </summary>
        /// <param name="value">Conversion source</param>
        /// <param name="targetType">Conversion target type</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>ConversionresultCounter conversion result</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
            {
                return null;
            }

            // Unchecking returns UnsetValue, so the source is not written; only the newly checked
            // button in a group updates the value.
            if (!(bool)value)
            {
                return DependencyProperty.UnsetValue;
            }

            if (targetType == typeof(int))
            {
                // The parameter must be a numeric string here; a non-string parameter gives null,
                // and parsing null throws.
                return int.Parse(parameter as string);
            }

            if (targetType == typeof(uint))
            {
                return uint.Parse(parameter as string);
            }

            if (targetType == typeof(string))
            {
                return parameter as string;
            }

            if (targetType.IsEnum)
            {
                // The match is case-sensitive, so the parameter must spell the enum member exactly
                // as declared.
                return Enum.Parse(targetType, parameter as string, false);
            }

            // Any other target type receives the parameter's text, so a binding to a non-string
            // type may fail to convert.
            return parameter.ToString();
        }
    }
}
