/*
 * Binding converter that shows content only when the bound value and the parameter have the same
 * text, and converts a visibility back to a bool.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class ContentVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || parameter == null)
            {
                return Visibility.Collapsed;
            }
            // The comparison uses ToString, so an enum value Top matches the parameter string
            // "Top".
            if (value.ToString() != parameter.ToString())
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            // Collapsed and Hidden both convert back to false, and only Visible gives true.
            return ((Visibility)value == Visibility.Visible);
        }
    }
}
