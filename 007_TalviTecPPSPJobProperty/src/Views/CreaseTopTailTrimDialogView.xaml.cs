/*
 * Keeps the selected tab of the crease trim dialog in step with the view model. When a
 * CreaseTopTailTrimVM becomes the DataContext, the tab is set from Model.PreSelectedTcbmIndex, and
 * later tab changes are written back to that property.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CreaseTopTailTrimDialogView : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the CreaseTopTailTrimDialogView class.
        /// </summary>
        public CreaseTopTailTrimDialogView()
        {
            this.InitializeComponent();
            this.DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.CreaseTopTailTrimDialogView_DataContextChanged);
        }

        /// <summary>
        /// 画面が表示されたときに呼び出される処理
        /// </summary>
        /// <param name="sender">送信元画面</param>
        /// <param name="e">イベント引数</param>
        private void CreaseTopTailTrimDialogView_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            CreaseTopTailTrimVM viewModel = this.DataContext as CreaseTopTailTrimVM;
            if (viewModel != null)
            {
                // Restoring the index before attaching the handler keeps the first restore from
                // being written straight back to the model.
                this.TcbmTab.SelectedIndex = viewModel.Model.PreSelectedTcbmIndex;
                this.TcbmTab.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.TcbmTab_SelectionChanged);
            }
        }

        /// <summary>
        /// クリース上下左右端余白選択時の画面からモデルへのバインド処理
        /// </summary>
        /// <param name="sender">送信元画面</param>
        /// <param name="e">イベント引数</param>
        private void TcbmTab_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            CreaseTopTailTrimVM viewModel = this.DataContext as CreaseTopTailTrimVM;
            // A DataContext of any other type makes both handlers do nothing, so the model is only
            // touched while a CreaseTopTailTrimVM is bound.
            if (viewModel != null)
            {
                viewModel.Model.PreSelectedTcbmIndex = this.TcbmTab.SelectedIndex;
            }
        }
    }
}
