/*
 * Subclasses WPF's ListBoxItem under this namespace with only a parameterless constructor.
 */
namespace TalviTec.PPSP.Portability.Controls
{
	public class ListBoxItem : System.Windows.Controls.ListBoxItem
	{
		public ListBoxItem() : base() { }
	}
}
