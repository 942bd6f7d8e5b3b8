using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// PaperDraft.xaml の相互作用ロジック
    /// </summary>
    public partial class PaperDraft : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PaperDraft()
        {
            // Loads the XAML-defined layout; it must run before any named element is used.
            InitializeComponent();
        }
    }
}
