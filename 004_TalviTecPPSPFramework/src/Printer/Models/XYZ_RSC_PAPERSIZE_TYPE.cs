/*
 * Paper size kind stored as uint: PREDEFINE is 0 and USERDEFINE is 1.
 */
namespace TalviTec.PPSP.Framework.Printer.Models
{
    public enum XYZ_RSC_PAPERSIZE_TYPE : uint
    {
        PREDEFINE,
        USERDEFINE
    }
}
