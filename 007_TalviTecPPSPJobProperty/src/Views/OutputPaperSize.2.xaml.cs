namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// OutputPaperSize.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputPaperSize : IJobProperty
    {
        /// <summary>
        /// OutputPaperSize は属性値を格納するオブジェクトを初期化します。
        /// </summary>
        public OutputPaperSize()
        {
            // The XAML is loaded here; named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
