/*
 * Code-behind for the profile import view. It copies selection changes from CmykInputProfileVM
 * into FilesDataGrid and moves its event handler to each new view model as the data context
 * changes. A double-click on the list opens the property dialog when a colorimetry item is
 * selected, and each edit of the search box is passed to the filtered list as its search keyword.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;


using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// プロファイルインポートビュー
    /// </summary>
    public partial class CmykInputColorimetryFileView
    {
        public CmykInputColorimetryFileView()
        {
            // The handler is attached on each data-context change and detached from the previous
            // view model.
            InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                var oldVm = e.OldValue as CmykInputProfileVM;
                if (oldVm != null)
                {
                    // Unsubscribing stops a replaced view model from still driving this grid's
                    // selection.
                    oldVm.OnSelectedItemsChanged -= OnItemsSelectedChanged;
                }
                var vm = DataContext as CmykInputProfileVM;
                if (vm == null)
                {
                    return;
                }
                // リストアイテムが変更された通知を待つ
                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };

        }

        /// <summary>
        /// リストアイテムが変更された通知処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnItemsSelectedChanged(Object sender, LayoutItemOrderChangedEventArgs args)
        {
            // 変更されたアイテムリストを進める
            FilesDataGrid.SelectedItems.Clear();
            // The grid selection is replaced, not added to, so it matches the event's items
            // exactly.
            foreach (Object item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// リストダブルクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmykInputProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // This is a direct cast, unlike the as-check in the search handler, so this handler
            // expects the data context to be a CmykInputProfileVM.
            CmykInputProfileVM parentView = (CmykInputProfileVM)(DataContext);

            if (parentView.SelectedItemColorimetry != null)
            {
                // プロパティダイアログ表示
                parentView.ShowPropDialog();
            }
        }

        /// <summary>
        /// 検索テキストボックス変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            //TextBoxのTextをCmykInputProfileVMのSearchKeywordに入力
            CmykInputProfileVM vm = DataContext as CmykInputProfileVM;
            // Changes made before a view model is set are dropped; after that, every change, an
            // empty box included, replaces the keyword.
            if (vm != null)
            {
                //searchTextBox検索パラメータ取得
                string searchWord = searchTextBox.Text;
                //Viewで検索されたテキストをフィルタにセットする
                vm.ColorimetryFilteredList.SearchKeyword = searchWord;
            }
        }
    }
}
