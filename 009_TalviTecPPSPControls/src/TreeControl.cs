/*
 * A two-pane control: a TreeSelector and a content area side by side in a horizontal StackGrid.
 * Selecting a TreeItem in the tree replaces the content area with that item's view.
 */
using System.CodeDom.Compiler;
using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class TreeControl : UserControl, IControl
    {
        /// <summary>
        /// Field initializers run before this body, so all three panes exist. Adding the tree first
        /// places it in the first column.
        /// </summary>
        public TreeControl()
        {
            mainGrid.Orientation = Orientation.Horizontal;
            mainGrid.Children.Add(this.treeView);
            mainGrid.Children.Add(this.contentView);
            this.Content = this.mainGrid;
            this.treeView.SelectedItemChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this.treeView_SelectedItemChanged);
        }


        public ItemCollection Items
        {
            get { return this.treeView.Items; }
        }

        private Grid contentView = new Grid();
        private StackGrid mainGrid = new StackGrid();
        private TreeSelector treeView = new TreeSelector();

        private void treeView_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            // A selection that is not a TreeItem leaves the current content in place.
            if (this.treeView.SelectedItem is TreeItem)
            {
                TreeItem treeItem = this.treeView.SelectedItem as TreeItem;

                this.contentView.Children.Clear();
                // ViewContent is shown only if it is a UIElement. Otherwise the pane stays empty.
                UIElement viewContent = treeItem.ViewContent as UIElement;
                if (viewContent != null)
                {
                    this.contentView.Children.Add(viewContent);
                }
            }
        }
    }
}
