/*
 * Builds the confirmation view from its markup and, when the configured pointing device is touch,
 * sets the inner grid's height to 600.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;

    /// <summary>
    /// DenviceLinkConfirmNewPropsView
    /// </summary>
    public partial class DenviceLinkConfirmNewPropsView : UserControl {
        public DenviceLinkConfirmNewPropsView() {
            InitializeComponent();
            // This check must follow InitializeComponent, which is where the named grid is
            // created.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) {
                ConfirmPropView.ConfirmDataGrid.Height = 600d;
            }
        }
    }
}
