/*
 * Code-behind for the finished-size view in the layout and output size settings; its constructor
 * does nothing beyond building the controls declared in the paired XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// レイアウトと出力サイズに関する設定-仕上がりサイズ指定ビュー
    /// </summary>
    public partial class LayoutOutputImposition : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LayoutOutputImposition()
        {
            this.InitializeComponent();
        }
    }
}
