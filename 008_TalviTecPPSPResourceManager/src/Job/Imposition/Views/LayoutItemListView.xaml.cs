/*
 * Passes the list box's selection and the offsets of dropped items to the FaceVM held as data
 * context. Both handlers do nothing when the context is not a FaceVM.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// LayoutItemListView using for imposition layout editor design.
    /// </summary>
    public partial class LayoutItemListView : TalviTec.PPSP.Controls.UserControl
    {
        public LayoutItemListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// change event handle
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">argument</param>
        private void OnItemSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            FaceVM vm = this.DataContext as FaceVM;
            if (vm != null)
            {
                // Hands over the list box's own SelectedItems collection rather than a copy, so
                // the view model sees later selection changes through the same reference.
                vm.SelectedLayoutItemList = LayoutItemList.SelectedItems;
            }
        }

        /// <summary>
        /// item draged update event handle
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void OnItemDropped(object sender, LayoutItemDroppedEventArgs e)
        {
            FaceVM vm = this.DataContext as FaceVM;
            if (vm == null)
            {
                return;
            }
            if (e.Item == null)
            {
                return;
            }
            ILayoutItem layout = e.Item.Content as ILayoutItem;
            // The casts truncate the moved point toward zero, so 12.7 becomes 12 and -3.9 becomes
            // -3. layout is null when the item's content is not an ILayoutItem.
            vm.UpdateItemOffset(layout, (int)e.MovedPoint.X, (int)e.MovedPoint.Y);
        }
	}
}
