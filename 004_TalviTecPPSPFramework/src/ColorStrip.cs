/*
 * Lists the Spot and SingleStrip modes, numbered from one.
 */
namespace TalviTec.PPSP.Framework
{
    public enum ColorStrip : int
    {
        Spot = 1,
        SingleStrip = 2,
    }
}
