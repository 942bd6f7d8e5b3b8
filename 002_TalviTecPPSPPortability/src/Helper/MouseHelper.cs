/*
 * Exposes WPF's Mouse.OverrideCursor, which sets one cursor for the whole application.
 */
using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Helper
{
	public static class MouseHelper 
	{
		public static Cursor OverrideCursor
		{
			get { return Mouse.OverrideCursor; }
			set { Mouse.OverrideCursor = value; }
		}
	}
}
