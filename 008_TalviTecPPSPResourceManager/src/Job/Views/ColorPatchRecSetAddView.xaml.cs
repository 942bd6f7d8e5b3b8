/*
 * Declares ColorPatchRecSetAddView, which adds nothing to RecSetAddCommonView.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ColorPatchRecSetAddView : RecSetAddCommonView
    {
        public ColorPatchRecSetAddView(){}
    }
}
