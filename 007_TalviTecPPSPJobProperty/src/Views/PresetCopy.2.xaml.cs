/*
 * Lays out the preset sort list so its entries line up. The constructor fixes every TextBlock in
 * each item's StackPanel to a width of 70. The Loaded handler later gives all those StackPanels
 * the height of the tallest one. Heights exist only after layout, so that step waits for Loaded
 * and a flag keeps it to one successful run.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Infrastructure;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetCopy : IJobProperty
    {
        #region Construtor
        public PresetCopy()
        {
            InitializeComponent();

            // Only ListBoxItem entries whose Content is a StackPanel are touched; other items are
            // skipped here and in the Loaded handler.
            foreach (var item in Preset_Sort_ListBox.Items)
            {
                var listItem = item as ListBoxItem;
                if (listItem != null)
                {
                    var content = listItem.Content as StackPanel;
                    if (content != null)
                    {
                        foreach (var child in content.Children)
                        {
                            // The test is on the exact type, so subclasses of TextBlock keep their
                            // width.
                            if (child.GetType() == typeof(TextBlock))
                            {
                                (child as TextBlock).Width = 70;
                            }
                        }

                    }
                }
            }
        }
        #endregion

        #region View Loaded Event

        /// <summary>
        /// Becomes true only after the heights have been equalized, so later calls leave them as
        /// they are.
        /// </summary>
        private bool _adjust;
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (_adjust == false)
            {
                double maxHeight = 0;
                var items = Preset_Sort_ListBox.Items;
                foreach (var item in items)
                {
                    var listItem = item as ListBoxItem;
                    if (listItem != null)
                    {
                        var content = listItem.Content as StackPanel;
                        if (content != null)
                        {
                            // A zero ActualHeight means this panel has not been laid out yet; the
                            // method returns without setting the flag, so a later call can retry.
                            if (content.ActualHeight == 0)
                            {
                                return;
                            }
                            maxHeight = content.ActualHeight > maxHeight ? content.ActualHeight : maxHeight;
                        }
                    }
                }
                // Second pass applies the maximum, e.g. panels 30, 42 and 36 high all become 42.
                foreach (var item in items)
                {
                    var listItem = item as ListBoxItem;
                    if (listItem != null)
                    {
                        var content = listItem.Content as StackPanel;
                        if (content != null)
                        {
                            content.Height = maxHeight;
                        }
                    }
                }
                _adjust = true;
            }
        }
        #endregion
    }
}
