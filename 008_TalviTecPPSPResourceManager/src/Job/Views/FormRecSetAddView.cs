/*
 * Declares the add view for form record sets, which adds nothing to RecSetAddCommonView.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class FormRecSetAddView : RecSetAddCommonView
    {
        public FormRecSetAddView()
        {
        }
    }
}
