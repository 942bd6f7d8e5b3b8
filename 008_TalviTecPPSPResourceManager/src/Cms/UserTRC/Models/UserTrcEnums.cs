/*
 * Page kind selector; default(ShowPageKind) is NEW, not UNDEFINED, because NEW is 0.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{

    /// <summary>
    /// ShowPageKind
    /// </summary>
    public enum ShowPageKind
    {
        NEW = 0,
        EDIT = 1,
        UNDEFINED = 2,
    }
}
