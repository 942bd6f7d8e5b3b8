/*
 * Declares a model type that adds no members to DefaultDialogModel.
 */
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.Summary.Models
{
    public class SummaryEditModel:DefaultDialogModel
    {
    }
}
