/*
 * Gives the items in two list boxes the same height once the control has loaded. For each list it
 * finds the tallest StackPanel held by a ListBoxItem and assigns that height to every such panel.
 * The _adjust flag makes this succeed only once. While any panel still reports zero ActualHeight,
 * the handler stops early so that a later Loaded event can try again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetOutput : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// This becomes true only after both lists have been equalized, and it stays false after
        /// any early return.
        /// </summary>
        private bool _adjust = false;

        public PresetOutput()
        {
            this.InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (_adjust == false)
            {
                // The OffsetStackingList height regulation now.
                ItemCollection OffsetStackingItems = Preset_OffsetStackingList.Items;
                double height = 0;
                foreach (object item in OffsetStackingItems)
                {
                    // Items that are not a ListBoxItem with StackPanel content are skipped both
                    // when measuring and when setting heights. An empty list sets nothing, but
                    // _adjust can still become true.
                    ListBoxItem itemCtrl = item as ListBoxItem;
                    if (itemCtrl != null)
                    {
                        StackPanel itemPanel = itemCtrl.Content as StackPanel;
                        if (itemPanel != null)
                        {
                            // A zero ActualHeight means the panel has no measured size yet.
                            // Returning here leaves _adjust false, so nothing is fixed until a
                            // later Loaded event sees real sizes.
                            if (itemPanel.ActualHeight == 0)
                            {
                                return;
                            }
                            // This keeps the running maximum: panels of 20, 32 and 24 give 32, and
                            // the next loop assigns 32 to all three.
                            height = itemPanel.ActualHeight > height ? itemPanel.ActualHeight : height;
                        }
                    }
                }
                // Unified the height of item to a maximum.
                foreach (object item in OffsetStackingItems)
                {
                    ListBoxItem itemCtrl = item as ListBoxItem;
                    if (itemCtrl != null)
                    {
                        StackPanel itemPanel = itemCtrl.Content as StackPanel;
                        if (itemPanel != null)
                        {
                            // The explicit Height fixes each panel at the common maximum instead
                            // of its own measured size.
                            itemPanel.Height = height;
                        }
                    }
                }
                // The OffsetStackingList height regulation Finish.

                // The OutputDeliveryList height regulation now.
                ItemCollection OutputDeliveryItems = Preset_OutputDeliveryList.Items;
                {
                    double text_max_height = 0;
                    foreach (object item in OutputDeliveryItems)
                    {
                        ListBoxItem itemCtrl = item as ListBoxItem;
                        if (itemCtrl != null)
                        {
                            StackPanel itemPanel = itemCtrl.Content as StackPanel;
                            if (itemPanel != null)
                            {
                                // This is the same zero-height check. The first list's heights may
                                // already be set when it returns, and the next Loaded event
                                // measures both lists again.
                                if (itemPanel.ActualHeight == 0)
                                {
                                    return;
                                }
                                text_max_height = itemPanel.ActualHeight > text_max_height ? itemPanel.ActualHeight : text_max_height;
                            }
                        }
                    }
                    // Unified the height of item to a maximum.
                    foreach (object item in OutputDeliveryItems)
                    {
                        ListBoxItem itemCtrl = item as ListBoxItem;
                        if (itemCtrl != null)
                        {
                            StackPanel itemPanel = itemCtrl.Content as StackPanel;
                            if (itemPanel != null)
                            {
                                itemPanel.Height = text_max_height;
                            }
                        }
                    }
                    // The OutputDeliveryList height regulation Finish.
                    // [solved problem]Blank line appears by resize control after Sheet size is changed.
                    _adjust = true;
                }
            }
        }
    }
}
