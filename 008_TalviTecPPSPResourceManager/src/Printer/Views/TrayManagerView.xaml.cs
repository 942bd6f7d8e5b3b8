using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// トレイ管理画面のUserControl
    /// </summary>
    public partial class TrayManagerView : UserControl
    {
        /// <summary>
        /// トレイ管理画面クラスのインスタンスを初期化します。
        /// </summary>
        public TrayManagerView()
        {
            // Builds the tree from TrayManagerView.2.xaml; the view holds only an empty LayoutRoot
            // grid.
            InitializeComponent();
        }
    }
}
