using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustMgrUIView
    {
        private DensityAdjustVM _vm;

        public DensityAdjustMgrUIView()
        {
            InitializeComponent();

            var m = new DensityAdjustModel();
            // Load is given an empty callback, so the view model is built without waiting for the
            // load result.
            m.Load(delegate(bool result) { });

            _vm = new DensityAdjustVM(m);
            DataContext = _vm;

            ResourceSetLbl.Visibility = Visibility.Collapsed;
            // DataContext is the same object as _vm here; the handler keeps the grid's selection
            // in step with selection changes made in the view model.
            var resourceViewModel = DataContext as DensityAdjustVM;
            resourceViewModel.OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid selection is cleared and rebuilt from the moved items so it matches them
            // exactly.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var selectedItem in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(selectedItem);
            }
        }

        private void densityAdjustManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = (DensityAdjustVM)DataContext;

            // Double-click opens the property dialog only when a row is selected.
            if (vm.SelectedItem != null )
            {
                vm.ShowPropDialog();
            }
        }

        void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            string searchMatchString = searchTextBox.Text;
            // Each keystroke resets the filter keyword, and the list refilters from it.
            _vm.FilteredList.SearchKeyword = searchMatchString;
        }
    }
}
