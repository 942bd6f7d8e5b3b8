/*
 * Passes a XAML stream to WPF's XamlReader.Load and returns the object it builds.
 */
using System.Windows.Markup;

namespace TalviTec.PPSP.Portability
{
	public class XamlReader
	{
		public static object Load(System.IO.Stream xaml)
		{
			return System.Windows.Markup.XamlReader.Load(xaml);
		}
	}
}
