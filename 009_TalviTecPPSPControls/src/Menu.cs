/*
 * A subclass of Telerik's RadMenu that adds nothing beyond the base constructor.
 */
using TalviTec.PPSP.Controls.Helper;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    public class Menu : RadMenu
    {
        public Menu()
            : base()
        {
        }
    }
}
