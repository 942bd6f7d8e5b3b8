/*
 * Names four measurement modes, valued 0 to 3 in declaration order.
 */
namespace TalviTec.PPSP.Framework
{
    public enum EyeOneMeasurementMode
    {
        User,
        StripOnce,
        StripTwice,
        Pathes,
    }
}
