/*
 * Code-behind for a touch user control. Its constructor only loads the markup and adds no
 * behaviour of its own.
 */
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
  /// <summary>
  /// Interaction logic for DeviceLinkAdjustLutTouchView.xaml
  /// </summary>
  public partial class DeviceLinkAdjustLutTouchView : TalviTec.PPSP.Controls.UserControl
  {
    #region Constructor
    public DeviceLinkAdjustLutTouchView()
    {
      this.InitializeComponent();
    }
    #endregion Constructor
  }
}
