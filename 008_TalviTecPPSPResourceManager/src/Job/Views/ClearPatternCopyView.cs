/*
 * Gives the clear pattern copy dialog its own view type over the shared copy view.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ClearPatternCopyView : JobResCopyCommonView
    {
        public ClearPatternCopyView()
            : base()
        {
        }
    }
}
