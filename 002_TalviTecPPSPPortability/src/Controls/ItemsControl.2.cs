/*
 * Exposes the standard WPF items control under this library's namespace.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class ItemsControl : System.Windows.Controls.ItemsControl
    {
    }
}
