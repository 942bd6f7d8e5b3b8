/*
 * Code-behind with no logic of its own: the constructor only loads the view's markup through
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// DeviceLinkAdjustKeepPureColorView
    /// </summary>
    public partial class DeviceLinkAdjustKeepPureColorView : UserControl {
        public DeviceLinkAdjustKeepPureColorView() {
            InitializeComponent();
        }
    }
}
