// Stand-in for Telerik UI for WPF: FocusManagerHelper, on WPF's FocusManager.
using System.Windows;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    /// <summary>Gives the focused element of the focus scope that holds the element given.</summary>
    public static class FocusManagerHelper
    {
        public static IInputElement GetFocusedElement(DependencyObject element)
        {
            DependencyObject scope = FocusManager.GetFocusScope(element);
            return scope == null ? null : FocusManager.GetFocusedElement(scope);
        }
    }
}
