/*
 * Code-behind whose constructor only loads the view's markup.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionBlankSettingView
    {
        public ImpositionBlankSettingView()
        {
            InitializeComponent();
        }
    }
}
