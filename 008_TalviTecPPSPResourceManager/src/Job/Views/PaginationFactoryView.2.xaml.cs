/*
 * Settings view for pagination, built on SettingCommonView. Only the constructor that takes a
 * PaginationVM loads the XAML layout, stores the view model and hooks up the search box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationFactoryView : SettingCommonView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaginationFactoryView()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="viewModel">ページネーション設定のViewModel</param>
        public PaginationFactoryView(ResourceManager.Job.ViewModels.PaginationVM viewModel)
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so the layout exists before the view model and
            // the search handler are attached.
            vm = viewModel;
            searchTextBox.TextChanged += this.searchTextBox_TextChanged;
        }
    }

}
