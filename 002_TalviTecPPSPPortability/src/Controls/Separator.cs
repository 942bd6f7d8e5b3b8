/*
 * Subclasses WPF's Separator under this namespace with only a parameterless constructor.
 */
namespace TalviTec.PPSP.Portability.Controls
{
	public class Separator : System.Windows.Controls.Separator
	{
		public Separator() : base() { }
	}
}
