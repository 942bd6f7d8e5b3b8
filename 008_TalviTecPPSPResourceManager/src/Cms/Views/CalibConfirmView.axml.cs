/*
 * Code-behind for the calibration confirmation view; its constructor only builds the markup, which
 * is an empty LayoutRoot grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interactivity;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CalibConfirmView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibConfirmView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
