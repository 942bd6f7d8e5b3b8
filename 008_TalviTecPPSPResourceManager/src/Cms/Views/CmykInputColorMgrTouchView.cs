/*
 * Partial user control whose constructor only calls InitializeComponent to build its declared
 * content.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    public partial class CmykInputColorMgrTouchView : UserControl
    {
        public CmykInputColorMgrTouchView()
        {
            this.InitializeComponent();
        }
    }
}
