namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Punch.xaml の相互作用ロジック
    /// </summary>
    public partial class Punch : IJobProperty
    {
        /// <summary>
        /// Punch は属性値を格納するオブジェクトを初期化します。
        /// </summary>
        public Punch()
        {
            // The XAML is loaded here; named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
