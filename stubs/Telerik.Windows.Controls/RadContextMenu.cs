// Stand-in for Telerik UI for WPF: a context menu on WPF's ContextMenu, with the Opening event and
// the ContextMenu attached property that the project uses.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadContextMenu : ContextMenu
    {
        /// <summary>
        /// Raised just before the menu is shown.
        /// </summary>
        public event RadRoutedEventHandler Opening;

        public static new readonly DependencyProperty ContextMenuProperty =
            DependencyProperty.RegisterAttached("ContextMenu", typeof(RadContextMenu), typeof(RadContextMenu),
                new PropertyMetadata(null, OnContextMenuChanged));

        public static RadContextMenu GetContextMenu(UIElement element)
        {
            return (RadContextMenu)element.GetValue(ContextMenuProperty);
        }

        public static void SetContextMenu(UIElement element, RadContextMenu value)
        {
            element.SetValue(ContextMenuProperty, value);
        }

        // The menu is handed to the element's own ContextMenu, so WPF opens it on a right click.
        private static void OnContextMenuChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element != null)
            {
                element.ContextMenu = (ContextMenu)e.NewValue;
            }
        }

        protected override void OnOpened(RoutedEventArgs e)
        {
            var handler = Opening;
            if (handler != null)
            {
                handler(this, new RadRoutedEventArgs(e.RoutedEvent, this));
            }
            base.OnOpened(e);
        }
    }
}
