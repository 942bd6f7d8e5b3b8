namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ImageOrientation.xaml の相互作用ロジック
    /// </summary>
    public partial class ImageOrientation
    {
        /// <summary>
        /// ImageOrientation の新しいインスタンスを初期化します。
        /// </summary>
        public ImageOrientation()
        {
            // The orientation help page's XAML is loaded here; named elements exist only after
            // this call.
            this.InitializeComponent();
        }
    }
}
