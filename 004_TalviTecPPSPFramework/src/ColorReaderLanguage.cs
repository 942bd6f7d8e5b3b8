/*
 * Holds language name strings for the color reader: Japanese, English, Simplified Chinese,
 * Traditional Chinese and Korean.
 */
namespace TalviTec.PPSP.Framework
{
	public static class ColorReaderLanguage
	{
		public const string Jpn = "Japanese";
		public const string EnUS = "English";
		public const string CHS = "SimpleChinese";
		public const string CHT = "TraditionalChinese";
		public const string KOR = "Korean";
	}
}
