/*
 * A ButtonBase subclass with an empty constructor; it adds no click handling or navigation.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability
{
    public class HyperlinkButton : System.Windows.Controls.Primitives.ButtonBase
    {
        public HyperlinkButton()
        {
        }
    }
}
