/*
 * Two int-backed display selectors; each defaults to its 0 member, PAGE_NUMBER and LIGHT_USER.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// DISPLAY_MODE
    /// </summary>
    public enum DISPLAY_MODE : int
    {
        PAGE_NUMBER = 0,
        THUMBNAIL = 1,
    }
    /// <summary>
    /// PROPS_SETTING_MODE
    /// </summary>
    public enum PROPS_SETTING_MODE : int
    {
        LIGHT_USER = 0,
        PROFESSIONAL_USER = 1,
    }
}
