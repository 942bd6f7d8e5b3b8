/*
 * Paper size direction stored as uint values: NONE is 0, SEF is 1 and LEF is 2.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    public enum XYZ_RSC_PAPERSIZE_DIRECTION : uint
    {
        NONE    = 0,
        SEF     = 1,
        LEF     = 2
    }
}
