/*
 * Converts a bool into a border brush for a XAML binding. true gives opaque red, false gives
 * half-transparent grey, null gives null, and converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class BorderColorConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type tp, object prm, System.Globalization.CultureInfo ci)
        {
            if (value == null)
            {
                return null;//valueがnullだとXamlに表示されるのでnullで返しておく
            }
            
            // A non-null value that is not a bool throws InvalidCastException here.
            if ((bool) value)
            {
                return new SolidColorBrush(Color.FromArgb(255, 255, 0, 0));
            }
            // Alpha 128 out of 255 makes the grey about half transparent.
            return new SolidColorBrush(Color.FromArgb(128, 128, 128, 128));
        }

        public object ConvertBack(object value, Type tp, object prm, System.Globalization.CultureInfo ci)
        {
            throw new NotSupportedException();
        }

        #endregion

    }
}
