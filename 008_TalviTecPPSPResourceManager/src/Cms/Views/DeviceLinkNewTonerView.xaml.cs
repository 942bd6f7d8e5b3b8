/*
 * Code-behind whose constructor only builds the view's elements from its markup with
 * InitializeComponent.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// DeviceLinkNewTonerView
    /// </summary>
    public partial class DeviceLinkNewTonerView : UserControl {
        public DeviceLinkNewTonerView() {
            InitializeComponent();
        }
    }
}
