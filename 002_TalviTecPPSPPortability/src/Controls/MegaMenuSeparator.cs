/*
 * A mega-menu item that only swaps in its own default style key.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class MegaMenuSeparator : MegaMenuItem
    {
        public MegaMenuSeparator()
        {
            DefaultStyleKey = typeof(MegaMenuSeparator);
        }
    }
}
