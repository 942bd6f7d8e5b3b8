/*
 * Code-behind for the calibration print confirmation view; it only loads its XAML layout through
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for CalibConfirmPrintView.xaml
    /// </summary>
    public partial class CalibConfirmPrintView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibConfirmPrintView()
        {
            InitializeComponent();
        }
    }
}
