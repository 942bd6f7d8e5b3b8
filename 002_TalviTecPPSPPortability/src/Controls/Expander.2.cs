/*
 * Exposes the standard WPF expander under this library's namespace unchanged.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class Expander : System.Windows.Controls.Expander
    {
    }
}
