/*
 * Code-behind for the device-link profile high-definition view; it only loads its XAML layout
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfHighDefinitionView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkProfHighDefinitionView : TalviTec.PPSP.Controls.UserControl
    {
        public DeviceLinkProfHighDefinitionView()
        {
            InitializeComponent();
        }
    }
}
