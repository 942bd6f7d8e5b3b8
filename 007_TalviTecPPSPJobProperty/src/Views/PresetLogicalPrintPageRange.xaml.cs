/*
 * Preset bar control for the logical print page range. The constructor attaches a page-range
 * format filter to the LogicalPageRange text box. On load, it gives each StackPanel in the
 * ListBoxItems of Preset_LogicalPrintPageRange_ListBox the height of the tallest one. That sizing
 * runs at most once, guarded by _adjust. It is skipped without setting the flag while any panel
 * still reports zero height.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.JobProperty.Controls;

    /// <summary>
    /// プリセットバーの[論理印刷ページ範囲]用コントロールクラス
    /// </summary>
    public partial class PresetLogicalPrintPageRange : UserControl, IJobProperty
    {
        /// <summary>
        /// サイズ合わせが終了したかどうか
        /// </summary>
        private bool _adjust;

        /// <summary>
        /// PresetLogicalPrintPageRange クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PresetLogicalPrintPageRange()
        {
            // Must run before the filter is attached, because it creates the LogicalPageRange
            // element that the filter hooks.
            this.InitializeComponent();

            // The filter hooks the text box's text-changed handling, so input is checked as it is
            // typed rather than on load.
            PageRangeFormatFilter filter = new PageRangeFormatFilter();
            filter.AddTextChangedEventHander(LogicalPageRange);
        }

        /// <summary>
        /// 処理完了時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">E</param>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            //スタックパネルのサイズを合わせる
            if (!_adjust)
            {
                //1番大きさを取得
                var list = Preset_LogicalPrintPageRange_ListBox.Items;
                // Tallest panel height seen so far; stays 0 when no item holds a StackPanel.
                double max = 0;
                foreach (var item in list)
                {
                    var lb = item as System.Windows.Controls.ListBoxItem;
                    if (lb != null)
                    {
                        var sp = lb.Content as System.Windows.Controls.StackPanel;
                        if (sp != null)
                        {
                            // A panel not yet laid out ends the pass without setting _adjust, so a
                            // later call can measure again.
                            if (sp.ActualHeight == 0)
                            {
                                return;
                            }
                            else
                            {
                                //より大きい方を取得
                                max = (sp.ActualHeight > max) ? sp.ActualHeight : max;
                            }
                        }
                    }
                }

                //サイズ合わせ
                foreach (var item in list)
                {
                    var lb = item as System.Windows.Controls.ListBoxItem;
                    if (lb != null)
                    {
                        var sp = lb.Content as System.Windows.Controls.StackPanel;
                        if (sp != null)
                        {
                            // Example: heights 24, 40 and 36 all become 40.
                            sp.Height = max;
                        }
                    }
                }

                // Set only after heights are applied, so later loads leave the panels as they are.
                _adjust = true;
            }
        }
    }
}
