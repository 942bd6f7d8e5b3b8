/*
 * Code-behind for the device link print chart view; its constructor only builds the markup's
 * visual tree and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkPrintChartView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkPrintChartView()
        {
            InitializeComponent();
        }
    }
}
