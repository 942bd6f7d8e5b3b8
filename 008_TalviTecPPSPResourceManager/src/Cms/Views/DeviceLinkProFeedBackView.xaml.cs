/*
 * Code-behind for a view that only loads its XAML-defined content and adds no behaviour.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfFeedBackView.xaml の相互作用ロジック
    /// </summary>
    public partial class DeviceLinkProfFeedBackView
    {
        public DeviceLinkProfFeedBackView()
        {
            InitializeComponent();
        }
    }
}
