/*
 * An empty dialog model that adds nothing to DefaultDialogModel.
 */
namespace TalviTec.PPSP.JobProperty.Summary.Models
{

    using TalviTec.PPSP.Framework.Models;

    public class SummaryEditModel : DefaultDialogModel
    {
    }
}
