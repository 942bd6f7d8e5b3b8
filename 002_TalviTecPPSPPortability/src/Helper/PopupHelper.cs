/*
 * Static helpers that set a popup's transparency flag or anchor the popup to a target element.
 */
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Portability.Helper
{
    public static class PopupHelper
    {
        public static void SetTransparency(Popup popup, bool isTransparent)
        {
            popup.AllowsTransparency = isTransparent;
        }

        public static void SetPlacementTarget(Popup popup, System.Windows.UIElement target)
        {
            popup.PlacementTarget = target;
            // Relative placement positions the popup from the target's top-left corner, with any
            // offsets applied from there.
            popup.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
        }
    }
}
