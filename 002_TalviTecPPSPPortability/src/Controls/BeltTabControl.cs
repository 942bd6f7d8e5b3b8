using System;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class BeltTabControl : TabControl
    {
        public BeltTabControl()
        {
            Loaded += BeltTabControl_Loaded;
            Unloaded += BeltTabControl_Unloaded;
        }

        /// <summary>
        /// Hides the base property, so that setting it through this type also checks the chosen
        /// tab. Selection changes made through the base property do not check a tab.
        /// </summary>
        public new int SelectedIndex
        {
            get
            {
                return base.SelectedIndex;
            }
            set
            {
                base.SelectedIndex = value;

                if (SelectedIndex != -1)
                {
                    var item = Items[SelectedIndex] as BeltTabItem;
                    if (item != null)
                    {
                        item.IsChecked = true;
                    }
                }
            }
        }

        #region event handlers

        private void BeltTabControl_Loaded(object sender, RoutedEventArgs e)
        {
            // All tabs of this control share one new GUID as group name, so their headers form one
            // group apart from every other control's.
            string currentTicks = Guid.NewGuid().ToString();
            // Every item must be a BeltTabItem, because this foreach casts each one.
            foreach (BeltTabItem item in Items)
            {
                item.Checked += header_Checked;
                item.GroupName = currentTicks;
            }

            // Selects and checks the first tab on every load.
            SelectedIndex = 0;
        }

        private void BeltTabControl_Unloaded(object sender, RoutedEventArgs e)
        {
            foreach (BeltTabItem item in Items)
            {
                item.Checked -= header_Checked;
            }
        }

        /// <summary>
        /// Maps the checked tab back to its index and stops at the first match.
        /// </summary>
        private void header_Checked(object sender, RoutedEventArgs e)
        {
            var header = sender as BeltTabItem;
            if (header != null)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    var item = Items[i] as BeltTabItem;
                    if (item == header)
                    {
                        SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
