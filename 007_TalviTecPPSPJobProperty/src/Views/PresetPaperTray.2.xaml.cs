namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows.Controls;

    /// <summary>
    /// PresetPaperTray.xaml の相互作用ロジック
    /// </summary>
    public partial class PresetPaperTray : IJobProperty
    {
        /// <summary>
        /// PresetPaperTray インスタンスの新しいインスタンスを初期化します。
        /// </summary>
        public PresetPaperTray()
        {
            // The XAML is loaded here; named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
