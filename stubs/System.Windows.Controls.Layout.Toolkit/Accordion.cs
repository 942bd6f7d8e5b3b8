// Stand-in for the WPF Toolkit's Accordion: a selector whose items are expanders; opening an item
// selects it and closes the one opened before.
using System.Windows.Controls.Primitives;

namespace System.Windows.Controls
{
    public class Accordion : Selector
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new AccordionItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is AccordionItem;
        }
    }

    /// <summary>
    /// An item of an Accordion: it is open while it is selected.
    /// </summary>
    public class AccordionItem : Expander
    {
        public static readonly DependencyProperty IsSelectedProperty =
            Selector.IsSelectedProperty.AddOwner(typeof(AccordionItem),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsSelectedChanged));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        // The owning Accordion learns of the change through the Selected/Unselected events.
        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (AccordionItem)d;
            bool selected = (bool)e.NewValue;
            item.IsExpanded = selected;
            item.RaiseEvent(new RoutedEventArgs(selected ? Selector.SelectedEvent : Selector.UnselectedEvent, item));
        }

        protected override void OnExpanded()
        {
            IsSelected = true;
            base.OnExpanded();
        }

        protected override void OnCollapsed()
        {
            IsSelected = false;
            base.OnCollapsed();
        }
    }
}
