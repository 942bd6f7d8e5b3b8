/*
 * Code-behind whose only job is loading the view's markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustLutView
    {
        public DeviceLinkAdjustLutView()
        {
            InitializeComponent();
        }
    }
}
