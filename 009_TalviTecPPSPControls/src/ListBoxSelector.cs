/*
 * A borderless ListBox that re-raises each SelectionChanged as a SelectedItemChanged event
 * carrying the current SelectedItem.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    public class ListBoxSelector : ListBox
    {
        public ListBoxSelector()
        {
            this.BorderBrush = null;
            this.SelectionChanged += new SelectionChangedEventHandler(this.SelectionControl_SelectionChanged);
        }

        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;

        private void SelectionControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var handler = this.SelectedItemChanged;
            if (handler != null)
                handler(sender, new RoutedPropertyChangedEventArgs<object>(null, this.SelectedItem));
        }
    }
}
