/*
 * Touch copy view for impositions, using the common copy view unchanged.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionCopyTouchView : JobResCopyCommonTouchView
    {
        public ImpositionCopyTouchView()
        {
        }
    }
}
