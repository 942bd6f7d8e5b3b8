/*
 * Subclasses the framework Label unchanged; its constructor only calls the base constructor.
 */
namespace TalviTec.PPSP.Portability.Controls
{
	public class Label : System.Windows.Controls.Label
	{
		public Label() : base() { }
	}
}
