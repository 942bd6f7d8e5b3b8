/*
 * Pagination factory screen that only runs the SettingCommonView constructor and adds no behavior.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class PaginationFactoryView : SettingCommonView
    {
        #region constructor
        /// <summary>
        /// PaginationFactoryView
        /// </summary>
        public PaginationFactoryView()
        {
        }
        #endregion
    }
}
