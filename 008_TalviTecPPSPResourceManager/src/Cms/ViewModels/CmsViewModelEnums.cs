/*
 * Button, yes/no and dialog-opening selectors for the color view models.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// BUTTON_TYPE
    /// </summary>
    public enum BUTTON_TYPE : uint
    {
        SAVE = 0,
        PREVSAVE = 1,
        REPEAT = 2,
        CANCEL = 3,
        RETURN = 4,
    }

    /// <summary>
    /// MAKE_KIND
    /// </summary>
    public enum MAKE_KIND
    {
        NO = 0,
        YES = 1,
    }

    /// <summary>
    /// OPENING_DIALOG_TYPE
    /// </summary>
    public enum OPENING_DIALOG_TYPE
    {
        /// <summary>
        /// The values skip 2, so casting 2 gives an unnamed OPENING_DIALOG_TYPE, and NO_OPENING is
        /// the default.
        /// </summary>
        NO_OPENING = 0,
        USER_TRC_OPENING = 1,
        DEVICELINK_PROFILE_OPENING = 3,
    }
}
