/*
 * Code-behind for the paper format panel of the imposition editor. The constructor only loads the
 * XAML, whose LayoutRoot grid is empty.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// __View メタファイルを提供します。
    /// </summary>
    public partial class PaperFormatSettingView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// __View メタファイルの新しいインスタンスを初期化します。
        /// </summary>
        public PaperFormatSettingView()
        {
            this.InitializeComponent();
        }
    }
}
