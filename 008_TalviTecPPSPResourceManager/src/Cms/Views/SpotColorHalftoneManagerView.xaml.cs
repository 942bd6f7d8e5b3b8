/*
 * Code-behind for the spot color halftone manager view; it only loads its XAML.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorHalftoneManagerView : TalviTec.PPSP.Controls.UserControl
    {
        public SpotColorHalftoneManagerView()
        {
            InitializeComponent();
        }
    }
}
