/*
 * Code-behind for a grid of CMYK device-link profiles. A double-click opens the property dialog,
 * and the view model's selection events are mirrored into the grid. The constructor tracks
 * DataContext changes so only the current DeviceLinkProfileVM is subscribed.
 */
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkCmykProfileUIView : UserControl
    {
        public DeviceLinkCmykProfileUIView()
        {
            InitializeComponent();

            // The handler is attached on every data context change and detached from the previous
            // view model, so each view model raises it once.
            DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as DeviceLinkProfileVM;
                if (oldVm != null)
                    oldVm.OnSelectedItemsChanged -= OnItemsSelectedChanged;

                var vm = DataContext as DeviceLinkProfileVM;
                if (vm == null)
                    return;

                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        private void DeviceLinkCmykProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The cast throws if DataContext is not a DeviceLinkProfileVM, and a double-click with
            // no CMYK selection does nothing.
            var vm = (DeviceLinkProfileVM)DataContext;

            if (vm.SelectedItemCMYK != null)
            {
                vm.ShowPropDialog();
            }
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid selection match exactly the items in MovedItemd.
            FilesDataGrid.SelectedItems.Clear();

            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
