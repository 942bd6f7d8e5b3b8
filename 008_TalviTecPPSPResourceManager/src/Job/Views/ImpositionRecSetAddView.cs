/*
 * Imposition resource-set add view that adds nothing to RecSetAddCommonView.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionRecSetAddView : RecSetAddCommonView
    {
        public ImpositionRecSetAddView() : base() 
        {
        }
    }
}
