/*
 * A subclass of Telerik's RadPanelBarItem with no added members.
 */
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class PanelBarItem : RadPanelBarItem
    {
    }
}
