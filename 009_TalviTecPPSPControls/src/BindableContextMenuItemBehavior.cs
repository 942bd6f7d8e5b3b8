/*
 * Drives the Visibility of one item in a ContextMenu through a bindable property. When the menu
 * loads, the behavior finds its target item by KeyName and copies the current Visibility onto it.
 * Later changes to the dependency property are pushed to that cached item through
 * OnVisibilityChanged.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.Controls
{
    public class BindableContextMenuItemBehavior : Behavior<ContextMenu>
    {
        private MenuItem _item;

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += OnAssociatedObjectLoaded;
        }
        private void OnAssociatedObjectLoaded(object s, RoutedEventArgs e)
        {
            // Only the first MenuItem whose KeyName matches is used. If none matches, _item stays
            // null and Visibility changes are ignored until a later Loaded finds one.
            _item = AssociatedObject.Items.OfType<MenuItem>().ToList().FirstOrDefault(x => x.KeyName == KeyName);
            if (_item != null)
            {
                _item.Visibility = Visibility;
            }
        }
        protected override void OnDetaching()
        {
            AssociatedObject.Loaded -= OnAssociatedObjectLoaded;
            // Clearing the cached item stops OnVisibilityChanged from writing to a menu the
            // behavior no longer watches.
            _item = null;
            base.OnDetaching();
        }
        public string KeyName { get; set; }

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }
        /// <summary>
        /// DependencyProperty for <see cref="Visibility"/> property.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register(
                "Visibility",
                typeof(Visibility),
                typeof(BindableContextMenuItemBehavior),
                new PropertyMetadata((d, e) => ((BindableContextMenuItemBehavior)d).OnVisibilityChanged(e)));

        protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_item != null)
            {
                _item.Visibility = (Visibility)e.NewValue;
            }
        }
    }
}
