/*
 * Code-behind for the other settings view, which only builds its empty layout grid from XAML.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// その他設定のXAML定義ファイルのコードビハインドです。
    /// </summary>
    public partial class OthersSettingView
    {
        /// <summary>
        /// その他設定ビューの初期化を行います。
        /// </summary>
        public OthersSettingView()
        {
            InitializeComponent();
        }
    }
}
