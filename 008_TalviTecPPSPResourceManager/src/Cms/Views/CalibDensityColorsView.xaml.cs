/*
 * Code-behind for the calibration density colors view; it only loads its XAML layout through
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibDensityColorsView.xaml
    /// </summary>
    public partial class CalibDensityColorsView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibDensityColorsView()
        {
            InitializeComponent();
        }
    }
}
