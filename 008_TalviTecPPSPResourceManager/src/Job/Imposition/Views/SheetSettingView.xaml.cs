namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// ユーザーシート設定 ビュー
    /// </summary>
    public partial class SheetSettingView
    {
        /// <summary>
        /// ユーザーシート設定 ビューを初期化します。
        /// </summary>
        public SheetSettingView()
        {
            // Loads the XAML-defined layout; this view adds no code-behind logic.
            this.InitializeComponent();
        }
    }
}
