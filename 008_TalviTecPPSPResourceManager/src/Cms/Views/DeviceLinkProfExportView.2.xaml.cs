/*
 * Code-behind for the device link export view. Its only logic is InitializeComponent, which builds
 * the name and comment boxes and the folder selector.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfExportView.2.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfExportView : UserControl
    {
        public DeviceLinkProfExportView()
        {
            InitializeComponent();
        }
    }
}
