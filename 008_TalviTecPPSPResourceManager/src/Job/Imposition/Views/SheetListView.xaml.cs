/*
 * Scrolls the sheet list so that the sheet whose index arrives in a CurrentSheetChangedEventArgs
 * comes into view. OnCurrentSheetChanged hands the index to ScrollToIndex. ScrollToIndex finds the
 * item's ListBoxItem, walks up the visual tree to the enclosing ScrollContentPresenter, picks the
 * IScrollInfo that actually scrolls, and sets its vertical offset.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// SheetListView.xaml の相互作用ロジック
    /// </summary>
    public partial class SheetListView : Controls.UserControl
    {
        public SheetListView()
        {
            InitializeComponent();
        }

        private void OnCurrentSheetChanged(object sender, CurrentSheetChangedEventArgs e)
        {
            ScrollToIndex(this.sheetListBox, e.Index);
        }

        private void ScrollToIndex(ItemsControl itemsControl, int scrollIndex)
        {
            // 範囲外
            if (scrollIndex == -1)
            {
                return;
            }
            // The item comes from sheetListBox, not from the itemsControl argument; the two are
            // the same object only when the call comes from OnCurrentSheetChanged.
            var item = this.sheetListBox.Items[scrollIndex];

            // サブターゲットとなるListBoxItemを探索
            var decItem = itemsControl.ItemContainerGenerator.ContainerFromItem(item) 
                as System.Windows.Controls.ListBoxItem;

            // If the list is virtualized and this item has no generated container yet, nothing is
            // scrolled.
            if (decItem == null)
            {
                return;
            }

            // ListBoxItemをもとにScrollContentPresenterを探索
            ScrollContentPresenter scp = null;
            // Walks up through the parents of the item to the first ScrollContentPresenter;
            // reaching the root without finding one leaves scp null.
            for (UIElement parent = decItem; parent != null; parent = VisualTreeHelper.GetParent(parent) as UIElement)
            {
                scp = parent as ScrollContentPresenter;
                if (scp != null)
                {
                    break;
                }
            }

            if (scp == null)
            {
                return;
            }

            // スクロール可能な部位を取得
            var scrollInfo = scp.Content as IScrollInfo
                          // ContentがItemPresenterの可能性があるので、タンサクする
                          ?? FirstVisualChild(scp.Content as ItemsPresenter) as IScrollInfo
                          // セットできない場合は、とりあえずCALしておく
                          ?? scp;

            // The offset assumes every item is as tall as this one: with items 40 high, index 3
            // scrolls to 120.
            scrollInfo.SetVerticalOffset(decItem.ActualHeight * scrollIndex);
            itemsControl.UpdateLayout();
        }

        /// <summary>
        /// 最初の子要素を返す。子要素がなければnull。
        /// </summary>
        /// <param name="visual"></param>
        /// <returns></returns>
        private static DependencyObject FirstVisualChild(UIElement visual)
        {
            if (visual == null)
            {
                return null;
            }
            // A visual with no children gives null, and the ?? chain above then falls back to the
            // presenter itself.
            if (System.Windows.Media.VisualTreeHelper.GetChildrenCount(visual) == 0)
            {
                return null;
            }
            return System.Windows.Media.VisualTreeHelper.GetChild(visual, 0);
        }
    }
}
