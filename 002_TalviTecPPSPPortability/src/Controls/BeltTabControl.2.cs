/*
 * Makes a tab control whose items are BeltTabItem headers that act as one radio group, with tab
 * selection and the checked header kept in step. On Loaded, every item gets the same group name
 * and a Checked handler, and the first tab is selected. Checking a header finds its index and sets
 * SelectedIndex, and that setter in turn checks the header at the chosen index. Unloaded removes
 * the handlers again.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Description for BeltTabControl.
    /// This class derived from the TabControl
    /// </summary>
    public class BeltTabControl : TabControl
    {
        /// <summary>
        /// This property hides the base SelectedIndex, so only assignments made through a
        /// BeltTabControl reference check the header. When header_Checked sets it, the header is
        /// already checked, so nothing re-enters.
        /// </summary>
        public int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                base.SelectedIndex = value;
                if (this.SelectedIndex != -1)
                {
                    BeltTabItem header = this.Items[this.SelectedIndex] as BeltTabItem;
                    if (header != null)
                    {
                        header.IsChecked = true;
                    }
                }
            }
        }

        public BeltTabControl()
        {
            Loaded += new RoutedEventHandler(BeltTabControl_Loaded);
            Unloaded += new RoutedEventHandler(BeltTabControl_Unloaded);
        }

        private void BeltTabControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The group name is a new GUID, so each control puts its headers in a separate
            // radio group.
            var groupName = Guid.NewGuid().ToString();
            // The foreach casts every item to BeltTabItem, so any other kind of item throws
            // InvalidCastException here and in Unloaded.
            foreach (BeltTabItem header in this.Items)
            {
                header.Checked += new RoutedEventHandler(header_Checked);
                header.GroupName = groupName;
            }
            SelectedIndex = 0;
        }

        private void BeltTabControl_Unloaded(object sender, RoutedEventArgs e)
        {
            foreach (BeltTabItem header in this.Items)
            {
                // A fresh delegate still removes the handler, because delegates compare equal by
                // their target and method.
                header.Checked -= new RoutedEventHandler(header_Checked);
            }
        }

        void header_Checked(object sender, RoutedEventArgs e)
        {
            BeltTabItem header = sender as BeltTabItem;
            if (header != null)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    BeltTabItem item = this.Items[i] as BeltTabItem;
                    if (item == header)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }
    }
}
