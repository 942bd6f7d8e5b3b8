/*
 * Code-behind for the calibration reader selection view; it only loads its XAML layout through
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibSelectReaderView.xaml
    /// </summary>
    public partial class CalibSelectReaderView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibSelectReaderView()
        {
            InitializeComponent();
        }
    }
}
