/*
 * Job property view for a preset physical page range. The constructor attaches a
 * PageRangeFormatFilter to the PhysicalPageRange text box, and the Loaded handler evens out the
 * heights of the preset list items. The handler measures the StackPanel inside each ListBoxItem,
 * takes the tallest ActualHeight, and assigns it as every panel's Height so that all rows match.
 * The _adjust flag stops this resizing from running again once it has succeeded.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.Controls;
    using TalviTec.PPSP.Models;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 製本印刷に出力する(外装) プロパティ ビュー クラスです。
    /// </summary>
    public partial class PresetPhysicalPrintPageRange : UserControl, IJobProperty
    {
        /// <summary>
        /// 調整駆動
        /// </summary>
        private bool _adjust = false;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public PresetPhysicalPrintPageRange()
        {
            InitializeComponent();

            Framework.PageRangeFormatFilter pageRangeFilter = new Framework.PageRangeFormatFilter();
            pageRangeFilter.AddTextChangedEventHander(this.PhysicalPageRange);
        }

        /// <summary>
        /// Viewの読み込み処理
        /// </summary>
        /// <param name="sender">モデル オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_adjust)
            {
                // UiPresetItemUnitコレクション
                ItemCollection collection = Preset_PhysicalPrintPageRange_ListBox.Items;

                // The first pass finds the tallest panel. For example, heights of 24, 40 and 32
                // give a maxHeight of 40, which the second pass then applies to all three panels.
                double maxHeight = 0;
                foreach (var item in collection)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel stackPanel = listBoxItem.Content as StackPanel;
                        if (stackPanel != null)
                        {
                            // 初回実行時は高さ 0 が取得出来るので終了
                            if (0 == stackPanel.ActualHeight)
                            {
                                // Returning here leaves _adjust false, so a later Loaded event
                                // retries once layout has produced real heights.
                                return;
                            }

                            maxHeight = (stackPanel.ActualHeight > maxHeight) ? stackPanel.ActualHeight : maxHeight;
                        }
                    }
                }

                // Items that are not ListBoxItems, or whose Content is not a StackPanel, are
                // skipped in both passes.
                foreach (var item in collection)
                {
                    ListBoxItem listBoxItem = item as ListBoxItem;
                    if (listBoxItem != null)
                    {
                        StackPanel stackPanel = listBoxItem.Content as StackPanel;
                        if (stackPanel != null)
                        {
                            // 高さ変更
                            stackPanel.Height = maxHeight;
                        }
                    }
                }

                // This is set only after every panel has been resized, so later Loaded events
                // leave the heights alone.
                _adjust = true;
            }
        }
    }
}
