/*
 * Code-behind for the output creation settings view; it only loads its XAML content.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// OutputCreationSettingView.xaml の相互作用ロジック
    /// </summary>
    public partial class OutputCreationSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputCreationSettingView()
        {
            InitializeComponent();
        }
    }
}
