/*
 * Combo box that keeps a swappable block of extra ComboBoxItems in its Items. Each new
 * AdditionalItemsSource value removes the items added for the previous value and appends the new
 * ones, tracked in oldAdditionalItems.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// 動的にコンボボックス項目を変更可能なコンボボックスクラス
    /// </summary>
    public class DynamicComboBox : ComboBox
    {
        public static readonly DependencyProperty AdditionalItemsSourceProperty =
            DependencyProperty.Register("AdditionalItemsSource", typeof(System.Collections.IEnumerable),
                                        typeof(DynamicComboBox), new PropertyMetadata(OnAdditionalItemsSourcePropertyChanged));

        public IEnumerable AdditionalItemsSource
        {
            get { return (IEnumerable)GetValue(AdditionalItemsSourceProperty); }
            set { SetValue(AdditionalItemsSourceProperty, value); }
        }

        /// <summary>
        /// 追加コンボボックス項目プロパティ変更ハンドラー
        /// </summary>
        /// <param name="d">依存オブジェクト</param>
        /// <param name="e">コンボボックス項目プロパティ変更イベント引数</param>
        private static void OnAdditionalItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DynamicComboBox ctrl = d as DynamicComboBox;

            System.Collections.IEnumerable additionalItems = d.GetValue(AdditionalItemsSourceProperty) as System.Collections.IEnumerable;
            // A null value changes nothing, so the items added last time stay. Example: previous
            // source A, B and new source C leave other items untouched, drop A and B, then append
            // C.
            if (additionalItems != null)
            {
                foreach (ComboBoxItem item in ctrl.oldAdditionalItems)
                {
                    ctrl.Items.Remove(item);
                }

                ctrl.oldAdditionalItems.Clear();

                // Every element must be a ComboBoxItem, or the foreach cast throws.
                foreach (ComboBoxItem item in additionalItems)
                {
                    ctrl.oldAdditionalItems.Add(item);
                    ctrl.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Per-instance record of the items this control appended, so that only those are removed
        /// on the next change.
        /// </summary>
        Collection<ComboBoxItem> oldAdditionalItems = new Collection<ComboBoxItem>();
    }
}
