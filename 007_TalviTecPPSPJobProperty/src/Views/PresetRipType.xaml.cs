/*
 * A preset RIP-type panel that shows a preset item and two list boxes of modes. After it loads, it
 * makes the description blocks in both lists the same height. It finds the tallest StackPanel item
 * across both lists and then applies that height to every item. A flag keeps this resizing to a
 * single successful pass.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using ListBoxItem = System.Windows.Controls.ListBoxItem;
using StackPanel = System.Windows.Controls.StackPanel;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// プリセットRIP種類
    /// </summary>
    public partial class PresetRipType : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Set only after a complete resize. It stays false when an attempt stops early, so a later
        /// Loaded event tries again.
        /// </summary>
        bool _adjust = false;

        public PresetRipType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            // Later Loaded events, such as the panel being shown again, skip the work once the
            // heights have been applied.
            if (!this._adjust)
            {
                #region 説明文の高さを、同一リストで最大の高さにあわせる

                // CPSIリスト
                var items = this.Preset_RipMode_CPSIList.Items;

                // Starts at zero. If neither list has a StackPanel item, every height set below is
                // zero. Example: CPSI heights 40 and 56 plus an APPE height of 48 give 56.
                double maxHeight = 0;

                // 最大の高さ求める
                foreach (var o in items)
                {
                    var listBoxItem = o as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        var stackPanel = listBoxItem.Content as StackPanel;
                        if (stackPanel != null)
                        {
                            // ウィンドウの表示前は0が入っている
                            if (stackPanel.ActualHeight == 0)
                            {
                                // The whole method stops before any height is set and leaves
                                // _adjust false. Layout has not run yet, so measuring now would
                                // lock items to zero.
                                return;
                            }

                            maxHeight = (stackPanel.ActualHeight > maxHeight ? stackPanel.ActualHeight : maxHeight);
                        }
                    }
                }

                // 最大の高さ求める
                {
                    // The APPE list has no zero check. It is measured only after every CPSI item
                    // has a real height, and a zero here just loses to the larger maximum.
                    var items2 = this.Preset_RipMode_APPEList.Items;

                    foreach (var o in items2)
                    {
                        var listBoxItem = o as ListBoxItem;
                        if (listBoxItem != null)
                        {
                            var stackPanel = listBoxItem.Content as StackPanel;
                            if (stackPanel != null)
                            {
                                maxHeight = (stackPanel.ActualHeight > maxHeight ? stackPanel.ActualHeight : maxHeight);
                            }
                        }
                    }
                }

                // 高さ合わせる
                foreach (var o in items)
                {
                    // Sets an explicit Height. This fixes each item at the maximum, so later
                    // content changes no longer resize it.
                    var listBoxItem = o as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        var stackPanel = listBoxItem.Content as StackPanel;
                        if (stackPanel != null)
                        {
                            stackPanel.Height = maxHeight;
                        }
                    }
                }

                // 高さ合わせる
                {
                    var items2 = this.Preset_RipMode_APPEList.Items;

                    foreach (var o in items2)
                    {
                        var listBoxItem = o as ListBoxItem;
                        if (listBoxItem != null)
                        {
                            var stackPanel = listBoxItem.Content as StackPanel;
                            if (stackPanel != null)
                            {
                                stackPanel.Height = maxHeight;
                            }
                        }
                    }
                }

                // Set only here, after both lists have been resized.
                this._adjust = true;
                #endregion
            }
        }
    }
}
