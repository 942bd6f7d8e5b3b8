using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Output.xaml の相互作用ロジック
    /// </summary>
    public partial class Output : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Output()
        {
            // Loads the XAML layout; it must run before any named element is used.
            InitializeComponent();
        }
    }
}
