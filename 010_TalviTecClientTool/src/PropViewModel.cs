/*
 * Supplies the job-property view model for this tool by passing the given model unchanged to the
 * JobPropsViewModel base.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Models;

namespace TalviTec.ClientTool
{
    public class PropViewModel : JobPropsViewModel
    {
        public PropViewModel(JobPropsBaseModel model)
            : base(model)
        {
        }
    }
}
