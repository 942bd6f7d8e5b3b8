using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// FormPrint.xaml の相互作用ロジック
    /// </summary>
    public partial class FormPrint : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormPrint()
        {
            // Loads the XAML-defined layout; it must run before any named element is used.
            InitializeComponent();
        }
    }
}
