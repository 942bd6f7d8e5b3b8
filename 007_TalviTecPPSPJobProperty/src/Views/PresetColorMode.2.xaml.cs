/*
 * Code-behind for the preset bar's color mode list. When the view is loaded, it gives each
 * StackPanel inside the ListBoxItems of Preset_ColorModeList the height of the tallest one. The
 * _adjust flag is set only after the heights are applied, so the sizing succeeds at most once. A
 * pass that finds a panel with zero height returns early, so a later call can try again.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels.MenuItems;

    /// <summary>
    /// PresetColorMode.xaml の相互作用ロジック
    /// </summary>
    public partial class PresetColorMode : IJobProperty
    {
        /// <summary>
        /// サイズ合わせが終了したかどうか
        /// </summary>
        private bool _adjust;

        /// <summary>
        /// Initializes a new instance of the PresetColorMode class.
        /// </summary>
        public PresetColorMode()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Ready
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            //スタックパネルのサイズを合わせる
            if (!_adjust)
            {
                //1番大きさを取得
                var list = this.Preset_ColorModeList.Items;
                // Starts at 0 so the first measured panel sets it; if no item holds a StackPanel
                // it stays 0, the second loop sets nothing and the flag is still set.
                double max = 0;
                foreach (var item in list)
                {
                    // Items that are not ListBoxItems, or whose content is not a StackPanel, are
                    // skipped in both loops.
                    var lb = item as System.Windows.Controls.ListBoxItem;
                    if (lb != null)
                    {
                        var sp = lb.Content as System.Windows.Controls.StackPanel;
                        if (sp != null)
                        {
                            // A zero ActualHeight is taken as not yet laid out; returning before
                            // _adjust is set avoids fixing every panel to a maximum taken from
                            // incomplete sizes.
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
                            // Example: panels measured at 20, 32 and 28 each get Height 32, a
                            // fixed value that no longer follows their content.
                            sp.Height = max;
                        }
                    }
                }

                // Set only after a full pass, so later loads skip the sizing.
                _adjust = true;
            }
        }
    }
}
