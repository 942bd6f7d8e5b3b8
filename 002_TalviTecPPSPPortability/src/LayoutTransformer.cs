using System.Windows.Controls;

namespace TalviTec.PPSP.Portability
{
	/// <summary>
	/// This is a plain ContentControl, and this class defines no transform logic.
	/// </summary>
	public class LayoutTransformer : ContentControl
	{
		public LayoutTransformer() : base() { }
	}
}
