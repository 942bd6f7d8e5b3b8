namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// RgbBlackPointCompensation.xaml の相互作用ロジック
    /// </summary>
    public partial class RgbBlackPointCompensation
    {
        /// <summary>
        /// RgbBlackPointCompensation の新しいインスタンスを初期化します。
        /// </summary>
        public RgbBlackPointCompensation()
        {
            // InitializeComponent loads the help page's XAML content, which must happen before any
            // of its named elements are used.
            this.InitializeComponent();
        }
    }
}
