/*
 * Code-behind for the calibration creation file selection view; the constructor only loads its
 * XAML layout through InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for CalibCreationFileSelectView.xaml
    /// </summary>
    public partial class CalibCreationFileSelectView : UserControl
    {
        public CalibCreationFileSelectView()
        {
            InitializeComponent();
        }
    }
}
