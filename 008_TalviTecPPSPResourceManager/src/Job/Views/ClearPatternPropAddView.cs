/*
 * Clear-pattern add view that takes all its behavior unchanged from JobResAddCommonWithTempView.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ClearPatternPropAddView : JobResAddCommonWithTempView
    {
        public ClearPatternPropAddView()
        {
        }
    }
}
