/*
 * Tree view that stops a tree item's bring-into-view request when the request has an empty target
 * rectangle. A handler is attached to each TreeViewItem container as it is prepared and removed
 * when the container is cleared, so recycled containers never carry two handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
    public class TreeView : System.Windows.Controls.TreeView
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);

            // The cast assumes every container is a TreeViewItem, which is what the base TreeView
            // generates.
            System.Windows.Controls.TreeViewItem treeViewItem = (System.Windows.Controls.TreeViewItem)element;
            treeViewItem.RequestBringIntoView += new RequestBringIntoViewEventHandler(tvitem_RequestBringIntoView);
        }

        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {
            base.ClearContainerForItemOverride(element, item);

            System.Windows.Controls.TreeViewItem treeViewItem = (System.Windows.Controls.TreeViewItem)element;
            // Removing a fresh delegate works because removal compares the target and method, not
            // the delegate instance.
            treeViewItem.RequestBringIntoView -= new RequestBringIntoViewEventHandler(tvitem_RequestBringIntoView);
        }

        private void tvitem_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            // Marking the request handled stops it from bubbling to the enclosing ScrollViewer,
            // which would otherwise scroll. Requests with a real rectangle pass through unchanged.
            if (e.TargetRect.Equals(Rect.Empty))
            {
                e.Handled = true;
            }
        }
    }
}
