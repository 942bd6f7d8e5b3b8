/*
 * Evens out the colour mode preset list after the view loads. It measures every StackPanel held
 * directly in a ListBoxItem, then gives each of them the tallest height found, so the list rows
 * line up.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// PresetColorMode.xaml の相互作用ロジック
    /// </summary>
    public partial class PresetColorMode : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Records that the heights have already been equalised. Later Loaded events, which WPF can
        /// raise again when the view is re-attached, then skip the work.
        /// </summary>
        private bool _adjust = false;
        public PresetColorMode()
        {
            this.InitializeComponent();
        }

        #region Event Handle
        /// <summary>
        /// 视图加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this._adjust)
            {
                ItemCollection collection = this.Preset_ColorModeList.Items;

                // ListBoxの項目の位置を調整する
                // 取得項目の最大の高さ
                double maxHeight = 0;

                // Items that are not ListBoxItems, or whose content is not a StackPanel, are
                // ignored in both passes and keep their own height.
                foreach (var item in collection)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel panel = listBoxItem.Content as StackPanel;
                        if (panel != null)
                        {
                            // 取得項目の高さが0の場合、調整しない
                            if (panel.ActualHeight == 0)
                            {
                                // If any panel has not been measured yet, the method returns
                                // before changing anything and leaves _adjust false, so the next
                                // Loaded event tries again.
                                return;
                            }

                            // For example, panel heights of 40, 56 and 48 leave maxHeight at 56,
                            // and the second pass then sets all three panels to 56.
                            maxHeight = panel.ActualHeight > maxHeight ? panel.ActualHeight : maxHeight;
                        }
                    }
                }

                // いくつかの項目に同じ高さを設置する
                foreach (var item in collection)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel panel = listBoxItem.Content as StackPanel;
                        if (panel != null)
                        {
                            panel.Height = maxHeight;
                        }
                    }
                }

                // The flag is set only after both passes have finished, so an early return always
                // allows a retry.
                this._adjust = true;
            }
        }
        #endregion
    }
}
