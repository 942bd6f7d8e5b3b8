using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkFileSelectView : UserControl
    {
        /// <summary>
        /// Hosts the shared FileSelectionView, which takes its data context.
        /// </summary>
        public DeviceLinkFileSelectView()
        {
            InitializeComponent();
        }
    }
}
