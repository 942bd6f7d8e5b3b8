/*
 * Gives this namespace its own WrapPanel type, with nothing added to the WPF panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability
{
    public class WrapPanel : System.Windows.Controls.WrapPanel
    {
    }
}
