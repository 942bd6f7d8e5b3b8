// Stand-in for Telerik UI for WPF: menu, menu item, button and slider, built on WPF's own controls.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadMenu : Menu
    {
    }

    public class RadMenuItem : MenuItem
    {
    }

    public class RadButton : Button
    {
    }

    public class RadSlider : Slider
    {
    }

    /// <summary>
    /// An item of a panel bar: a header that opens and closes its items.
    /// </summary>
    public class RadPanelBarItem : TreeViewItem
    {
    }
}
