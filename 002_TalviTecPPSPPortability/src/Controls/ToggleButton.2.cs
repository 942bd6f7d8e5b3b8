/*
 * Declares a ToggleButton in this namespace that derives from the WPF ToggleButton and adds
 * nothing.
 */
namespace TalviTec.PPSP.Portability.Controls
{
    public class ToggleButton : System.Windows.Controls.Primitives.ToggleButton
    {
    }
}
