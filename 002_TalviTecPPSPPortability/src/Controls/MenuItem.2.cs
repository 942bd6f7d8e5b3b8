/*
 * Exposes the Telerik menu item under this library's namespace unchanged.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class MenuItem : Telerik.Windows.Controls.RadMenuItem
    {
    }
}
