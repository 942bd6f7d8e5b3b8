/*
 * Code-behind for the output export view; the constructor only loads its XAML content.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputExportView.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputExportView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputExportView()
        {
            InitializeComponent();
        }
    }
}
