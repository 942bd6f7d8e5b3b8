/*
 * Exposes the Telerik panel bar item under this library's namespace unchanged.
 */
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class PanelBarItem : RadPanelBarItem
    {
    }
}
