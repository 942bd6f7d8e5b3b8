/*
 * Code-behind for the image quality adjustment view of the image settings; its constructor only
 * builds the controls declared in the paired XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// 画像の設定-画質調整ビュー
    /// </summary>
    public partial class ImageDetail : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageDetail()
        {
            this.InitializeComponent();
        }
    }
}
