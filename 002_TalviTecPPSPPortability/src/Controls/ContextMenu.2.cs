/*
 * Exposes Telerik's RadContextMenu here as ContextMenu, adding no members.
 */
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class ContextMenu : RadContextMenu
    {
    }
}
