/*
 * Two-valued edit mode, and default(ColorEditType) is ALL_COLOR.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels
{
    /// <summary>
    /// ColorEditType
    /// </summary>
    public enum ColorEditType
    {
        ALL_COLOR = 0,
        EACH_COLOR = 1,
    }
}
