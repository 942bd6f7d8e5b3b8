/*
 * Exposes the standard WPF check box under this library's namespace.
 */
using System.Windows;

namespace TalviTec.PPSP.Portability.Controls
{
    public class CheckBox:System.Windows.Controls.CheckBox
    {
    }
}
