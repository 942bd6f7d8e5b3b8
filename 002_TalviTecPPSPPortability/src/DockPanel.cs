/*
 * Exposes the standard WPF dock panel under this library's namespace.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability
{
    public class DockPanel : System.Windows.Controls.DockPanel
    {
    }
}
