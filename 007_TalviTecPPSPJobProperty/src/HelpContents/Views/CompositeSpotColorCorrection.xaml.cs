namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// CompositeSpotColorCorrection.xaml の相互作用ロジック
    /// </summary>
    public partial class CompositeSpotColorCorrection
    {
        /// <summary>
        /// CompositeSpotColorCorrection の新しいインスタンスを初期化します。
        /// </summary>
        public CompositeSpotColorCorrection()
        {
            // The spot colour correction help page's XAML is loaded here; named elements exist
            // only after this call.
            this.InitializeComponent();
        }
    }
}
