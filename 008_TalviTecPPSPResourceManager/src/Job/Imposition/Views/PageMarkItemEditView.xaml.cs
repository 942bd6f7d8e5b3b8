/*
 * Code-behind for the page-mark item editor. After the XAML loads, it swaps in touch-sized styles
 * when the system is configured for a touch pointing device.
 */
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkItemEditView : TalviTec.PPSP.Controls.UserControl
	{
		public PageMarkItemEditView()
		{
            this.InitializeComponent();
            // The touch styles come from this control's own Resources and are applied once, at
            // construction, so the pointing-device setting is read only here; other devices keep
            // the XAML defaults.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.LayoutRoot.Style = (System.Windows.Style)this.Resources["LayoutRootTouchStyle"];
                this.editItem.Style = (System.Windows.Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.editOffset.Style = (System.Windows.Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.deleteItem.Style = (System.Windows.Style)this.Resources["EditLayoutItemButtonTouchStyle"];
                this.AddCommandGrid.Style = (System.Windows.Style)this.Resources["CommandGridTouchUIStyle"];
                this.EditCommandGrid.Style = (System.Windows.Style)this.Resources["CommandGridTouchUIStyle"];
            }
		}
    }
}
