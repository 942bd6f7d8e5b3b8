/*
 * Picks the preview background brush from application resources: a boxed true selects the gray
 * brush, while false, null or a non-bool value selects the job preview brush.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public class PreviewBackgroundBrushConverter : IValueConverter
    {
        public object Convert(
            Object value,
            Type targetType,
            Object parameter,
            CultureInfo culture)
        {
            var isGangUp = value as bool?;
            string resourceKey = isGangUp.HasValue && isGangUp.Value
                                     ? "FxColorGray4Brush"
                                     : "JobPreviewBackgroundBrush";
            return (Brush) Application.Current.Resources[resourceKey];
        }

        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // The converter works only one way, so a two-way binding that writes back would throw
            // here.
            throw new NotImplementedException();
        }
    }
}
