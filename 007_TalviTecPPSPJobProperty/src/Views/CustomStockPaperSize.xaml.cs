/*
 * User-defined paper size panel. Its XAML is empty, and the constructor only loads it; no other
 * behaviour is added.
 */
using TalviTec.PPSP;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ユーザー定義用紙サイズ画面
    /// </summary>
    public partial class CustomStockPaperSize : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomStockPaperSize()
        {
            InitializeComponent();
        }
    }
}
