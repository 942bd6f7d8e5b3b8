/*
 * A view that inherits JobResCopyCommonView and adds no behaviour of its own.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class CustomNoteCopyView : JobResCopyCommonView
    {
        public CustomNoteCopyView()
        {
        }
    }
}
