/*
 * Code-behind for the RGB input profile import view; it only loads its XAML.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        public RgbInputProfImportView()
        {
            InitializeComponent();
        }
    }
}
