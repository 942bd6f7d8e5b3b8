/*
 * Gives this namespace its own TabControl type, with nothing added to the WPF control.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class TabControl : System.Windows.Controls.TabControl
    {
    }
}
