using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// Copy Color Adjust Job resource view.
    /// </summary>
    public class ColorPatchCopyView : JobResCopyCommonView
    {
        /// <summary>
        /// All copy behaviour comes from JobResCopyCommonView; this type only gives the colour
        /// adjust copy its own name.
        /// </summary>
        public ColorPatchCopyView()
        {
        }
    }
}
