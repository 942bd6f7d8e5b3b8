/*
 * Subclasses WPF's UserControl under this namespace with only a parameterless constructor.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
	public class UserControl : System.Windows.Controls.UserControl
	{
		public UserControl() : base() { }
	}
}
