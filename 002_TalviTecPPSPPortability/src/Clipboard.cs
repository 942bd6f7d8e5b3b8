using System.Windows;

namespace TalviTec.PPSP.Portability
{
	public static class Clipboard 
	{
		/// <summary>
		/// DataFormats registers a name it does not know as a new format. Set, get and contains
		/// therefore all use the same normalized name.
		/// </summary>
		private static string GetDataFormatName(string format)
		{
			return DataFormats.GetDataFormat(format).Name;
		}

		public static void SetDataObject(string format, object data)
		{
			var dataObject = new DataObject(GetDataFormatName(format), data);
			System.Windows.Clipboard.SetDataObject(dataObject);
		}

		public static object GetData(string format)
		{
			return System.Windows.Clipboard.GetDataObject().GetData(GetDataFormatName(format));
		}

		public static bool ContainsData(string format)
		{
			return System.Windows.Clipboard.ContainsData(GetDataFormatName(format));
		}
	}
}
