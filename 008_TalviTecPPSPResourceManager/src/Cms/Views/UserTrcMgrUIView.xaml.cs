/*
 * Code-behind that builds a UserTrcModel for the color manager, starts loading it and binds a
 * UserTrcVM to the view. The view model's OnSelectedItemsChanged event replaces the DataGrid
 * selection. A double-click opens the property dialog for the selected item, and typing in the
 * search box sets the filtered list's keyword.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    /// <summary>
    /// Ucrg Color Resource Manager user control.
    /// </summary>
    public partial class UserTrcMgrUIView {
        /// <summary>
        /// Initializes a new instance of the UserTrcMgrUIView class.
        /// </summary>
        public UserTrcMgrUIView() {
            InitializeComponent();

            UserTrcModel model = new UserTrcModel();
            // The factory is told the request comes from the color manager before Load runs.
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            // Load's completion callback does nothing, and the view model is created right away
            // without waiting for the result.
            model.Load(result => { });
            this.DataContext = new UserTrcVM(model);

            // 画像ファイル管理のタイトル
            this.ResourceSetLbl.Visibility = Visibility.Collapsed;
            // This as cast cannot give null, because DataContext was just set to a UserTrcVM.
            var viewModel = this.DataContext as UserTrcVM;
            viewModel.OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        /// <summary>
        /// DataGridで切り替え後に呼ばれるイベントハンドラ
        /// </summary>
        /// <param name="sender">dynamic</param>
        /// <param name="args">事象イベント</param>
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args) {
            // Clearing first makes the grid selection match exactly the items carried in
            // MovedItemd, instead of adding to the old selection.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (object item in args.MovedItemd) {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// ダブルクリックでプロパティダイアログ呼び出し
        /// </summary>
        /// <param name="sender">dynamic</param>
        /// <param name="e">MouseButtoneventArgsイベント</param>
        private void userTrcManagerDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            UserTrcVM viewModel = (UserTrcVM)this.DataContext;
            // With no selected item, the double-click is ignored.
            if (viewModel.SelectedItem != null) {
                viewModel.ShowPropDialog();
            }
        }

        /// <summary>
        /// テキストボックスのテキストが変更された時の処理。<br></br>
        /// リストの名称でフィルターする。
        /// </summary>
        /// <param name="sender">dynamic</param>
        /// <param name="e">TextChangedEventArgsイベント</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e) {
            // The as cast gives null if the DataContext is not a UserTrcVM, and then the text
            // change is ignored.
            UserTrcVM userTrcVM = this.DataContext as UserTrcVM;

            if (userTrcVM != null) {
                // テキストボックスのテキスト
                string searchText = this.searchTextBox.Text;

                //FilteredCommonList に　SearchKeyward をセットしてフィルター
                userTrcVM.FilteredList.SearchKeyword = searchText;
            }
        }
    }
}
