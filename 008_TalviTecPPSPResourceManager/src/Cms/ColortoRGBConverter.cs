/*
 * Turns a colour string of three or four comma-separated numbers, optionally wrapped in
 * parentheses, into a WPF colour string for display. Three numbers are read as L, a, b and
 * converted through the sRGB Lab routine. Four numbers are read as C, M, Y, K. Either path builds
 * an opaque Color and returns its text form, while any other count is logged and yields null.
 * ConvertBack uses the incoming value only as a flag and hands back the converter parameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class ColortoRGBConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parentheses are removed anywhere in the string, not just at the ends; for example
            // "(50,10,-20)" becomes the three parts "50", "10" and "-20". A null value throws
            // here, because ToString is called on it.
            string[] strArray = value.ToString().Replace("(", "").Replace(")", "").Split(',');

			int nRed;
			int nGreen;
			int nBlue;

			if (strArray.Length == 3)
			{
				double dblLValue;
				double dblAValue;
				double dblBValue;

				dblLValue = 0.0;
				dblAValue = 0.0;
				dblBValue = 0.0;

				// A component that fails to parse is logged and treated as 0. TryParse reads the
				// string using the invariant culture.
				if (Double.TryParse(strArray[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dblLValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblLValue={0}", dblLValue );
				}

				if (Double.TryParse(strArray[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dblAValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblAValue={0}", dblAValue );
				}

				if (Double.TryParse(strArray[2], NumberStyles.Float, CultureInfo.InvariantCulture, out dblBValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblBValue={0}", dblBValue );
				}

                double.TryParse(strArray[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dblLValue);
                double.TryParse(strArray[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dblAValue);
                double.TryParse(strArray[2], NumberStyles.Float, CultureInfo.InvariantCulture, out dblBValue);

                double r;
				double g;
				double b;
                ColorUtils.LabtoRGBForSRGB(dblLValue, dblAValue, dblBValue, out r, out g, out b);

				// The Lab routine returns doubles, which are cast straight to byte for each
				// channel. Alpha is fixed at 255, so the result is always opaque, and
				// Color.ToString gives the #AARRGGBB hex form, for example #FF336699.
				System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(255, (byte)r, (byte)g, (byte)b);
				return color.ToString();

			}
			else if (strArray.Length == 4)
			{
				double dblCValue;
				double dblMValue;
				double dblYValue;
				double dblKValue;

				dblCValue = 0.0;
				dblMValue = 0.0;
				dblYValue = 0.0;
				dblKValue = 0.0;

				if (Double.TryParse(strArray[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dblCValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblCValue={0}", dblCValue );
				}

				if (Double.TryParse(strArray[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dblMValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblMValue={0}", dblMValue );
				}

				if (Double.TryParse(strArray[2], NumberStyles.Float, CultureInfo.InvariantCulture, out dblYValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblYValue={0}", dblYValue );
				}

				if (Double.TryParse(strArray[3], NumberStyles.Float, CultureInfo.InvariantCulture, out dblKValue) == false)
				{
					Logger.Error("ColortoRGBConverter: dblKValue={0}", dblKValue );
				}

                double.TryParse(strArray[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dblCValue);
                double.TryParse(strArray[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dblMValue);
                double.TryParse(strArray[2], NumberStyles.Float, CultureInfo.InvariantCulture, out dblYValue);
                double.TryParse(strArray[3], NumberStyles.Float, CultureInfo.InvariantCulture, out dblKValue);

                // Unlike the Lab path, the CMYK routine returns integer channels, which are then
                // cast to byte.
                ColorUtils.CMYKtoRGB(dblCValue, dblMValue, dblYValue, dblKValue, out nRed, out nGreen, out nBlue);
                System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(255, (byte)nRed, (byte)nGreen, (byte)nBlue);
                return color.ToString();
			}
			else
			{
				// A count other than three or four is logged and falls through to return null.
				// This includes the single part that an empty or comma-less string produces.
				Logger.Error("ColortoRGBConverter: strCMYK_Length={0}", strArray.Length );
			}

			return null;
		}


        /// <summary>
        /// Returns the parameter's text only when value is a boolean true, and null or false gives
        /// null. A non-boolean value makes the unboxing cast throw, and a null parameter with a
        /// true value throws as well.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            if ((bool)value != true)
                return null;

            return parameter.ToString();
        }

	}
}
