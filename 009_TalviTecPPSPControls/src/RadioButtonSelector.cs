/*
 * Variant of ButtonSelector for radio-button items: selecting by value also checks the matching
 * item, and only Checked is subscribed, so unchecking is not intercepted.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class RadioButtonSelector : ButtonSelector
    {
        public RadioButtonSelector()
            : base()
        {
        }

        public override void ChangeSelectItem(string value)
        {
            // Every child must be a RadioButtonSelectorItem, as the foreach casts each one.
            foreach (RadioButtonSelectorItem item in this.Children)
            {
                if (item.Value == value)
                {
                    object oldSelectedItem = this.SelectedItem;
                    this.SelectedItem = item;
                    item.IsChecked = true;
                    ChangeSelectItem(oldSelectedItem, item);
                    return;
                }
            }
        }

        /// <summary>
        /// Hides rather than overrides the base method, so a call through a ButtonSelector
        /// reference runs the base AddItem, which accepts only ButtonSelectorItem.
        /// </summary>
        public new object AddItem(object item)
        {
            if (item is RadioButtonSelectorItem)
            {
                RadioButtonSelectorItem radioButtonSelectorItem = item as RadioButtonSelectorItem;
                radioButtonSelectorItem.Checked += new RoutedEventHandler(buttonSelectorItem_Checked);
                this.Children.Add(radioButtonSelectorItem);
                return true;
            }
            return null;
        }

        protected override void buttonSelectorItem_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButtonSelectorItem)
            {
                RadioButtonSelectorItem item = sender as RadioButtonSelectorItem;
                this.SelectedValue = item.Value;
            }
        }
    }
}
