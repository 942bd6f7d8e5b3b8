using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.MySettings.Views
{
    /// <summary>
    /// MySettings.xaml の相互作用ロジック
    /// </summary>
    public partial class MySettings : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MySettings()
        {
            // Loads the XAML-defined layout; it must run before any named element is used.
            InitializeComponent();
        }
    }
}
