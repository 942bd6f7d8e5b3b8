/*
 * Pagination factory screen that only runs the SettingCommonView constructor and adds no behavior.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationFactoryView : SettingCommonView
    {
        #region constructor
        /// <summary>
        /// PaginationFactoryView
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

            vm = viewModel;
            searchTextBox.TextChanged += this.searchTextBox_TextChanged;
        }

        #endregion
    }
}
