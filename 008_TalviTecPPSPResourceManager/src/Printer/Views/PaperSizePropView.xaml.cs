/*
 * Code-behind for the paper size settings view that only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    /// <summary>
    /// 用紙サイズ設定ダイアログ (PaperSizePropFactory) の画面
    /// </summary>
    public partial class PaperSizePropView : TalviTec.PPSP.Controls.UserControl
    {
        public PaperSizePropView()
        {
            InitializeComponent();
        }
    }
}
