/*
 * Exposes the WPF FrameworkElement base class under this library's namespace.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    public class FrameworkElement : System.Windows.FrameworkElement
    {
    }
}
