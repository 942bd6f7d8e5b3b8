/*
 * Starts the progress dialog's work as soon as the view loads: the Loaded handler reads
 * DataContext as a CMSProgressVM and calls Processing on its Model.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 進捗ダイアログのView。
    /// </summary>
    public partial class CMSProgressView : TalviTec.PPSP.Controls.UserControl
    {
        public CMSProgressView()
        {
            // DataContext must already hold a CMSProgressVM when Loaded fires, or Progress_Loaded
            // throws.
            InitializeComponent();
        }

        /// <summary>
        /// 処理開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Progress_Loaded(object sender, RoutedEventArgs e)
        {
            // 処理開始
            ((CMSProgressVM)DataContext).Model.Processing();
        }
    }
}
