using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
  /// <summary>
  /// Interaction logic for DeviceLinkProfileMgrTouchView.2.xaml
  /// </summary>
  public partial class DeviceLinkProfileMgrTouchView : TalviTec.PPSP.Controls.UserControl
  {
    #region Constructor
    /// <summary>
    /// Builds the view whose only child is the device-link CMYK profile grid declared in the XAML.
    /// </summary>
    public DeviceLinkProfileMgrTouchView()
    {
      this.InitializeComponent();
    }
    #endregion Constructor
  }
}
