/*
 * Declares a touch copy view that takes all of its behavior from JobResCopyCommonTouchView and
 * adds no members.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationCopyTouchView : JobResCopyCommonTouchView
    {
        /// <summary>
        /// The Constructor
        /// </summary>
        public PaginationCopyTouchView()
        {
        }

    }
}
