/*
 * Code-behind for the device-link profile import view. The constructor only builds the XAML, which
 * is an empty Grid named LayoutRoot, and no handlers or members are added.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// the class of DeviceLinkProfImportView
    /// </summary>
    public partial class DeviceLinkProfImportView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// the constructor for DeviceLinkProfImportView 
        /// </summary>
        public DeviceLinkProfImportView()
        {
            InitializeComponent();
        }
    }
}
