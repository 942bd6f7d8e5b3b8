/*
 * Add view for user registration marks that adds nothing to JobResAddCommonView; all of its
 * behaviour comes from that base.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// User registration mark add view
    /// </summary>
    public class UserRegistmarkPropAddView : JobResAddCommonView
    {
        #region constructors
        public UserRegistmarkPropAddView()
            : base()
        {
        }
        #endregion
    }
}
