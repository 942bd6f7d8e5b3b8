using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceManagerView : TalviTec.PPSP.Controls.UserControl
    {
        ColorReplaceVM _vm;

        public ColorReplaceManagerView()
        {
            // Required to initialize variables
            InitializeComponent();

            // Load is given an empty callback, so the view model is bound straight away and a load
            // failure is not reported here.
            var model = new ColorReplaceModel();
            model.Load(result =>
            {
            });

            _vm = new ColorReplaceVM(model);
            this.DataContext = _vm;

            this.ResourceSetLbl.Visibility = Visibility.Collapsed;
            // This reads back the _vm just assigned through DataContext.
            ColorReplaceVM vm = this.DataContext as ColorReplaceVM;
            vm.OnSelectedItemsChanged += OnItemsSelectedChanged;

        }

        //item selected ChilerView->listViwe
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The grid selection is replaced with the view model's selection rather than merged
            // with it.
            FilesDataGrid.SelectedItems.Clear();
            foreach (object s in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(s);
            }
        }


        private void colorReplaceManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ColorReplaceVM vm = (ColorReplaceVM)this.DataContext;

            // A double-click with nothing selected does nothing, so no empty property dialog
            // opens.
            if ((vm.SelectedItem) != null)
            {
                vm.ShowPropDialog();
            }
        }

        /// <summary>
        /// 搜索筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var searchKeyword = this.searchTextBox.Text;

            // Each keystroke refilters the list at once; an empty box clears the keyword.
            _vm.FilteredList.SearchKeyword = searchKeyword;
        }

    }
}
