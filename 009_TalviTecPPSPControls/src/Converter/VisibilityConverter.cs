/*
 * Converts a nullable bool to Visibility for bindings, and converts a Visibility back to a bool.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace TalviTec.PPSP.Controls.Converter
{
    public class VisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// true: Visible,false: Hidden,null: Collapsed
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value,
          Type targetType, object parameter,
          System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return Visibility.Collapsed;
            // Any value that is not a bool also fails the as-cast and ends up Collapsed, just like
            // null.
            bool? boolValue = value as bool?;
            if (boolValue == true)
                return Visibility.Visible;
            if (boolValue == false)
                return Visibility.Hidden;
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Only Visible maps back to true; Hidden and Collapsed both give false. A null source
        /// therefore goes out as Collapsed and comes back as false.
        /// </summary>
        public object ConvertBack(object value,
              Type targetType, object parameter,
              System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;
            if ((Visibility)value == Visibility.Visible)
                return true;
            return false;
        }

        #endregion
    }
}
