namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// 元画像 (調整前) のプレビュー。OriginalImageCanvas に画像を描く。
    /// </summary>
    public partial class PreViewOriginalView : TalviTec.PPSP.Controls.UserControl
    {
        public PreViewOriginalView()
        {
            InitializeComponent();
        }
    }
}
