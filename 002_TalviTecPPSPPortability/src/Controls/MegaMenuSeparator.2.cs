/*
 * A MegaMenuItem whose default style is looked up by the MegaMenuSeparator type.
 */
using System.Windows;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class MegaMenuSeparator : MegaMenuItem
    {
        public MegaMenuSeparator() : base() { DefaultStyleKey = typeof(MegaMenuSeparator); }
    }
}
