/*
 * Partial user control whose constructor only calls InitializeComponent to build its declared
 * content.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using TalviTec.PPSP.Controls;

    public partial class ColorResourceManagerView : UserControl
    {
        public ColorResourceManagerView()
        {
            this.InitializeComponent();
        }
    }
}
