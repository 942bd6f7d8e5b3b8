namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// DivideByRecords.xaml の相互作用ロジック
    /// </summary>
    public partial class DivideByRecords
    {
        /// <summary>
        /// DivideByRecords の新しいインスタンスを初期化します。
        /// </summary>
        public DivideByRecords()
        {
            // The record-splitting help page's XAML is loaded here; named elements exist only
            // after this call.
            this.InitializeComponent();
        }
    }
}
