/*
 * Scrolls the sheet list so a given sheet is brought to the top when a current-sheet change is
 * reported. OnCurrentSheetChanged passes the event's index to ScrollToIndex. ScrollToIndex finds
 * the item's ListBoxItem container, walks up to the enclosing ScrollContentPresenter, picks an
 * IScrollInfo and sets its vertical offset. FirstVisualChild helps reach the items panel under an
 * ItemsPresenter.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetListView
    {
        public SheetListView()
        {
            this.InitializeComponent();
        }

        private void OnCurrentSheetChanged(object sender, CurrentSheetChangedEventArgs e)
        {
            this.ScrollToIndex(this.sheetListBox, e.Index);
        }

        private void ScrollToIndex(ItemsControl itemsControl, int scrollIndex)
        {
            // Returns early for -1, which as an Items index would throw.
            if (scrollIndex == -1)
            {
                return;
            }

            var container = this.sheetListBox.Items[scrollIndex];
            var item = itemsControl.ItemContainerGenerator.ContainerFromItem(container) as ListBoxItem;
            // An item whose container has not been generated, for example because it is
            // virtualized, gets no scrolling.
            if (item == null)
            {
                return;
            }

            ScrollContentPresenter contentPresenter = null;
            // Walks up the parents from the container and stops at the first
            // ScrollContentPresenter, the viewport of the list's ScrollViewer.
            for (UIElement element = item; element != null; element = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.GetParent(element) as UIElement)
            {
                if ((contentPresenter = element as ScrollContentPresenter) != null)
                {
                    break;
                }
            }

            if (contentPresenter == null)
            {
                return;
            }

            // The presenter's content is tried first, then the first visual child of an
            // ItemsPresenter content (its items panel), and finally the presenter itself.
            IScrollInfo scrollInfo = contentPresenter.Content as IScrollInfo
                                     ?? FirstVisualChild(contentPresenter.Content as ItemsPresenter) as IScrollInfo
                                     ?? contentPresenter;
            // Assumes every item has this container's height, so index 4 with 30-pixel items gives
            // an offset of 120.
            scrollInfo.SetVerticalOffset(item.ActualHeight * scrollIndex);
            // Forces the new offset to be laid out now rather than at the next layout pass.
            itemsControl.UpdateLayout();
        }

        private static DependencyObject FirstVisualChild(UIElement visual)
        {
            if (visual == null)
            {
                return null;
            }

            if (VisualTreeHelper.GetChildrenCount(visual) == 0)
            {
                return null;
            }

            return VisualTreeHelper.GetChild(visual, 0);
        }
    }
}
