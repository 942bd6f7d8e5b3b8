/*
 * Lays out selectable child items in a horizontal row and tracks the current choice both as the
 * SelectedValue dependency property and as the SelectedItem object. Checking a child writes its
 * Value into SelectedValue. The change callback then finds the matching child, swaps SelectedItem,
 * clears IsSelected on the previous item and raises SelectedItemChanged. Unchecking is refused
 * when it would leave no child selected. Items must be added through AddItem so their Checked and
 * Unchecked events reach this panel, and ControlBuilder.ConstructControl runs in EndInit.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class ButtonSelector : StackPanel, ISupportInitialize, IControl
    {
        internal ControlBuilder ControlBuilder { get; set; }

        public string SelectedValue
        {
            get { return (string)GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        public static readonly DependencyProperty SelectedValueProperty =
            DependencyProperty.Register("SelectedValue",
                typeof(string),
                typeof(ButtonSelector),
                new PropertyMetadata(OnSelectedValuePropertyChanged));


        /// <summary>
        /// Runs only when the value actually changes, so re-checking the item that already holds
        /// SelectedValue raises no SelectedItemChanged.
        /// </summary>
        private static void OnSelectedValuePropertyChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            var control = d as ButtonSelector;
            control.ChangeSelectItem((string)d.GetValue(ButtonSelector.SelectedValueProperty));
        }

        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;

        public object SelectedItem { get; set; }

        public ButtonSelector()
            : base()
        {
            this.Orientation = Orientation.Horizontal;
            ControlBuilder = new ControlBuilder(this);
        }

        #region ISupportInitialize メンバ

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        #endregion

        private void ButtonSelector_SelectedValueChanged(object sender,
            RoutedPropertyChangedEventArgs<object> e)
        {
            this.ChangeSelectItem(this.SelectedValue);
        }

        /// <summary>
        /// Every child must be a ButtonSelectorItem, because the foreach casts each one. The first
        /// child whose Value equals the argument becomes SelectedItem; if none matches, nothing
        /// changes and no event fires.
        /// </summary>
        public virtual void ChangeSelectItem(string value)
        {
            foreach (ButtonSelectorItem item in this.Children)
            {
                if (item.Value == value)
                {
                    object oldSelectedItem = this.SelectedItem;
                    this.SelectedItem = item;
                    ChangeSelectItem(oldSelectedItem, this.SelectedItem);
                    return;
                }
            }
        }

        /// <summary>
        /// The old item is deselected only when it is an ISelectorItem and differs from the new
        /// one, so a null old item or a reselection leaves flags alone; the event fires in every
        /// case.
        /// </summary>
        public void ChangeSelectItem(object oldSelectedItem, object SelectedItem)
        {
            if (oldSelectedItem is ISelectorItem)
            {
                ISelectorItem isel = oldSelectedItem as ISelectorItem;
                if (!oldSelectedItem.Equals(SelectedItem))
                {
                    isel.IsSelected = false;
                }
            }
            if (this.SelectedItemChanged != null)
            {
                this.SelectedItemChanged(this, new RoutedPropertyChangedEventArgs<object>(oldSelectedItem, SelectedItem));
            }
        }

        /// <summary>
        /// Returns boxed true when the item was wired up and added, or null for any other type,
        /// which is not added.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is ButtonSelectorItem)
            {
                ButtonSelectorItem buttonSelectorItem = item as ButtonSelectorItem;
                buttonSelectorItem.Checked += new RoutedEventHandler(buttonSelectorItem_Checked);
                buttonSelectorItem.Unchecked += new RoutedEventHandler(buttonSelectorItem_Unchecked);
                this.Children.Add(buttonSelectorItem);
                return true;
            }
            return null;
        }

        /// <summary>
        /// Runs after a child turns off: if any child is still selected the uncheck stands,
        /// otherwise the sender is switched back on, so clicking the only selected item cannot
        /// clear the selection.
        /// </summary>
        private void buttonSelectorItem_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (ISelectorItem item in this.Children)
            {
                if (item.IsSelected == true)
                {
                    return;
                }
            }
            ISelectorItem sw = sender as ISelectorItem;
            sw.IsSelected = true;
            return;
        }

        protected virtual void buttonSelectorItem_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is ButtonSelectorItem)
            {
                ButtonSelectorItem item = sender as ButtonSelectorItem;
                this.SelectedValue = item.Value;
            }
            // Fallback for an item whose Value is null: the property callback cannot find it by
            // value, so SelectedItem is set to the sender directly.
            if (this.SelectedValue == null)
            {
                object oldSelectedItem = this.SelectedItem as ButtonSelectorItem;
                this.SelectedItem = sender;
                ChangeSelectItem(oldSelectedItem, this.SelectedItem);
            }
        }
    }
}
