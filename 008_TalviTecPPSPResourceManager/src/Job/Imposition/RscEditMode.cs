/*
 * Edit mode with implicit values Read = 0 and Write = 1, so the default is Read.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public enum RscEditMode
    {
        Read,
        Write
    }
}
