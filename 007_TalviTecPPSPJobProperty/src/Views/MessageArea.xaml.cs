/*
 * Code-behind for the message area's two error buttons, each opening an error dialog for the
 * current JobPropsViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Automation;
using TalviTec.PPSP.Controls;
using UserControl = TalviTec.PPSP.Controls.UserControl;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.ResourceManager;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class MessageArea : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the MessageArea class.
        /// </summary>
        public MessageArea()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 「エラーの詳細」ボタン押下時の処理
        /// </summary>
        /// <param name="sender">送信元画面</param>
        /// <param name="e">イベント引数</param>
        private void ErrorInfoButton_Click(object sender, RoutedEventArgs e)
        {
            // The DataContext must be a JobPropsViewModel; otherwise viewModel is null and the
            // next line throws.
            JobPropsViewModel viewModel = base.DataContext as JobPropsViewModel;
            ErrorInfoDialogFactory errorDialog = new ErrorInfoDialogFactory(viewModel.Id);
            errorDialog.ShowDialog();
        }

        private void ErrorInfoExButton_Click(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel viewModel = base.DataContext as JobPropsViewModel;
            // Shift binds tighter than OR, so this is (Large << 24) | (Middle << 16) | Small; for
            // example, 1, 2 and 3 give 0x01020003. Small fills the low 16 bits and Middle bits
            // 16–23, so wider values overlap the field above.
            var errorCode = viewModel.Model.ErrorLarge << 24 | viewModel.Model.ErrorMiddle << 16 | viewModel.Model.ErrorSmall;
            ErrorInfoExDialogFactory errorInfo = new ErrorInfoExDialogFactory(viewModel.Id, errorCode);
            errorInfo.ShowDialog();
        }

    }
}
