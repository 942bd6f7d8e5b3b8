/*
 * Code-behind for the output ICC profile list: it mirrors the selection reported by the view model
 * into the grid, opens the property dialog on double-click, and passes the search text to the
 * filtered list.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{

    public partial class OutputIccProfileView : UserControl
    {

        public OutputIccProfileView()
        {
            InitializeComponent();
            // The handler is attached whenever an OutputProfileVM becomes the DataContext, and
            // detached from the previous one.
            this.DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as OutputProfileVM;
                if (oldVm != null) oldVm.OnSelectedItemsChanged -= new EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
                var vm = this.DataContext as OutputProfileVM;
                if (vm == null) return;
                vm.OnSelectedItemsChanged += new EventHandler<LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
            };
        }

        /// <summary>
        /// Replaces the grid's selection with exactly the items carried in MovedItemd, in their
        /// given order.
        /// </summary>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (object item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }

        private void outputInputProfileIccDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The DataContext is cast directly, so it must be an OutputProfileVM; the dialog opens
            // only when an ICC item is selected.
            OutputProfileVM vm = (OutputProfileVM)this.DataContext;
            if (vm.SelectedItemICC == null)
                return;
            vm.ShowPropDialog();
        }

        private void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Each text change sets the keyword on IccFilteredList; without an OutputProfileVM
            // context, nothing happens.
            var vm = this.DataContext as OutputProfileVM;
            if (vm != null)
            {
                string keyward = this.searchTextBox.Text;
                vm.IccFilteredList.SearchKeyword = keyward;
            }
        }

    }
}
