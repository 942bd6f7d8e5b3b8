/*
 * Converts lengths between the CEP coordinate system and the UI unit, and from inches, millimetres
 * or pixels into CEP. Each method formats the number as text, hands it to a converter on
 * InternationalPreference.Current, and parses the text result back wherever a number is returned.
 * It also turns epoch seconds into local time text. All methods are static and share no state, so
 * each result follows whatever unit setting that object holds when it is called.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
	public class ConvertUnitUtility
	{
		/// <summary>
		/// CEP座標系を、DCBセッターから得た単位系に変換する
		/// ※保存したくてセットするだけなら、この関数の変換を行う必要はない
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static int CepToUi(int num)
		{
			string strRet = InternationalPreference.Current.ConvertCepToUi(num, 0);
			// Int32.Parse throws a FormatException if the converter's text is not a plain integer,
			// so this method relies on the zero-digit request above.
			return Int32.Parse(strRet);
		}

		/// <summary>
		/// CEP座標系を、DCBセッターから得た単位系に変換する
		/// ※保存したくてセットするだけなら、この関数の変換を行う必要はない
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static double CepToUiDouble(int num, uint decimalDigits = 2)
		{
			string strRet = InternationalPreference.Current.ConvertCepToUi(num, decimalDigits);
			return Double.Parse(strRet);
		}

		/// <summary>
		/// CEP座標系を、DCBセッターから得た単位系に変換する
		/// ※保存したくてセットするだけなら、この関数の変換を行う必要はない
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static string CepToUiDoubleString(int num, uint decimalDigits = 2)
		{
			string strRet = InternationalPreference.Current.ConvertCepToUi(num, decimalDigits);
			//MUIから得た単位系・・・インチならin,ミリならmm
			return strRet + InternationalPreference.Current.CurrentUnit;
		}

		/// <summary>
		/// DCBセッターから得た単位系をCEP座標系に変換する
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static int UiToCep(int num)
		{
			return InternationalPreference.Current.ConvertUiToCep(num.ToString());
		}

		/// <summary>
		/// DCBセッターから得た単位系をCEP座標系に変換する
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static int UiToCep(double num)
		{
			// The double is turned into text with the current culture's default formatting before
			// it is converted.
			return InternationalPreference.Current.ConvertUiToCep(num.ToString());
		}

		/// <summary>
		/// DCBセッターから得た単位系をCEP座標系に小数点切り捨てで変換する
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static int UiToCepTruncate(int num)
		{
			return InternationalPreference.Current.ConvertUiToCepTruncate(num.ToString());
		}

		/// <summary>
		/// DCBセッターから得た単位系をCEP座標系に小数点切り捨てで変換する
		/// </summary>
		/// <param name="num"></param>
		/// <returns></returns>
		public static int UiToCepTruncate(double num)
		{
			return InternationalPreference.Current.ConvertUiToCepTruncate(num.ToString());
		}
		
		/// <summary>
		/// Inchの原寸入力された値をCEP座標系に変換する。
		/// </summary>
		/// <returns></returns>
		public static int InchToCep(double num)
		{
			return InternationalPreference.Current.ConvertInchToCep(num.ToString());
		}

		/// <summary>
		/// Inchの原寸入力された値をUIの単位に変換する。
		/// </summary>
		/// <returns></returns>
		public static double InchToUIDouble(double num)
		{
			// Goes through CEP as an intermediate integer, then back out with CepToUiDouble's
			// default of two decimal digits.
			return CepToUiDouble(InchToCep(num));
		}
		
		/// <summary>
		/// mmの原寸入力された値をCEP座標系に変換する。
		/// </summary>
		/// <returns></returns>
		public static int MmToCep(double mm)
		{
			return InternationalPreference.Current.ConvertMmToCep(mm.ToString());
		}

		/// <summary>
		/// UTC時間→ローカル時間
		/// </summary>
		/// <param name="seconds"></param>
		public static string UtcToLocal(int seconds)
		{
			DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			DateTime utcdatetime = origin.AddSeconds(seconds);
			// For seconds = 3600 the UTC value is one hour past the origin, and in a zone nine
			// hours ahead of UTC the text shows 10:00; negative seconds give times before the
			// origin.
			DateTime localdatetime = TimeZoneInfo.ConvertTime(utcdatetime, TimeZoneInfo.Local);
			return localdatetime.ToString();
		}

        /// <summary>
        /// Divides pixels by dots per inch to get inches, so 600 pixels at 300 dpi is 2 inches,
        /// then converts that inch text to CEP. A resolution of 0 makes the float division yield
        /// infinity or NaN instead of throwing.
        /// </summary>
        public static int PixelToCep(uint size, float resolution)
        {
            //dpiからインチに変換
            float inch = (float)size / resolution;
            //UI用の単位系を変換する
            return InternationalPreference.Current.ConvertInchToCep(inch.ToString());
        }
	}
}
