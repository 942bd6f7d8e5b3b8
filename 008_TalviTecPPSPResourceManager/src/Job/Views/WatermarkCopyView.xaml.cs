/*
 * Subclass of JobResCopyCommonView that adds nothing beyond an empty constructor.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class WatermarkCopyView : JobResCopyCommonView
    {
        public WatermarkCopyView()
        {
        }

    }
}
