namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// AutoSelectTrayPaperColorNumber.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTrayPaperColorNumber : IJobProperty
    {
        /// <summary>
        /// AutoSelectTrayPaperColorNumber は属性値を格納するオブジェクトを初期化します。
        /// </summary>
        public AutoSelectTrayPaperColorNumber()
        {
            // The XAML is loaded here; named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
