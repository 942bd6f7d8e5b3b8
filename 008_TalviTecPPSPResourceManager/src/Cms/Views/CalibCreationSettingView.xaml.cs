/*
 * Code-behind for the calibration creation settings view; it only builds the elements declared in
 * its markup.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibCreationSettingView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibCreationSettingView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
