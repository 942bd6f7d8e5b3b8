using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Copy view for color patch resources.
    /// </summary>
    public class ColorPatchCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ColorPatchCopyView()
        {
        }
    }
}
