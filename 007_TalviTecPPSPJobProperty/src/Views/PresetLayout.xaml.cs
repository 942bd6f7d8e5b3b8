/*
 * Keeps two list boxes of layout choices in step. A selection in Imposition_List clears and
 * disables ImpositionOther_List, and no selection there selects the other list's first entry and
 * enables it. The same check runs on selection change and on Loaded. On Loaded the code also gives
 * every StackPanel item in both lists the height of the tallest one in Imposition_List.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For PresetLayout.xaml
    /// </summary>
    public partial class PresetLayout : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Becomes true only after the heights are applied; an early return on an unmeasured panel
        /// leaves it false, so a later Loaded tries again.
        /// </summary>
        private bool _adjust = false;
        public PresetLayout()
        {
            InitializeComponent();
        }

        private void Imposition_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.Imposition_List.SelectedIndex >= 0)
            {
                this.ImpositionOther_List.SelectedIndex = -1;
                this.ImpositionOther_List.IsEnabled = false;
            }
            else
            {
                this.ImpositionOther_List.SelectedIndex = 0;
                this.ImpositionOther_List.IsEnabled = true;
            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // Repeats the selection-change rule so the starting state matches it before the user
            // picks anything.
            if (this.Imposition_List.SelectedIndex >= 0)
            {
                this.ImpositionOther_List.SelectedIndex = -1;
                this.ImpositionOther_List.IsEnabled = false;
            }
            else
            {
                this.ImpositionOther_List.SelectedIndex = 0;
                this.ImpositionOther_List.IsEnabled = true;
            }
            if (_adjust == false)
            {
                // Only ListBoxItems whose content is a StackPanel are measured or resized, and
                // only Imposition_List is measured.
                var items1 = this.Imposition_List.Items;
                double maxHeight = 0;
                foreach (var item in items1)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel stackPanelItem = listBoxItem.Content as StackPanel;
                        if (stackPanelItem != null)
                        {
                            // A zero ActualHeight means layout has not run yet; returning here
                            // leaves every height unchanged.
                            if (stackPanelItem.ActualHeight == 0)
                            {
                                return;
                            }
                            // For example, panels of 40, 56 and 48 give maxHeight 56, which every
                            // panel in both lists then receives.
                            maxHeight = stackPanelItem.ActualHeight > maxHeight ? stackPanelItem.ActualHeight : maxHeight;
                        }
                    }
                }
                foreach (var item in items1)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel stackPanelItem = listBoxItem.Content as StackPanel;
                        if (stackPanelItem != null)
                        {
                            stackPanelItem.Height = maxHeight;
                        }
                    }


                }
                // The other list takes maxHeight as found, which stays 0 if Imposition_List holds
                // no StackPanel items.
                var items2 = this.ImpositionOther_List.Items;
                foreach (var item in items2)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel stackPanelItem = listBoxItem.Content as StackPanel;
                        if (stackPanelItem != null)
                        {
                            stackPanelItem.Height = maxHeight;
                        }
                    }
                }
                _adjust = true;
            }
        }
    }
}
