/*
 * Reads and writes the WPF clipboard by data format name. Each call first resolves the given name
 * through DataFormats.GetDataFormat and uses the name that comes back.
 */
using SilverlightClipboard = System.Windows.Clipboard;
using SilverlightDataObject = System.Windows.DataObject;
using SilverlightDataFormats = System.Windows.DataFormats;

namespace TalviTec.PPSP.Portability
{
    public static class Clipboard
    {
        private static string GetDataFormatName(string format)
        {
            return SilverlightDataFormats.GetDataFormat(format).Name;
        }

        /// <summary>
        /// The clipboard then holds a data object with this one format, which replaces what it held
        /// before.
        /// </summary>
        public static void SetDataObject(string format, object data)
        {
            var dataObject = new SilverlightDataObject(GetDataFormatName(format), data);
            SilverlightClipboard.SetDataObject(dataObject);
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
