/*
 * Evens out the rows of Preset_Sort_ListBox. The constructor gives every plain TextBlock inside an
 * entry's StackPanel a fixed width of 70. On Loaded, the handler finds the tallest entry
 * StackPanel and gives every entry StackPanel that height, so all rows match. _adjust limits this
 * to once per instance, and only a pass where every panel is already measured counts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetCopy : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Set once the heights have been evened out, so later Loaded events leave the rows alone.
        /// </summary>
        private bool _adjust;
        public PresetCopy()
        {
            InitializeComponent();
            
            // Preset_Sort_ListBox内はウィンドウを開く度にリサイズボタンを押さないと表示が正常にならないためレイアウトを修正
            ItemCollection items = Preset_Sort_ListBox.Items;
            foreach (object item in items)
            {
                ListBoxItem lbItem = item as ListBoxItem;
                if (lbItem != null)
                {
                    StackPanel sPanel = lbItem.Content as StackPanel;
                    if (sPanel != null)
                    {
                        foreach (object line in sPanel.Children)
                        {
                            // Exact type check: only plain TextBlock children get width 70, while
                            // subclasses and other elements keep their own size.
                            if (line.GetType() == typeof(TextBlock))
                            {
                                (line as TextBlock).Width = 70;
                            }
                        }
                    }
                }

            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_adjust)
            {
                ItemCollection items = Preset_Sort_ListBox.Items;
                double maxHeight = 0;
                foreach (object item in items)
                {
                    ListBoxItem lbItem = item as ListBoxItem;
                    if (lbItem != null)
                    {
                        StackPanel sPanel = lbItem.Content as StackPanel;
                        if (sPanel != null)
                        {
                            // A zero height means layout has not measured this entry yet. The
                            // handler returns without setting _adjust, so a later Loaded can try
                            // again with nothing changed.
                            if (sPanel.ActualHeight == 0)
                            {
                                return;
                            }

                            // Example: panels of 20, 34 and 28 leave maxHeight at 34.
                            maxHeight = sPanel.ActualHeight > maxHeight ? sPanel.ActualHeight : maxHeight;
                        }
                    }
                }

                foreach (object item in items)
                {
                    ListBoxItem lbItem = item as ListBoxItem;
                    if (lbItem != null)
                    {
                        StackPanel sPanel = lbItem.Content as StackPanel;
                        if (sPanel != null)
                        {
                            sPanel.Height = maxHeight;
                        }
                    }
                }
                _adjust = true;
            }
        }
    }
}
