/*
 * Evens out the row heights of the two RIP mode preset lists once their layout has been measured.
 * View_Loaded finds the tallest StackPanel content among the ListBoxItems of the CPSI and APPE
 * lists, then gives every such panel that height. The adjust flag limits the equalizing to one
 * pass. A run that meets an unmeasured CPSI panel returns early and leaves the flag unset, so a
 * later call can retry.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetRipType : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Set once heights have been equalized; later calls skip both the measuring and the
        /// resizing.
        /// </summary>
        bool adjust = false;

        public PresetRipType()
        {
            InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (!adjust)
            {
                // Running maximum: for CPSI panels of 40 and 52 and an APPE panel of 48, it ends
                // at 52, and every panel then gets Height 52.
                double height = 0;
                var cpsiItems = this.Preset_RipMode_CPSIList.Items;
                foreach (var listItem in cpsiItems)
                {
                    if (listItem is System.Windows.Controls.ListBoxItem)
                    {
                        if (((System.Windows.Controls.ListBoxItem)listItem).Content is StackPanel)
                        {
                            var panel = (StackPanel)((System.Windows.Controls.ListBoxItem)listItem).Content;
                            if (panel.ActualHeight == 0.0)
                            {
                                //サイズがまだ決まっていない場合は次回取り直す
                                return;
                            }
                            height = panel.ActualHeight > height ? panel.ActualHeight : height;
                        }
                    }
                }
                // APPE panels are not tested for zero height, so an unmeasured one adds 0 and
                // leaves the maximum unchanged.
                var appeItems = this.Preset_RipMode_APPEList.Items;
                foreach (var listItem in appeItems)
                {
                    if (listItem is System.Windows.Controls.ListBoxItem)
                    {
                        if (((System.Windows.Controls.ListBoxItem)listItem).Content is StackPanel)
                        {
                            var panel = (StackPanel)((System.Windows.Controls.ListBoxItem)listItem).Content;
                            height = panel.ActualHeight > height ? panel.ActualHeight : height;
                        }
                    }
                }
                // Items that are not ListBoxItems, or whose content is not a StackPanel, are
                // skipped here, just as in the measuring loops.
                foreach (var listItem in cpsiItems)
                {
                    if (listItem is System.Windows.Controls.ListBoxItem)
                    {
                        if (((System.Windows.Controls.ListBoxItem)listItem).Content is StackPanel)
                        {
                            var panel = (StackPanel)((System.Windows.Controls.ListBoxItem)listItem).Content;
                            panel.Height = height;
                        }
                    }
                }

                foreach (var listItem in appeItems)
                {
                    if (listItem is System.Windows.Controls.ListBoxItem)
                    {
                        if (((System.Windows.Controls.ListBoxItem)listItem).Content is StackPanel)
                        {
                            var panel = (StackPanel)((System.Windows.Controls.ListBoxItem)listItem).Content;
                            panel.Height = height;
                        }
                    }
                }
            }
            // Reached only when no early return happened, so the sizes stay fixed from here on.
            this.adjust = true;
        }
    }
}
