/*
 * Code-behind for the folder selection view; it clears the file list selection when the typed name
 * no longer matches the view model's selected file name.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// フォルダの選択画面
    /// </summary>
    public partial class FolderSelectionView
    {
        /// <summary>
        /// 新しいインスタンスを作成する
        /// </summary>
        public FolderSelectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selected TextBox TextChangedでの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectedFileNameTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Any other data context leaves the selection untouched.
            var viewmodel = this.DataContext as FileSelectionViewModel;

            // 画面に入力があった場合で、ViewModelと不一致の場合
            if (viewmodel != null
                && viewmodel.SelectedFileName != this.selectedFileNameTextBox.Text)
            {
                // Clearing the selection stops a highlighted list entry from disagreeing with the
                // name the user typed.
                this.fileList.SelectedItem = null;
            }
        }
    }
}
