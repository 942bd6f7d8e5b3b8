/*
 * Yes/No option for color information, with Yes as 1 and No as 2.
 */
namespace TalviTec.PPSP.Framework
{
    public enum ColorInfo : int
    {
        Yes = 1,
        No = 2,
    }
}
