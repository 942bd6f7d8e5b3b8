/*
 * Names four kinds of pointing input, valued 0 to 3 in declaration order.
 */
namespace TalviTec.PPSP.Framework
{
    public enum PointingDeviceType
    {
        Mouse,
        Touch,
        PenTablet,
        CursorKey,
    }
}
