/*
 * Clear-pattern edit view that takes all its behavior unchanged from JobResEditCommonWithTempView.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ClearPatternPropEditView : JobResEditCommonWithTempView
    {
        public ClearPatternPropEditView()
        {
        }
    }
}
