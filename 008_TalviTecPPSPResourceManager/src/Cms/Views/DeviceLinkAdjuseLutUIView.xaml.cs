/*
 * Code-behind for the device-link curve adjustment view. The constructor builds the XAML, which
 * places a DeviceLinkAdjustLutLineChart named PointCanvas inside the LayoutRoot grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// the class of DeviceLinkAdjustLutUIView 
    /// </summary>
    public partial class DeviceLinkAdjustLutUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// the constructor for DeviceLinkAdjustLutUIView
        /// </summary>
        public DeviceLinkAdjustLutUIView()
        {
            InitializeComponent();
        }
    }
}
