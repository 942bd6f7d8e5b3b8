namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// ColorProfileSettingComment.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorProfileSettingComment : IJobProperty
    {
        /// <summary>
        /// ColorProfileSettingComment は属性値を格納するオブジェクトを初期化します。
        /// </summary>
        public ColorProfileSettingComment()
        {
            // The XAML is loaded here; named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
