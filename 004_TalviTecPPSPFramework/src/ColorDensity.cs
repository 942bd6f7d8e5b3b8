/*
 * Lists the density options A, T and No, numbered from one.
 */
namespace TalviTec.PPSP.Framework
{
	public enum ColorDensity : int
    {
        A = 1,
        T = 2,
        No = 3,
    }
}
