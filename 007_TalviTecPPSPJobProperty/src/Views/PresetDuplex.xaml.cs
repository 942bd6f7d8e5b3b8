/*
 * Keeps two duplex lists mutually exclusive: a choice in the main list clears and disables the
 * other list. On load it also gives every main-list item panel the height of the tallest one, and
 * does this once.
 */
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.JobProperty.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class PresetDuplex : IJobProperty
	{
        /// <summary>
        /// Set once the heights have been equalized, so later Loaded events skip the work.
        /// </summary>
        private bool _adjust = false;

        public PresetDuplex()
		{
            InitializeComponent();
		}	
        /// <summary>
        /// A selection in the main list (index 0 or more) clears and disables the other list. When
        /// the main selection is cleared (index -1), the other list is enabled and its first item
        /// is selected.
        /// </summary>
        private void Preset_BothSidedPrintList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {   
            if (this.Preset_BothSidedPrintList.SelectedIndex >= 0)
            {
                this.Preset_BothSidedPrintOther_List.SelectedIndex = -1;
                this.Preset_BothSidedPrintOther_List.IsEnabled = false;
            }
            else
            {
                this.Preset_BothSidedPrintOther_List.SelectedIndex = 0;
                this.Preset_BothSidedPrintOther_List.IsEnabled = true;
            }
        }

        /// <summary>
        /// The first pass finds the tallest StackPanel and the second pass applies it. For example,
        /// heights 40, 56 and 48 make every panel 56 high. Items that are not ListBoxItems with
        /// StackPanel content are skipped.
        /// </summary>
        private void View_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!_adjust)
            {
                var items = this.Preset_BothSidedPrintList.Items;
                var height = 0.0;
                foreach (var item in items)
                {
                    var listItem = item as System.Windows.Controls.ListBoxItem;
                    if (listItem != null)
                    {
                        var stackpanel = listItem.Content as System.Windows.Controls.StackPanel;
                        if (stackpanel != null)
                        {
                            // A zero height means layout has not measured the panels yet.
                            // Returning here leaves _adjust false, so a later Loaded event tries
                            // again.
                            if (stackpanel.ActualHeight == 0)
                            {
                                //Controls must be initialized.
                                return;
                            }
                            height = stackpanel.ActualHeight > height ? stackpanel.ActualHeight : height;
                        }
                    }
                }

                foreach (var item in items)
                {
                    var listItem = item as System.Windows.Controls.ListBoxItem;
                    if (listItem != null)
                    {
                        var stackpanel = listItem.Content as System.Windows.Controls.StackPanel;
                        if (stackpanel != null)
                        {
                            stackpanel.Height = height;
                        }
                    }
                }
                // Set only after both passes finish, so an early return never marks the work as
                // done.
                _adjust = true;
            }
        }
    }
}
