namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;

    /// <summary>
    /// SaveRipData.xaml の相互作用ロジック
    /// </summary>
    public partial class SaveRipData : IJobProperty
    {
        /// <summary>
        /// SaveRipData は属性値を格納するオブジェクトを初期化します。
        /// </summary>
        public SaveRipData()
        {
            // The XAML is loaded here; named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
