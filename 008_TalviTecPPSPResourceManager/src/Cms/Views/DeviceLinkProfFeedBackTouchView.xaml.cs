/*
 * Code-behind for a touch user control whose constructor only loads the markup and adds no logic.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
  /// <summary>
  /// Interaction logic for DeviceLinkProfFeedBackTouchView.xaml
  /// </summary>
  public partial class DeviceLinkProfFeedBackTouchView : TalviTec.PPSP.Controls.UserControl
  {
    #region Constructor
    public DeviceLinkProfFeedBackTouchView()
    {
      this.InitializeComponent();
    }
    #endregion Constructor
  }
}
