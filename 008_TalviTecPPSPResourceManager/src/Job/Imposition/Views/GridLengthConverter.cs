/*
 * Converts a bound double into a pixel GridLength for a grid row or column. Null passes through,
 * and any other value gets the touch-UI imposition panel length. Converting back is not supported.
 */
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
using System;
using System.Windows;
using System.Windows.Data;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
  public class GridLengthConverter : IValueConverter
  {
    public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null)
      {
        return null;
      }
      // Only a boxed double passes this cast, so a boxed int falls through to the default length.
      Double? ratioValue = value as double?;
      if (ratioValue != null)
      {
        return new GridLength((double)ratioValue, GridUnitType.Pixel);
      }
      return GridLengthConstants.ImpositionPanelTouchUI;
    }
    public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

}
