/*
 * Adds a preflight resource-set view that takes all its content and behaviour unchanged from
 * RecSetAddCommonView.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PDFPreflightRecSetAddView : RecSetAddCommonView
    {
        #region 構築

        /// <summary>
        /// Constructor
        /// </summary>
        public PDFPreflightRecSetAddView()
        {
        }

        #endregion
    }
}
